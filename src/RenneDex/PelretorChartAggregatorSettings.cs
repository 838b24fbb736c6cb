/*
 * Builds a settings group of eight option nodes, one per aggregation setting, each taken from its
 * matching key in an optional JSON object or else built with no data. For each node the
 * constructor sets the node's Parent back-reference, copies its DefaultValue into the group's
 * property of the same name, and appends it to Items. Items therefore ends up in the order the
 * blocks appear. The saved JSON is only handed to LoadJson once all eight nodes and values are in
 * place.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorChartAggregatorSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData is dynamic so each option's section can be read by member name, but it must be
        /// null or a JObject, because any other non-null value makes the casts below throw.
        /// </summary>
        public PelretorChartAggregatorSettings(PelretorMappingImageSettings parent, dynamic jsonData) : base("ChartAggregatorSettings")
        {
            Parent = parent;
            Visible = true;

            // GetValue returns null when the key is absent, so saved data that lacks this option
            // falls back to the null-data constructor instead of failing.
            if (jsonData != null && ((JObject)jsonData).GetValue("ChartAggregatorModeUI") != null)
            {
                ChartAggregatorModeUI = new PelretorChartAggregatorModeEx(jsonData.ChartAggregatorModeUI);
            }
            else
            {
                ChartAggregatorModeUI = new PelretorChartAggregatorModeEx(null);
            }
            // The node gets its back-reference to this group, and each of the eight blocks repeats
            // the same Parent, DefaultValue, Items.Add sequence.
            ChartAggregatorModeUI.Parent = this;
            // The property is seeded from the node, not from the JSON. A node built from null and
            // one built from saved data therefore both start this property at the node's
            // DefaultValue.
            ChartAggregatorMode = ChartAggregatorModeUI.DefaultValue;
            Items.Add(ChartAggregatorModeUI);

            if (jsonData != null && ((JObject)jsonData).GetValue("SurfaceAreaScaleUI") != null)
            {
                SurfaceAreaScaleUI = new PelretorSurfaceAreaScaleEx(jsonData.SurfaceAreaScaleUI);
            }
            else
            {
                SurfaceAreaScaleUI = new PelretorSurfaceAreaScaleEx(null);
            }
            SurfaceAreaScaleUI.Parent = this;
            SurfaceAreaScale = SurfaceAreaScaleUI.DefaultValue;
            Items.Add(SurfaceAreaScaleUI);

            if (jsonData != null && ((JObject)jsonData).GetValue("OriginalTexCoordLevelUI") != null)
            {
                OriginalTexCoordLevelUI = new PelretorOriginalTexCoordLevelEx(jsonData.OriginalTexCoordLevelUI);
            }
            else
            {
                OriginalTexCoordLevelUI = new PelretorOriginalTexCoordLevelEx(null);
            }
            OriginalTexCoordLevelUI.Parent = this;
            OriginalTexCoordLevel = OriginalTexCoordLevelUI.DefaultValue;
            Items.Add(OriginalTexCoordLevelUI);

            if (jsonData != null && ((JObject)jsonData).GetValue("OriginalTexCoordNameUI") != null)
            {
                OriginalTexCoordNameUI = new PelretorOriginalTexCoordNameEx(jsonData.OriginalTexCoordNameUI);
            }
            else
            {
                OriginalTexCoordNameUI = new PelretorOriginalTexCoordNameEx(null);
            }
            OriginalTexCoordNameUI.Parent = this;
            OriginalTexCoordName = OriginalTexCoordNameUI.DefaultValue;
            Items.Add(OriginalTexCoordNameUI);

            if (jsonData != null && ((JObject)jsonData).GetValue("SeparateOverlappingChartsUI") != null)
            {
                SeparateOverlappingChartsUI = new PelretorSeparateOverlappingChartsEx(jsonData.SeparateOverlappingChartsUI);
            }
            else
            {
                SeparateOverlappingChartsUI = new PelretorSeparateOverlappingChartsEx(null);
            }
            SeparateOverlappingChartsUI.Parent = this;
            SeparateOverlappingCharts = SeparateOverlappingChartsUI.DefaultValue;
            Items.Add(SeparateOverlappingChartsUI);

            if (jsonData != null && ((JObject)jsonData).GetValue("SplitMirroredChartsUI") != null)
            {
                SplitMirroredChartsUI = new PelretorSplitMirroredChartsEx(jsonData.SplitMirroredChartsUI);
            }
            else
            {
                SplitMirroredChartsUI = new PelretorSplitMirroredChartsEx(null);
            }
            SplitMirroredChartsUI.Parent = this;
            SplitMirroredCharts = SplitMirroredChartsUI.DefaultValue;
            Items.Add(SplitMirroredChartsUI);

            // The key string checked here must match the member name read through dynamic access
            // on the next line, so renaming one means renaming the other.
            if (jsonData != null && ((JObject)jsonData).GetValue("OriginalChartProportionsChannelUI") != null)
            {
                OriginalChartProportionsChannelUI = new PelretorOriginalChartProportionsChannelEx(jsonData.OriginalChartProportionsChannelUI);
            }
            else
            {
                OriginalChartProportionsChannelUI = new PelretorOriginalChartProportionsChannelEx(null);
            }
            OriginalChartProportionsChannelUI.Parent = this;
            OriginalChartProportionsChannel = OriginalChartProportionsChannelUI.DefaultValue;
            Items.Add(OriginalChartProportionsChannelUI);

            if (jsonData != null && ((JObject)jsonData).GetValue("LockUVRotationUI") != null)
            {
                LockUVRotationUI = new PelretorLockUVRotationEx(jsonData.LockUVRotationUI);
            }
            else
            {
                LockUVRotationUI = new PelretorLockUVRotationEx(null);
            }
            LockUVRotationUI.Parent = this;
            LockUVRotation = LockUVRotationUI.DefaultValue;
            Items.Add(LockUVRotationUI);

            // This call runs last, after every node exists and every property holds its default,
            // so whatever LoadJson reads meets a fully built group. Calling it earlier would leave
            // the later node fields still null when it runs.
            LoadJson(jsonData);
        }
    }
}
