/*
 * Builds the editor setting for the output texture height. It starts from fixed defaults: 1024, a
 * range of 0 to 16384 and a tick step of 256. It then reads optional fields from the dynamic
 * jsonData to narrow the range, change the tick step and set visibility. A bound outside the
 * built-in limits is rejected with a warning, and the default is kept.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
    {
        public partial class PelretorTextureHeightEx : PelretorSettingsProperty
        {
            public PelretorTextureHeightEx(dynamic jsonData) : base("TextureHeight")
            {
                Type = "uint";
                HelpText = "The height of the texture of the output mapping image.";
                TypeOverride = "";
                DefaultValue = 1024;
                MinValue = 0;
                DefaultMinValue = 0;
                // A configured minimum is taken only if it is at least the built-in 0. For
                // example, 64 becomes the new minimum, while -5 logs a warning and leaves the
                // minimum at 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var minValue = (int)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "TextureHeight: Invalid MinValue " +
                            minValue.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " +
                            DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                MaxValue = 16384;
                DefaultMaxValue = 16384;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var maxValue = (int)jsonData.MaxValue;
                    // A configured maximum is taken only if it does not exceed 16384. For example,
                    // 8192 is accepted, while 20000 logs a warning and leaves the maximum at
                    // 16384.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "TextureHeight: Invalid MaxValue " +
                            maxValue.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " +
                            DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // The tick step falls back to 256 when jsonData is null or has no
                // TicksFrequencyValue.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 256;
                }
                // The setting is shown by default unless jsonData supplies a Visible value, which
                // Convert.ToBoolean turns into a bool.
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
