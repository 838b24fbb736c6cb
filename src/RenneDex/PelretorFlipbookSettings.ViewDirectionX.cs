/*
 * Builds one real-valued setting for the X part of the first view direction, with a default of 1
 * inside the range -1 to 1. The constructor sets the type, help text and defaults, then reads each
 * optional key from the loaded data in turn, keeping the built-in value when the data is null or
 * lacks the key. Loaded limits may only narrow the range; a limit that would widen it is logged as
 * a warning and ignored.
 */
using System;
using System.Runtime.Serialization.Json;

using Pelretor.Unity.EditorPlugin;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorViewDirectionXEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null; each read below checks for that first, so a null argument
            /// gives the built-in defaults.
            /// </summary>
            public PelretorViewDirectionXEx(dynamic jsonData)
                    : base("ViewDirectionX")
            {
                Type = "real";
                HelpText = "The X component of the ViewDirection vector. The ViewDirection determines the direction of the first view. The rest of the views are uniformly distributed around the scene rotated around the up-vector. The resulting billboard will be oriented in the negative view direction.";
                TypeOverride = "";

                DefaultValue = (float)(1.000000f);
                MinValue = (float)(-1.000000f);
                DefaultMinValue = (float)(-1.000000f);

                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float valMinValue = (float)(jsonData.MinValue);
                    // Example: a loaded MinValue of -0.5 passes and narrows the range, while -2
                    // fails, is logged, and -1 stays.
                    if (valMinValue >= MinValue)
                    {
                        MinValue = valMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionX: Invalid MinValue " + valMinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                MaxValue = (float)(1.000000f);
                DefaultMaxValue = (float)(1.000000f);

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float valMaxValue = (float)(jsonData.MaxValue);
                    // Mirrors the minimum check: a loaded 0.8 is kept, while 1.5 is rejected and
                    // the maximum stays 1.
                    if (valMaxValue <= MaxValue)
                    {
                        MaxValue = valMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionX: Invalid MaxValue " + valMaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)(jsonData.TicksFrequencyValue);
                }
                else
                {
                    // Slider step used when the data gives none.
                    TicksFrequencyValue = (float)(0.100000f);
                }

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
