/*
 * Builds the hard-edge angle setting for normal recalculation by first assigning fixed defaults
 * and then replacing each one with a value from the dynamic configuration object when that key is
 * present. Range overrides are accepted only if they stay inside 0–180; otherwise a warning is
 * logged and the default limit stays.
 */
using System.Globalization;
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorNormalCalculationSettings : PelretorSettings
    {
        public partial class PelretorHardEdgeAngleEx : PelretorSettingsProperty
        {
            public PelretorHardEdgeAngleEx(dynamic jsonData)
                : base("HardEdgeAngle")
            {
                Type = "real";
                HelpText = "Set HardEdgeAngle in degrees. If the angle between two triangles are above this value, the normals will not be smooth over the edge between those two triangles.";
                TypeOverride = "";
                DefaultValue = 75.0f;

                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                // jsonData is dynamic, so GetValue and the MinValue member are bound at runtime; a
                // null jsonData skips every override in this constructor.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // The comparison uses the 0 just assigned, so a configured 10 becomes the
                    // minimum while -5 is logged and the minimum stays 0.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "HardEdgeAngle: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }                    
                }

                MaxValue = 180f;
                DefaultMaxValue = 180f;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // Checked against the 180 assigned above, so 170 narrows the range but 200 is
                    // logged and ignored.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "HardEdgeAngle: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                // The slider step has no range check here and falls back to 1 when the key is
                // absent.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                    TicksFrequencyValue = 1.0f;


                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean takes the dynamic value, so a boolean or text such as
                    // "false" can set visibility.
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
