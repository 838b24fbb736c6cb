/*
 * Defines the editor setting for the Y coordinate of a manual remeshing start position, built from
 * an optional dynamic configuration object. The constructor sets the type, help text and a default
 * of 0. It then overrides the lower and upper limits, the slider tick step and the visibility with
 * any values the configuration carries. A limit that fails its range comparison is logged as a
 * warning, and the default limit is kept. A null configuration leaves every setting at its
 * default.
 */
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorRemeshingModeManualPositionYEx : PelretorSettingsProperty
        {
            public PelretorRemeshingModeManualPositionYEx(dynamic jsonData) : base("RemeshingModeManualPositionY")
            {
                Type = "real";
                HelpText =
                    "Y component was a 3-tuple real that acts as the marker designating remeshing processors starting position";
                TypeOverride = "";
                DefaultValue = 0f;
                MinValue = float.MinValue;
                DefaultMinValue = float.MinValue;
                // MinValue is set to float.MinValue before this check because the comparison uses
                // it. For example, a configured -5 passes -5 >= float.MinValue and becomes the new
                // lower limit.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var newMinValue = (float)jsonData.MinValue;
                    if (newMinValue >= MinValue)
                    {
                        MinValue = newMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "RemeshingModeManualPositionY: Invalid MinValue " +
                                                                       newMinValue.ToString(CultureInfo.InvariantCulture) +
                                                                       ", using default value " +
                                                                       DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = float.MaxValue;
                DefaultMaxValue = float.MaxValue;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var newMaxValue = (float)jsonData.MaxValue;
                    // This mirrors the lower-limit check. A configured 100 satisfies 100 <=
                    // float.MaxValue and replaces the upper limit, while a rejected value leaves
                    // MaxValue at float.MaxValue.
                    if (newMaxValue <= MaxValue)
                    {
                        MaxValue = newMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "RemeshingModeManualPositionY: Invalid MaxValue " +
                                                                       newMaxValue.ToString(CultureInfo.InvariantCulture) +
                                                                       ", using default value " +
                                                                       DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Without a configured step, the slider ticks every 10 units.
                    TicksFrequencyValue = 10.0f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // The configured value goes through Convert.ToBoolean. When the key is absent,
                    // the setting stays visible.
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
