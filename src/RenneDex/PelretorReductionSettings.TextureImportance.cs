/*
 * Builds the texture-importance setting for mesh reduction as a real value that defaults to 1
 * within the range 0 to 10. The constructor sets each default first, then overrides a field from
 * jsonData only when that key is present. Because jsonData is dynamic, member lookups bind at run
 * time. Each limit can only narrow its own default bound: an out-of-range limit is logged as a
 * warning and ignored. Slider step and visibility are taken as given, and fall back to 1 and true.
 */
using System;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        //-----------------------------------------------------------------------------
        // Class representing inputs to the Pelretor SDK
        //-----------------------------------------------------------------------------

        public partial class PelretorTextureImportanceEx : PelretorSettingsProperty
        {
            public PelretorTextureImportanceEx(dynamic jsonData) : base("TextureImportance")
            {
                Type = "real";
                HelpText = "The importance value of the UV coordinates of the Geometry, both the boundary of the UV charts, as well as the UV stretch across the triangles. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
                TypeOverride = "";
                DefaultValue = 1.0f;
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                // A null jsonData or a missing key leaves MinValue at 0. A value of 2 raises it to
                // 2, while -1 fails the check, is logged with invariant-culture formatting, and
                // MinValue stays 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning,
                            $"TextureImportance: Invalid MinValue {minValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                    }
                }

                MaxValue = 10.0f;
                DefaultMaxValue = 10.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // This mirrors the minimum check: 8 lowers MaxValue to 8, while 12 is logged
                    // and MaxValue stays 10.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning,
                            $"TextureImportance: Invalid MaxValue {maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                    }
                }

                // Unlike the limits, TicksFrequencyValue has no range check.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;
                }

                // Visible is converted rather than cast, so any value Convert.ToBoolean accepts
                // will work; an absent key means the setting is shown.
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
