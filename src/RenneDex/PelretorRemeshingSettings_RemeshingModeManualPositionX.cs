/*
 * Builds one real-valued setting property whose constructor sets each field to a built-in default
 * and then overrides it from an optional dynamic configuration object. Each key is checked with
 * GetValue before it is read, so a null object or a missing key keeps the default. Configured
 * limits can only narrow the range: each is compared with its default before being stored, and a
 * rejected limit is logged and ignored. Tick spacing and visibility are copied without checks.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        #region Definition
        public partial class PelretorRemeshingModeManualPositionXEx : PelretorSettingsProperty
        {
            public PelretorRemeshingModeManualPositionXEx(dynamic jsonData) : base("RemeshingModeManualPositionX")
            {
                Type = "real";
                HelpText = "X component was a 3-tuple real that acts as the marker designating remeshing processors starting position";
                TypeOverride = "";
                DefaultValue = 0f;
                #region MinValue
                {
                    // Starts at the lowest finite float, so the check below accepts any finite
                    // configured minimum, such as -500, and rejects only lower values, such as
                    // negative infinity.
                    MinValue = -float.MaxValue;
                    DefaultMinValue = -float.MaxValue;

                    float tmpMinValue;
                    if (jsonData != null && jsonData.GetValue("MinValue") != null)
                    {
                        tmpMinValue = (float)jsonData.MinValue;
                        // A NaN minimum fails this comparison, so it is logged and ignored like an
                        // out-of-range value.
                        if (tmpMinValue >= (float)MinValue)
                        {
                            MinValue = tmpMinValue;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, $"RemeshingModeManualPositionX: Invalid MinValue {tmpMinValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}");
                        }
                    }
                }
                #endregion

                #region MaxValue
                {
                    MaxValue = float.MaxValue;
                    DefaultMaxValue = float.MaxValue;
                    float tmpMaxValue;
                    if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                    {
                        tmpMaxValue = (float)jsonData.MaxValue;
                        // A configured maximum of 100 passes and replaces the default, while
                        // positive infinity or NaN fails and leaves the default.
                        if (tmpMaxValue <= (float)MaxValue)
                        {
                            MaxValue = tmpMaxValue;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, $"RemeshingModeManualPositionX: Invalid MaxValue {tmpMaxValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}");
                        }
                    }
                }
                #endregion

                #region TicksFrequencyValue
                // Any configured spacing is stored as given, including zero or a negative number.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Used when the key is missing or the configuration is null.
                    TicksFrequencyValue = 10;
                }
                #endregion

                #region Visible
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
                #endregion
            }
        }
        #endregion
    }
}
