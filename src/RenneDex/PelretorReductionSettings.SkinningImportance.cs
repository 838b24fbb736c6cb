/*
 * Defines the skinning-importance setting as a real-valued property with fixed help text, a
 * default of 1.0 and built-in limits of 0 to 10. The constructor sets these built-in values first.
 * Optional configuration data can then narrow the range, set the tick step and set visibility. A
 * limit that would widen the range is ignored and a warning is logged. Without configuration data,
 * every built-in value stays.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorSkinningImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null. Each override is read only when the data exists and its key
            /// lookup is non-null, so a missing key keeps the built-in value.
            /// </summary>
            public PelretorSkinningImportanceEx(dynamic jsonData)
                : base("SkinningImportance")
            {
                Type = "real";
                HelpText = "The importance value of the bone-weights of the vertices. The more impact a vertex has on the skinning of the Geometry (for example, vertices close to joints), the more likely it is to be kept. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
                TypeOverride = "";

                DefaultValue = 1.0f;
                MinValue = 0;
                // This is recorded before the override so the warning can report the built-in
                // limit after MinValue changes.
                DefaultMinValue = MinValue;

                if (jsonData != null)
                {
                    if (jsonData.GetValue("MinValue") != null)
                    {
                        float tempValue = (float)jsonData.MinValue;
                        // Only a raise of the lower limit is accepted: 2 becomes the minimum,
                        // while -1 is rejected, leaving 0 and logging a warning.
                        if (tempValue >= MinValue)
                            MinValue = tempValue;
                        else
                            PelretorLogger.Instance.Log(Category.Warning, "SkinningImportance: Invalid MinValue " + tempValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = 10;
                DefaultMaxValue = MaxValue;

                if (jsonData != null)
                {
                    if (jsonData.GetValue("MaxValue") != null)
                    {
                        float tempValue = (float)jsonData.MaxValue;
                        // This mirrors the minimum check: 8 lowers the upper limit, while 12 is
                        // rejected and 10 stays.
                        if (tempValue <= MaxValue)
                            MaxValue = tempValue;
                        else
                            PelretorLogger.Instance.Log(Category.Warning, "SkinningImportance: Invalid MaxValue " + tempValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1.0f;
                }

                // Without this key the setting stays visible, just as the tick step above falls
                // back to 1.0.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
