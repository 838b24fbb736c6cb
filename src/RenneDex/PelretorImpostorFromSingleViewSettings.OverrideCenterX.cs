/*
 * Constructs a real-valued editor setting whose defaults are zero, the full float range, a 0.1
 * slider step and a visible state. The nested constructor sets those defaults, then replaces each
 * one only when the configuration object holds that key. A null configuration leaves every default
 * in place. A rejected limit is logged as a warning and the default is kept.
 */
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    #region Settings

    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        #region CENTER XEX

        public partial class PelretorOverrideCenterXEx : PelretorSettingsProperty
        {
            public PelretorOverrideCenterXEx(dynamic jsonData) : base("OverrideCenterX")
            {
                Type = "real";
                HelpText = "The X component of the OverrideCenter vector. If UseOverrideCenterAndRadius is enabled, the OverrideCenter value will determine the center for the impostor.";
                TypeOverride = "";

                DefaultValue = 0.0f;
                MinValue = float.MinValue;
                DefaultMinValue = float.MinValue;

                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    dynamic minValue = jsonData.MinValue;
                    float newMinValue = (float)minValue;
                    // Because the current minimum is float.MinValue, every finite number passes
                    // this check. Only negative infinity or NaN fail, since NaN compares false.
                    // For example, -5 becomes the minimum.
                    if (newMinValue >= MinValue)
                        MinValue = newMinValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "OverrideCenterX: Invalid MinValue " + newMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                }
 
                MaxValue = float.MaxValue;
                DefaultMaxValue = float.MaxValue;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    dynamic maxValue = jsonData.MaxValue;
                    float newMaxValue = (float)maxValue;
                    // This mirrors the minimum check. Every finite value passes, while positive
                    // infinity or NaN is logged and float.MaxValue stays.
                    if (newMaxValue <= MaxValue)
                        MaxValue = newMaxValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "OverrideCenterX: Invalid MaxValue " + newMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                }
 
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    dynamic ticksFrequencyValue = jsonData.TicksFrequencyValue;
                    // The step is taken as configured, with no range check.
                    TicksFrequencyValue = (float)ticksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
 
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    dynamic visible = jsonData.Visible;
                    // Convert.ToBoolean picks its overload from the runtime type of the dynamic
                    // value. A string must read "true" or "false", or the conversion throws.
                    Visible = System.Convert.ToBoolean(visible);
                }
                else
                {
                    Visible = true;
                }

            }
        }

        #endregion
    }
    #endregion
}
