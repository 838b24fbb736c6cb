/*
 * Defines one billboard-cloud setting: a real number with fixed help text, a default and a range,
 * whose limits, slider step and visibility can be overridden from optional JSON data. The
 * constructor first assigns the built-in values. It then checks each optional key with GetValue
 * before reading it, so a null jsonData or a missing key keeps the built-in value. Configured
 * limits may only narrow the 0 to 1 range; one that widens it is logged as a warning and ignored.
 */
namespace RenneDex
{
    using System;
    using Pelretor.Unity.EditorPlugin;
    
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorGeometricComplexityEx : PelretorSettingsProperty
        {
            public PelretorGeometricComplexityEx(dynamic jsonData) : base("GeometricComplexity")
            {
                Type = "real";
                HelpText = "Determines the geometric complexity of the billboards. The value range is 0->1, where a value of Zero means that the billboards will be simple and not follow the projection closely. And a value of One means that the geometric complexity will be increased and follow the projection closely.";
                TypeOverride = "";
    
                DefaultValue = 0.5f;
    
                // The built-in bound also serves as the check: a configured 0.2 becomes the new
                // minimum, while -0.5 fails the comparison, logs a warning and leaves the minimum
                // at 0.
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GeometricComplexity: Invalid MinValue " + minValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
    
                MaxValue = 1.0f;
                DefaultMaxValue = 1.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // This mirrors the minimum check: 0.8 is accepted, while 1.5 is logged and the
                    // maximum stays 1.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GeometricComplexity: Invalid MaxValue " + maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
    
                // The slider step is used as given, with no range check, and falls back to 0.1
                // when the key is absent.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                // Visible falls back to true when the key is absent.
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
