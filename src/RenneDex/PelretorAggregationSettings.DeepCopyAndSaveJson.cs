/*
 * Copies and serialises the mesh-aggregation settings, which cover six options that each pair a
 * plain value with an editor control. DeepCopy builds a fresh settings object and empties its
 * Items list. It then copies each control, points it at the new object and appends it to Items in
 * a fixed order. SaveJson writes all six plain values to one JSON object and adds each control's
 * own JSON only when asked.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        public override PelretorSettings DeepCopy()
        {
            var copiedSettings = new PelretorAggregationSettings();

            // Clearing first means that, after the copy, Items holds only the six controls
            // appended below, with nothing left from construction.
            copiedSettings.Items.Clear();

            copiedSettings.MergeGeometriesUI = this.MergeGeometriesUI.DeepCopy();
            // The copied control's Parent is set to the new settings, so edits through it reach
            // the copy and not the source object.
            copiedSettings.MergeGeometriesUI.Parent = copiedSettings;
            copiedSettings.Items.Add(copiedSettings.MergeGeometriesUI);

            copiedSettings.EnableGeometryCullingUI = this.EnableGeometryCullingUI.DeepCopy();
            copiedSettings.EnableGeometryCullingUI.Parent = copiedSettings;
            copiedSettings.Items.Add(copiedSettings.EnableGeometryCullingUI);

            copiedSettings.GeometryCullingPrecisionUI = this.GeometryCullingPrecisionUI.DeepCopy();
            copiedSettings.GeometryCullingPrecisionUI.Parent = copiedSettings;
            copiedSettings.Items.Add(copiedSettings.GeometryCullingPrecisionUI);

            copiedSettings.SubdivideGeometryBasedOnUVTilesUI = this.SubdivideGeometryBasedOnUVTilesUI.DeepCopy();
            copiedSettings.SubdivideGeometryBasedOnUVTilesUI.Parent = copiedSettings;
            copiedSettings.Items.Add(copiedSettings.SubdivideGeometryBasedOnUVTilesUI);

            copiedSettings.SubdivisionTileSizeUI = this.SubdivisionTileSizeUI.DeepCopy();
            copiedSettings.SubdivisionTileSizeUI.Parent = copiedSettings;
            copiedSettings.Items.Add(copiedSettings.SubdivisionTileSizeUI);

            copiedSettings.KeepUnprocessedSceneMeshesUI = this.KeepUnprocessedSceneMeshesUI.DeepCopy();
            copiedSettings.KeepUnprocessedSceneMeshesUI.Parent = copiedSettings;
            copiedSettings.Items.Add(copiedSettings.KeepUnprocessedSceneMeshesUI);

            return copiedSettings;
        }

        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Through dynamic, each property assignment adds a JSON property with that name; this
            // needs the Microsoft.CSharp runtime binder.
            dynamic o = new JObject();

            o.MergeGeometries = MergeGeometries;
            // When serializeUIComponents is false, the object holds only the six plain values,
            // such as MergeGeometries, and no control data.
            if (serializeUIComponents) o.MergeGeometriesUI = MergeGeometriesUI.SaveJson();

            o.EnableGeometryCulling = EnableGeometryCulling;
            if (serializeUIComponents) o.EnableGeometryCullingUI = EnableGeometryCullingUI.SaveJson();

            o.GeometryCullingPrecision = GeometryCullingPrecision;
            if (serializeUIComponents) o.GeometryCullingPrecisionUI = GeometryCullingPrecisionUI.SaveJson();

            o.SubdivideGeometryBasedOnUVTiles = SubdivideGeometryBasedOnUVTiles;
            if (serializeUIComponents) o.SubdivideGeometryBasedOnUVTilesUI = SubdivideGeometryBasedOnUVTilesUI.SaveJson();

            o.SubdivisionTileSize = SubdivisionTileSize;
            if (serializeUIComponents) o.SubdivisionTileSizeUI = SubdivisionTileSizeUI.SaveJson();

            o.KeepUnprocessedSceneMeshes = KeepUnprocessedSceneMeshes;
            if (serializeUIComponents) o.KeepUnprocessedSceneMeshesUI = KeepUnprocessedSceneMeshesUI.SaveJson();

            return o;
        }
    }
}
