/*
 * Defines a real-valued setting with a default of 2 and a range of 0 to 2, and lets optional
 * configuration data narrow that range, change the slider step and set visibility. The constructor
 * first fixes the built-in values, then applies each key from the data only when it is present. A
 * null argument or a missing key leaves the built-in value in place. Bounds can only tighten, and
 * an out-of-range bound is logged as a warning and ignored.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorColorSpaceEdgeThresholdEx : PelretorSettingsProperty
        {
            public PelretorColorSpaceEdgeThresholdEx(dynamic jsonData) : base("ColorSpaceEdgeThreshold")
            {
                this.Type = "real";
                this.HelpText = "The color space edge threshold, which will define how many hard color borders there will be. Corners more similar than the threshold will be merged. This works similarly to HardEdgeAngle for normals; lower values leads more hard borders between neighboring corner colors, and higher values will give you more shared, smoother, colors. This also impacts data usage when using packed geometry since (more unique colors) == (more vertices). The distance is measured in RGBA space.";
                this.TypeOverride = "";
                this.DefaultValue = 2F;
                this.MinValue = 0F;
                this.DefaultMinValue = 0F;
                // Only a raise is accepted: a MinValue of 0.5 becomes the new minimum, while -1
                // fails the >= 0 test, is logged, and leaves the minimum at 0.
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MinValue") != null)
                    {
                        float intermediate = (float)jsonData.MinValue;
                        if (intermediate >= MinValue) MinValue = intermediate;
                        else PelretorLogger.Instance.Log(Category.Warning, "ColorSpaceEdgeThreshold: Invalid MinValue " + intermediate.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                    }
                }
                this.MaxValue = 2F;
                this.DefaultMaxValue = 2F;
                // This mirrors the minimum check: 1.5 lowers the maximum, while 3 fails the <= 2
                // test, is logged, and keeps 2.
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MaxValue") != null)
                    {
                        float intermediate = (float)jsonData.MaxValue;
                        if (intermediate <= MaxValue) MaxValue = intermediate;
                        else PelretorLogger.Instance.Log(Category.Warning, "ColorSpaceEdgeThreshold: Invalid MaxValue " + intermediate.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                    }
                }
                // The step is taken as given, with no range check; without the key the slider
                // moves in steps of 0.01.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    this.TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 0.01F;
                }
                // When the key is absent, the setting stays shown.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }
        }
    }
}
