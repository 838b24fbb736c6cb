/*
 * Builds the editor setting for the Z component of the flipbook up vector from optional
 * configuration data. The constructor fixes the type, help text and a default of 0, and then
 * starts from the range -1 to 1. A configured limit is accepted only if it narrows that range;
 * otherwise a warning is logged and the default limit is kept. The tick step falls back to 0.1 and
 * visibility falls back to true when the data or its key is absent.
 */
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        /// <summary>
        /// PelretorUpVectorZ item for creating advanced GUIs
        /// </summary>
        public partial class PelretorUpVectorZEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, so every optional read checks it first. Each key is also
            /// probed with GetValue before its member is read, so a missing key leaves the default
            /// in place.
            /// </summary>
            public PelretorUpVectorZEx(dynamic jsonData) : base("UpVectorZ")
            {
                Type = "real";
                HelpText = "The views are rotated around the up vector and the rendered images are oriented with the up vector.";
                TypeOverride = "";
                DefaultValue = 0.0f;

                MinValue = -1.0f;
                DefaultMinValue = -1.0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float value = (float)jsonData.MinValue;
                    // A configured minimum of -0.5 passes and becomes MinValue. A minimum of -2
                    // fails, so MinValue stays at -1 and a warning is logged.
                    if (value >= MinValue)
                    {
                        MinValue = value;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance
                            .Log(Pelretor.Unity.EditorPlugin.Category.Warning,
                                "UpVectorZ: Invalid MinValue " + value.ToString(CultureInfo.InvariantCulture) +
                                ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = 1.0f;
                DefaultMaxValue = 1.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float value = (float)jsonData.MaxValue;
                    // This mirrors the minimum check: 0.5 is accepted, while 1.5 is rejected with
                    // a warning and MaxValue stays at 1.
                    if (value <= MaxValue)
                    {
                        MaxValue = value;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance
                            .Log(Pelretor.Unity.EditorPlugin.Category.Warning,
                                "UpVectorZ: Invalid MaxValue " + value.ToString(CultureInfo.InvariantCulture) +
                                ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                // The configured tick step is used as given, with no range check.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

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
