/*
 * Sets up the Dilation setting for the normal caster: an unsigned count of pixels to fill beyond
 * the filled ones, defaulting to 10 within 0 to 1000. The constructor sets these fixed values,
 * then lets optional dynamic data narrow the limits, set the slider tick step and set visibility.
 * A rejected limit is logged as a warning and the built-in limit is kept.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex {
    public partial class PelretorNormalCasterSettings : PelretorSettings {
        public partial class PelretorDilationEx : PelretorSettingsProperty {
            /// <summary>
            /// jsonData may be null, and each override applies only when its key is present, so
            /// missing data leaves every built-in value in place.
            /// </summary>
            public PelretorDilationEx(dynamic jsonData) : base("Dilation") {
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";
                DefaultValue = 10;
                MinValue = 0;
                DefaultMinValue = 0;
                // The supplied minimum may only raise the floor of 0: for example, -5 logs a
                // warning and keeps 0, while 3 becomes the minimum.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int) jsonData.MinValue;
                    if (minValue < MinValue)
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                    else
                    {
                        MinValue = minValue;
                    }
                }
                MaxValue = 1000;
                DefaultMaxValue = 1000;
                // The supplied maximum may only lower the ceiling of 1000: for example, 2000 is
                // rejected with a warning, while 500 is kept.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int) jsonData.MaxValue;
                    if (maxValue > MaxValue)
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                    else
                    {
                        MaxValue = maxValue;
                    }
                }
                
                // Unlike the limits, the tick step is taken without a range check and falls back
                // to 1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null) {
                    TicksFrequencyValue = (int) jsonData.TicksFrequencyValue;
                }
                else {
                    TicksFrequencyValue = 1;
                }
                
                if (jsonData != null && jsonData.GetValue("Visible") != null) {
                    // Convert.ToBoolean turns whatever the dynamic value holds into a bool, and a
                    // missing key leaves the setting visible.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else {
                    Visible = true;
                }
            }
        }
    }
}
