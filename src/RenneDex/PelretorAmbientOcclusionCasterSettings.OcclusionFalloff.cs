/*
 * Describes an ambient occlusion distance setting as a real value with default -1, limited to
 * -1000 to 1000. The constructor first sets fixed defaults, then lets optional preset data narrow
 * the limits and set the slider step and visibility. Each key is read only when the data and the
 * key both exist, so null data keeps every default.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorOcclusionFalloffEx : PelretorSettingsProperty
        {
            public PelretorOcclusionFalloffEx(dynamic jsonData) : base("OcclusionFalloff")
            {
                Type = "real";
                HelpText = "How far away a surface has to be from another surface to generate no occlusion. Only applicable if SimpleOcclusionMode is off.";
                TypeOverride = "";
                DefaultValue = -1.0f;
                MinValue = -1000.0f;
                DefaultMinValue = -1000.0f;

                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float jsonMinValue = (float)jsonData.MinValue;
                    // A preset minimum may only raise the lower limit: -500 is taken, while -2000
                    // is rejected with a warning and -1000 stays.
                    if (jsonMinValue >= MinValue)
                    {
                        MinValue = jsonMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OcclusionFalloff: Invalid MinValue " + jsonMinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                MaxValue = 1000.0f;
                DefaultMaxValue = 1000.0f;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float jsonMaxValue = (float)jsonData.MaxValue;
                    // A preset maximum may only lower the upper limit: 2000 is logged and
                    // rejected, keeping 1000.
                    if (jsonMaxValue <= MaxValue)
                    {
                        MaxValue = jsonMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OcclusionFalloff: Invalid MaxValue " + jsonMaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Slider step used when the preset gives none.
                    TicksFrequencyValue = 0.1f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean takes booleans or strings such as "true" and throws
                    // FormatException on other strings.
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
