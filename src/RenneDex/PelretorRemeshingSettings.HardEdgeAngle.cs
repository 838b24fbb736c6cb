/*
 * Builds the hard-edge angle setting from fixed defaults, then lets optional dynamic configuration
 * data narrow the 0 to 180 degree range, set the slider step and toggle visibility. Each key is
 * read only when jsonData is non-null and GetValue for that key is non-null. A limit outside the
 * fixed range is rejected with a warning, and the default is kept.
 */
using System;
using System.Globalization;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        #region PublicClasses

        public partial class PelretorHardEdgeAngleEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData is dynamic, so each member access and cast below is bound at runtime.
            /// </summary>
            public PelretorHardEdgeAngleEx(dynamic jsonData) : base("HardEdgeAngle")
            {
                Type = "real";
                HelpText = "The normal hard angle cutoff in degrees.";
                TypeOverride = "";
                DefaultValue = 75.0f;
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // A configured minimum is only accepted if it is at least 0, so 10 becomes the
                    // minimum and -5 logs a warning and keeps 0.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "HardEdgeAngle: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                MaxValue = 180.0f;
                DefaultMaxValue = 180.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // The configured maximum may only tighten the range, so 120 is accepted while
                    // 200 logs a warning and keeps 180.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "HardEdgeAngle: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Without a configured value the slider steps by one degree.
                    TicksFrequencyValue = 1.0f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a boolean or a parsable string such as "false".
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }

        #endregion
    }
}
