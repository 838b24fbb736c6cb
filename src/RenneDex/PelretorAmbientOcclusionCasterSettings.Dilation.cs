/*
 * Describes the Dilation setting of the ambient-occlusion caster as an unsigned integer with
 * default 10 and range 0 to 1000. It then lets an optional dynamic settings object narrow that
 * range and set the slider step and visibility, keeping built-in values for any key that is
 * absent.
 */
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Each override is read only when jsonData is non-null and GetValue for that key is
            /// non-null.
            /// </summary>
            public PelretorDilationEx(dynamic jsonData) : base("Dilation")
            {
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";
                DefaultValue = 10;
                MinValue = 0;
                DefaultMinValue = 0;
                // MinValue is set to 0 first, so an override can only raise the minimum: 5 is
                // taken, while -3 logs a warning and 0 stays.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int value = (int)jsonData.MinValue;
                    if (value >= MinValue) {
                        MinValue = value;
                    } else {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MinValue " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                MaxValue = 1000;
                DefaultMaxValue = 1000;
                // MaxValue is set to 1000 first, so an override can only lower the maximum: 500 is
                // taken, while 2000 logs a warning and 1000 stays.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int value = (int)jsonData.MaxValue;
                    if (value <= MaxValue) {
                        MaxValue = value;
                    } else {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MaxValue " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                // The slider step comes from the file when present and is 1 otherwise.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                } else {
                    TicksFrequencyValue = 1;
                }
                // The setting is shown unless the file sets Visible to false.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                } else {
                    Visible = true;
                }
            }
        }
    }
}
