/*
 * Builds the Dilation setting from built-in defaults and optional dynamic JSON. Each key is read
 * only when jsonData is non-null and GetValue finds it; otherwise the hard-coded fallback stays. A
 * JSON bound replaces the default only if it lies inside the built-in range; an out-of-range bound
 * is logged and the default is kept.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        #region Settings
        #region Dilation
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// A null jsonData skips every override, so the setting gets the defaults below.
            /// </summary>
            public PelretorDilationEx(dynamic jsonData) : base("Dilation")
            {
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";
                DefaultValue = 10;

                MinValue = 0;
                DefaultMinValue = 0;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int tempValue = (int)jsonData.MinValue;
                    // The check is against the value just assigned, 0. For example, JSON MinValue
                    // -5 is logged and MinValue stays 0, while 3 replaces it.
                    if (tempValue >= MinValue)
                        MinValue = tempValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MinValue " + tempValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                }
                
                MaxValue = 1000;
                DefaultMaxValue = 1000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int tempValue = (int)jsonData.MaxValue;
                    // The check is against the built-in limit of 1000. For example, 1500 is logged
                    // and rejected, while 200 is kept.
                    if (tempValue <= MaxValue)
                        MaxValue = tempValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MaxValue " + tempValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                }

                // The slider step has no range check; a missing key gives a step of 1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                else
                {
                    TicksFrequencyValue = 1;
                }
                
                // Convert.ToBoolean accepts a boolean-like JSON value, such as true or "false".
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                {
                    Visible = true;
                }
            }
        }
        #endregion
        #endregion
    }
}
