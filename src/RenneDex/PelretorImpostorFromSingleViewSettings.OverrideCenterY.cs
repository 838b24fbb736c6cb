/*
 * Defines the settings property for the Y part of the impostor's custom center, built from
 * optional dynamic JSON data. The nested class's constructor first sets fixed metadata and a
 * default of 0. It then reads MinValue, MaxValue, TicksFrequencyValue and Visible from the data
 * when each key is present, and otherwise keeps built-in values. A supplied limit that lies beyond
 * its float-range default is rejected and logged as a warning.
 */
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {

        #region Subclasses

        /// <summary> OverrideCenter Y text settings property </summary>
        public partial class PelretorOverrideCenterYEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null; each lookup checks for that first, so a null argument leaves
            /// every setting at its default.
            /// </summary>
            public PelretorOverrideCenterYEx(dynamic jsonData) : base("OverrideCenterY")
            {
                this.Type = "real";
                HelpText = @"The Y component of the OverrideCenter vector. If UseOverrideCenterAndRadius is enabled, the OverrideCenter value will determine the center for the impostor.";
                TypeOverride = "";

                DefaultValue = 0f;

                dynamic defaultValue = null;

                // The limits start at the full float range, so a supplied MinValue is
                // accepted only if it is not below this bound.
                MinValue = -float.MaxValue;
                DefaultMinValue = -float.MaxValue;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    defaultValue = jsonData.MinValue;
                    float tempval = (float)defaultValue;
                    if (tempval >= MinValue)
                    {
                        this.MinValue = tempval;
                    }
                    else
                    {
                        // On rejection MinValue keeps the default set above, which is the value
                        // the warning reports.
                        PelretorLogger.Instance.Log(Category.Warning, "OverrideCenterY: Invalid MinValue " + tempval.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                MaxValue = float.MaxValue;
                DefaultMaxValue = float.MaxValue;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    defaultValue = jsonData.MaxValue;
                    float tempval = (float)defaultValue;
                    // A supplied maximum is kept only if it is not above the default maximum;
                    // otherwise the default stays and a warning is logged.
                    if (tempval <= MaxValue)
                    {
                        this.MaxValue = tempval;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OverrideCenterY: Invalid MaxValue " + tempval.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // Unlike the limits, the slider step from the data is used as given, without
                // comparison to any bound.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    defaultValue = jsonData.TicksFrequencyValue;
                    this.TicksFrequencyValue = (float)defaultValue;
                }
                else
                {
                    this.TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    defaultValue = jsonData.Visible;
                    // Convert.ToBoolean accepts a boolean or text such as "true"; when the key is
                    // missing, the property stays visible.
                    this.Visible = System.Convert.ToBoolean(defaultValue);
                }
                else { this.Visible = true; }
            }


        }
        #endregion

    }

}
