/*
 * Restores chart aggregator settings from a dynamic JSON object, copying each option only when
 * GetValue finds a non-null entry for its key, so missing keys keep their current values. A null
 * object leaves every setting unchanged. Only the original texture coordinate level is
 * range-checked; an out-of-range level is logged as a warning and the existing value is kept.
 */
namespace RenneDex
{
    using Pelretor;
    using Pelretor.Unity.EditorPlugin;

    public partial class PelretorChartAggregatorSettings : PelretorSettings
    {
        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData == null)
            {
                // No data present yet, don't load anything
                return;
            }
            if (jsonData.GetValue("ChartAggregatorMode") != null)
            {
                ChartAggregatorMode = jsonData.ChartAggregatorMode;
            }

            if (jsonData.GetValue("SurfaceAreaScale") != null)
            {
                SurfaceAreaScale = jsonData.SurfaceAreaScale;
            }

            if (jsonData.GetValue("OriginalTexCoordLevel") != null)
            {
                // Assuming that the level was persisted as int, we get by with an up-cast here.
                // If we would parse the type dynamically, we might have problems with types that can't be upcast
                int value = jsonData.OriginalTexCoordLevel;

                // Both bounds are inclusive, so a level equal to DefaultMinValue or
                // DefaultMaxValue is accepted.
                if (value >= OriginalTexCoordLevelUI.DefaultMinValue &&
                    value <= OriginalTexCoordLevelUI.DefaultMaxValue)
                {
                    OriginalTexCoordLevel = value;
                }
                else
                {
                    // The reported default is whatever OriginalTexCoordLevel currently holds,
                    // formatted with the invariant culture so the logged digits do not depend on
                    // the user's locale.
                    PelretorLogger.Instance.Log(Category.Warning, $"OriginalTexCoordLevel: Invalid value {value}, using default value {OriginalTexCoordLevel.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                }
            }

            // Unlike the level above, the name is copied without any check, so any stored value is
            // accepted.
            if (jsonData.GetValue("OriginalTexCoordName") != null)
            {
                OriginalTexCoordName = jsonData.OriginalTexCoordName;
            }

            if (jsonData.GetValue("SeparateOverlappingCharts") != null)
            {
                SeparateOverlappingCharts = jsonData.SeparateOverlappingCharts;
            }

            if (jsonData.GetValue("SplitMirroredCharts") != null)
            {
                SplitMirroredCharts = jsonData.SplitMirroredCharts;
            }

            if (jsonData.GetValue("OriginalChartProportionsChannel") != null)
            {
                OriginalChartProportionsChannel = jsonData.OriginalChartProportionsChannel;
            }

            if (jsonData.GetValue("LockUVRotation") != null)
            {
                LockUVRotation = jsonData.LockUVRotation;
            }
        }
    }
}
