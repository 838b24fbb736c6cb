/*
 * Builds an aggregation settings group holding six option entries. For each option, the
 * constructor takes that option's sub-object from the JSON when the key exists, creates the entry
 * from it, points the entry's Parent back at the group, copies its DefaultValue into the matching
 * plain property and appends the entry to Items. LoadJson runs only after all six entries are in
 * place.
 */
namespace RenneDex {
    public partial class PelretorAggregationSettings : PelretorSettings {
        public PelretorAggregationSettings(dynamic jsonData) : base("AggregationSettings") {
            Visible = true;
            // The && short-circuits, so a null jsonData never reaches the cast, while a non-null
            // value that is not a JObject makes the cast throw. A missing key makes GetValue
            // return null, so the entry is built from null, just as when there is no JSON at all.
            MergeGeometriesUI = new PelretorMergeGeometriesEx(jsonData != null && ((Newtonsoft.Json.Linq.JObject)jsonData).GetValue("MergeGeometriesUI") != null ? jsonData.MergeGeometriesUI : null);
            MergeGeometriesUI.Parent = this;
            MergeGeometries = MergeGeometriesUI.DefaultValue;
            // Items keeps entries in insertion order, so the group lists them in the order they
            // are built here.
            Items.Add(MergeGeometriesUI);
            EnableGeometryCullingUI = new PelretorEnableGeometryCullingEx(jsonData != null && ((Newtonsoft.Json.Linq.JObject)jsonData).GetValue("EnableGeometryCullingUI") != null ? jsonData.EnableGeometryCullingUI : null);
            EnableGeometryCullingUI.Parent = this;
            EnableGeometryCulling = EnableGeometryCullingUI.DefaultValue;
            Items.Add(EnableGeometryCullingUI);
            GeometryCullingPrecisionUI = new PelretorGeometryCullingPrecisionEx(jsonData != null && ((Newtonsoft.Json.Linq.JObject)jsonData).GetValue("GeometryCullingPrecisionUI") != null ? jsonData.GeometryCullingPrecisionUI : null);
            GeometryCullingPrecisionUI.Parent = this;
            GeometryCullingPrecision = GeometryCullingPrecisionUI.DefaultValue;
            Items.Add(GeometryCullingPrecisionUI);
            SubdivideGeometryBasedOnUVTilesUI = new PelretorSubdivideGeometryBasedOnUVTilesEx(jsonData != null && ((Newtonsoft.Json.Linq.JObject)jsonData).GetValue("SubdivideGeometryBasedOnUVTilesUI") != null ? jsonData.SubdivideGeometryBasedOnUVTilesUI : null);
            SubdivideGeometryBasedOnUVTilesUI.Parent = this;
            SubdivideGeometryBasedOnUVTiles = SubdivideGeometryBasedOnUVTilesUI.DefaultValue;
            Items.Add(SubdivideGeometryBasedOnUVTilesUI);
            SubdivisionTileSizeUI = new PelretorSubdivisionTileSizeEx(jsonData != null && ((Newtonsoft.Json.Linq.JObject)jsonData).GetValue("SubdivisionTileSizeUI") != null ? jsonData.SubdivisionTileSizeUI : null);
            SubdivisionTileSizeUI.Parent = this;
            SubdivisionTileSize = SubdivisionTileSizeUI.DefaultValue;
            Items.Add(SubdivisionTileSizeUI);
            KeepUnprocessedSceneMeshesUI = new PelretorKeepUnprocessedSceneMeshesEx(jsonData != null && ((Newtonsoft.Json.Linq.JObject)jsonData).GetValue("KeepUnprocessedSceneMeshesUI") != null ? jsonData.KeepUnprocessedSceneMeshesUI : null);
            KeepUnprocessedSceneMeshesUI.Parent = this;
            KeepUnprocessedSceneMeshes = KeepUnprocessedSceneMeshesUI.DefaultValue;
            Items.Add(KeepUnprocessedSceneMeshesUI);
            // Runs last, when every entry exists and each plain property holds its default.
            LoadJson(jsonData);
        }
    }
}
