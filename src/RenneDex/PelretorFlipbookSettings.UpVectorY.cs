/*
 * Defines a nested settings property whose constructor first sets fixed defaults and then
 * overrides each one only where the dynamic configuration object has that key. Configured limits
 * may only narrow the fixed range of -1 to 1. A limit outside that range is logged as a warning,
 * and the default is kept.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorUpVectorYEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null. Every override checks for null first, so a null object leaves
            /// all defaults in place.
            /// </summary>
            public PelretorUpVectorYEx(dynamic jsonData) : base("UpVectorY")
            {
                Type = "real";
                HelpText = "The views are rotated around the up vector and the rendered images are oriented with the up vector.";
                TypeOverride = "";
                DefaultValue = 1.0f;

                MinValue = -1.0f;
                DefaultMinValue = -1.0f;
                // GetValue checks that the key is present before the dynamic member access reads
                // it.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float value = (float)jsonData.MinValue;
                    // The comparison is against the -1 assigned just above. A configured -0.5 is
                    // accepted, while -1.5 is logged and MinValue stays -1.
                    if (value >= MinValue)
                    {
                        MinValue = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "UpVectorY: Invalid MinValue " + value.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = 1.0f;
                DefaultMaxValue = 1.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float value = (float)jsonData.MaxValue;
                    // This mirrors the minimum check: 0.8 is accepted, while 1.2 is logged and
                    // MaxValue stays 1.
                    if (value <= MaxValue)
                    {
                        MaxValue = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "UpVectorY: Invalid MaxValue " + value.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // Unlike the limits, the slider step is taken without any range check.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    // If the key is missing, the setting is shown.
                    Visible = true;
                }
            }
        }
    }
}
