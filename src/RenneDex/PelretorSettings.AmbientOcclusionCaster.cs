/*
 * Builds the descriptor for the occlusion multiplier setting, a real-valued slider that defaults
 * to -1 and is bounded by -10 and 10. The constructor first sets fixed values, then lets an
 * optional dynamic JSON object narrow the bounds, change the slider step and set visibility. A
 * bound that would widen the range is rejected with a warning, so the limits stay within -10 to
 * 10.
 */
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorOcclusionMultiplierEx : PelretorSettingsProperty
        {
            /// <summary>
            /// When jsonData is null, every override below is skipped and the built-in values
            /// stand.
            /// </summary>
            public PelretorOcclusionMultiplierEx(dynamic jsonData) : base("OcclusionMultiplier")
            {
                Type                = "real";
                HelpText            = "This is just a basic intensity scaler. Higher is 'darker'.";
                TypeOverride        = "";
                DefaultValue        = -1f;

                 // Overrides PelretorSettingsProperty.MinValue
                MinValue            = -10f;
                DefaultMinValue     = -10f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float l_MinValue = (float)jsonData.MinValue;
                
                    // A minimum is accepted only at or above -10: for example, -5 becomes the new
                    // floor, while -20 is logged and -10 stays.
                    if (l_MinValue >= MinValue)
                    {
                        MinValue = l_MinValue;
                    } 
                    else 
                    {
                        // Invariant culture makes the numbers in the warning print with a dot
                        // regardless of the editor's locale.
                        PelretorLogger.Instance.Log(Category.Warning, "OcclusionMultiplier: Invalid MinValue " + l_MinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                
                // Overrides PelretorSettingsProperty.MaxValue
                MaxValue            = 10f;
                DefaultMaxValue     = 10f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float l_MaxValue = (float)jsonData.MaxValue;
                
                    // This mirrors the minimum check: 8 lowers the ceiling, while 12 is refused
                    // and 10 is kept.
                    if (l_MaxValue <= MaxValue)
                    {
                        MaxValue = l_MaxValue;
                    } 
                    else 
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OcclusionMultiplier: Invalid MaxValue " + l_MaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The step is taken from JSON without a range check; otherwise the slider
                    // moves in 0.1 increments.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                } 
                else 
                {
                    TicksFrequencyValue = 0.1f;
                }
                
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a JSON boolean or a string such as "true".
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                } 
                else 
                {
                    Visible = true;
                }
            }
        }             
    }
}
