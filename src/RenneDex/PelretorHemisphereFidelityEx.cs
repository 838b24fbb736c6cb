/*
 * Builds the hemisphere fidelity setting from optional configuration data. The type, help text and
 * default of 4 are fixed, and the limits start at 0 to 10. Configured limits may only narrow that
 * range; a limit outside it is logged as a warning and ignored. The slider step and visibility are
 * taken as given, with built-in values used when a key is absent or the data is null.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings
    {
        public partial class PelretorHemisphereFidelityEx : PelretorSettingsProperty
        {
            public PelretorHemisphereFidelityEx(dynamic jsonData) : base("HemisphereFidelity")
            {
                Type = "uint";
                HelpText = "When using the VisibilityCameraMode 'Hemisphere', specifies the fidelity, i.e. how many samples to use when constructing the camera hemisphere.";
                TypeOverride = "";

                DefaultValue = 4;

                MinValue = 0;
                DefaultMinValue = 0;
                // The null check runs first, so a missing configuration object never reaches the
                // dynamic GetValue call.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    // MinValue still holds the built-in floor of 0 here, so a configured minimum
                    // can only raise it: -1 is logged and 0 kept, while 2 is accepted.
                    if (minValue < MinValue)
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "HemisphereFidelity: Invalid MinValue " + minValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        MinValue = minValue;
                    }
                }

                MaxValue = 10;
                DefaultMaxValue = 10;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // Likewise a configured maximum can only lower the ceiling of 10: 12 is logged
                    // and ignored, while 6 replaces it.
                    if (maxValue > MaxValue)
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "HemisphereFidelity: Invalid MaxValue " + maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        MaxValue = maxValue;
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Without a configured step, the slider moves one sample at a time.
                    TicksFrequencyValue = 1;
                }

                
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    // When no Visible key is given, the setting is shown.
                    Visible = true;
                }
            }
        }
    }
}
