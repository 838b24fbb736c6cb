/*
 * Builds the TextureWidth setting as an unsigned integer property with built-in defaults, then
 * lets optional JSON data narrow its range, set the slider tick step and set its visibility. A
 * JSON minimum is accepted only if it is at least 0, and a JSON maximum only if it is at most
 * 8192. Out-of-range values are logged as warnings and the built-in bound stays. Null data or
 * missing keys leave the defaults.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    {
        public partial class PelretorTextureWidthEx : PelretorSettingsProperty
        {
            public PelretorTextureWidthEx(dynamic jsonData) : base("TextureWidth")
            {
                Type = "uint";
                HelpText = "The width of the texture of the output mapping image.";
                TypeOverride = "";
                DefaultValue = 512;
                MinValue = 0;
                DefaultMinValue = 0;

                // For example, a JSON MinValue of -4 fails the check, logs a warning and 0 is
                // kept.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int min = (int)jsonData.MinValue;
                    if (min >= MinValue)
                        MinValue = min;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "TextureWidth: Invalid MinValue " + min.ToString(CultureInfo.InvariantCulture) 
                            + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                }

                MaxValue = 8192;
                DefaultMaxValue = 8192;
                // A JSON MaxValue of 16384 is rejected with a warning, while 4096 replaces 8192.
                if(jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int max = (int)jsonData.MaxValue;
                    if (max <= MaxValue)
                        MaxValue = max;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "TextureWidth: Invalid MaxValue " + max.ToString(CultureInfo.InvariantCulture)
                            + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                }

                // The tick step is taken as given. The default of 256 gives 32 steps across 0 to
                // 8192.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                else
                    TicksFrequencyValue = 256;

                if(jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;

            }
        }
    }
}
