/*
 * Builds the descriptor for the UpVectorY setting entirely in its constructor: fixed type, help
 * text and default first, then optional overrides from jsonData. Each override is read only when
 * jsonData is non-null and holds that key, so a null jsonData leaves every value at its fallback.
 * Bounds can only narrow the range of -1 to 1; an out-of-range bound is logged and ignored.
 */
using System;
using UnityEngine;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorUpVectorYEx : PelretorSettingsProperty
        {
            public PelretorUpVectorYEx(dynamic jsonData) : base("UpVectorY")
            {
                Type = "real";
                HelpText = "The UpVector used in the Billboard Cloud Processor. Set this if the input scene has an up vector other than Y+. If FavorVerticalPlanes is enabled, the UpVector determines verticality.";
                TypeOverride = "";

                // A Y component of 1 matches the Y+ up direction that the help text treats as the
                // usual case.
                DefaultValue = 1.0f;

                // MinValue is set before the check so the comparison uses -1 as the floor; for
                // example -0.5 becomes the new minimum, while -2 is logged and MinValue stays -1.
                MinValue = -1;
                DefaultMinValue = -1;
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MinValue") != null)
                    {
                        float m = (float)jsonData.MinValue;
                        if (m >= MinValue)
                        {
                            MinValue = m;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, "UpVectorY: Invalid MinValue " + m.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }
                    }
                }

                // Mirrors the minimum check: 0.5 narrows the maximum to 0.5, while 1.5 is logged
                // and MaxValue stays 1.
                MaxValue = 1;
                DefaultMaxValue = 1;
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MaxValue") != null)
                    {
                        float m = (float)jsonData.MaxValue;
                        if (m <= MaxValue)
                        {
                            MaxValue = m;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, "UpVectorY: Invalid MaxValue " + m.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // A step of 0.1 gives 20 slider steps across the default range of -1 to 1.
                    TicksFrequencyValue = 0.1f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean turns the JSON value into a bool; when the key is missing,
                    // the setting stays visible.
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
