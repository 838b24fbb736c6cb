/*
 * Builds the target polygon count setting from optional dynamic settings data. It starts from
 * built-in values and lets the data override them. Min and max limits from the data are accepted
 * only when they stay within the built-in bounds of 0 and 10000000; otherwise a warning is logged
 * and the built-in limit is kept. Slider step and visibility take any supplied value, falling back
 * to 10000 and true.
 */
using System;
using Pelretor.Unity.EditorPlugin;
using System.Globalization;


namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetPolygonCountEx : PelretorSettingsProperty
        {
            public PelretorReductionTargetPolygonCountEx(dynamic jsonData) : base(@"ReductionTargetPolygonCount")
            {
                Type = @"uint";
                HelpText = @"The wanted Polygon count. The range is 0->inf. Note that a pair of two triangles linked by the QuadFlags field to designate a quad counts as *one* polygon, not two. Also note that using this target will disable reduction for continuous areas of triangles within the quad mesh.";

                TypeOverride = @"";
                DefaultValue = 10000;
                MinValue = 0;
                DefaultMinValue = 0;
                // The null test short-circuits, so null data skips every override. GetValue
                // returning null means the key is absent.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    // A supplied MinValue can only raise the floor. For example, 500 is accepted,
                    // while -5 is logged and MinValue stays 0.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, @"ReductionTargetPolygonCount: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                MaxValue = 10000000;
                DefaultMaxValue = 10000000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // A supplied MaxValue can only lower the ceiling. For example, 5000 is
                    // accepted, while 20000000 is logged and MaxValue stays 10000000.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, @"ReductionTargetPolygonCount: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 10000;
                }
                HasDependencyObject = true;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean, rather than a direct cast, lets any convertible value
                    // such as the text "true" set visibility.
                    Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
