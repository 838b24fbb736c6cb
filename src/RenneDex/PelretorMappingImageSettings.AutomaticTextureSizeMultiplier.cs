/*
 * Defines a mapping-image setting whose nested property describes a real-valued multiplier with
 * default 1.0, limits 0.0 to 10.0 and a slider step of 0.1. The constructor first sets these hard
 * values, then lets optional JSON data narrow the limits, replace the step and choose visibility.
 * A JSON limit outside the hard range is logged as a warning, and the hard limit stays.
 */
using System.ComponentModel;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
    
    #region Nested Types
    
     public partial class PelretorAutomaticTextureSizeMultiplierEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, and each override checks for that, so a null argument leaves
            /// every default in place.
            /// </summary>
            public PelretorAutomaticTextureSizeMultiplierEx(dynamic jsonData) : base("AutomaticTextureSizeMultiplier")
            {
                Type = "real";
                HelpText = "Texture dimension length multiplier for the automatic texture size.";
                TypeOverride = "";
    
                DefaultValue = 1.0f;
                
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float value = (float)jsonData.MinValue;
                    // Only a minimum at or above 0.0 is accepted, so JSON can narrow the range but
                    // not widen it; for example, -1 is logged and 0.0 kept.
                    if (value >= MinValue)
                        MinValue = value;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "AutomaticTextureSizeMultiplier: Invalid MinValue " + value.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                }
                
                MaxValue = 10.0f;
                DefaultMaxValue = 10.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float value = (float)jsonData.MaxValue;
                    // This mirrors the minimum check: 12 is rejected and 10.0 kept, while 5 lowers
                    // the maximum to 5.
                    if (value <= MaxValue)
                        MaxValue = value;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "AutomaticTextureSizeMultiplier: Invalid MaxValue " + value.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                }
                
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // A step value that is present replaces the 0.1 default as given.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                        
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // If the key is missing, the setting stays shown.
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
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
