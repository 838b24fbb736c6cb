/*
 * Applies saved mesh aggregation options from a dynamic JSON object onto the settings' properties,
 * one key at a time. Boolean options are copied as they stand. The culling precision and the tile
 * size are first checked against the bounds their UI controls declare, so a stored value outside
 * those bounds is logged and the property keeps whatever it held before loading.
 */
using UnityEditor;

using Pelretor.Unity.EditorPlugin;


namespace RenneDex
{
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        /// <summary>
        /// A missing key, or a null jsonData, leaves the matching property untouched, so it keeps
        /// its default or earlier value.
        /// </summary>
        protected void LoadJson (dynamic jsonData)
        {
            if (jsonData != null && jsonData.GetValue ("MergeGeometries") != null) {
                MergeGeometries = jsonData.MergeGeometries;
            }
            if (jsonData != null && jsonData.GetValue ("EnableGeometryCulling") != null) {
                EnableGeometryCulling = jsonData.EnableGeometryCulling;
            }
            if (jsonData != null && jsonData.GetValue ("GeometryCullingPrecision") != null) {
                var precisionValue = (float) jsonData.GeometryCullingPrecision;
                // Both bounds are inclusive, so a value equal to DefaultMinValue or
                // DefaultMaxValue is accepted.
                if (precisionValue >= GeometryCullingPrecisionUI.DefaultMinValue && precisionValue <= GeometryCullingPrecisionUI.DefaultMaxValue) {
                    GeometryCullingPrecision = precisionValue;
                } else {
                    // The message reports the property's current value, which is the one that is
                    // kept.
                    PelretorLogger.Instance.Log (Category.Warning, $"GeometryCullingPrecision: Invalid value {precisionValue.ToString (System.Globalization.CultureInfo.InvariantCulture)}, using default value {GeometryCullingPrecision.ToString (System.Globalization.CultureInfo.InvariantCulture)}", null);
                }
            }
            if (jsonData != null && jsonData.GetValue ("SubdivideGeometryBasedOnUVTiles") != null) {
                SubdivideGeometryBasedOnUVTiles = jsonData.SubdivideGeometryBasedOnUVTiles;
            }
            if (jsonData != null && jsonData.GetValue ("SubdivisionTileSize") != null) {
                var sizeValue = (int) jsonData.SubdivisionTileSize;
                if (sizeValue >= SubdivisionTileSizeUI.DefaultMinValue && sizeValue <= SubdivisionTileSizeUI.DefaultMaxValue) {
                    SubdivisionTileSize = sizeValue;
                } else {
                    PelretorLogger.Instance.Log (Category.Warning, $"SubdivisionTileSize: Invalid value {sizeValue}, using default value {SubdivisionTileSize.ToString (System.Globalization.CultureInfo.InvariantCulture)}", null);
                }
            }
            if (jsonData != null && jsonData.GetValue ("KeepUnprocessedSceneMeshes") != null) {
                KeepUnprocessedSceneMeshes = jsonData.KeepUnprocessedSceneMeshes;
            }
        }
    }
}
