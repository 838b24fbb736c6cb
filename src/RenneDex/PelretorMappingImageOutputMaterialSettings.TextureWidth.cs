/*
 * The constructor sets each limit to a fixed default first and overrides it only when jsonData is
 * non-null and holds that key, so a null or partial configuration still yields a complete
 * property. Each limit bound is compared with its own default, not with the other bound.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;


namespace RenneDex
{
    public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
    {

        public partial class PelretorTextureWidthEx : PelretorSettingsProperty
        {
            public PelretorTextureWidthEx(dynamic jsonData) : base("TextureWidth")
            {
                Type = "uint";
                HelpText = "The width of the texture of the output mapping image.";
                TypeOverride = "";
                DefaultValue = 1024;

                // check and attempt to set min value
                MinValue = 0;
                DefaultMinValue = 0;

                // GetValue is checked before the dynamic member read, so an absent key never
                // reaches the int cast.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var minvalue = (int)jsonData.MinValue;
                    // MinValue still holds 0 here, so any non-negative value is kept: 64 is
                    // accepted, while -5 logs a warning and leaves 0.
                    if (minvalue >= MinValue)
                    {
                        MinValue = minvalue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "TextureWidth: Invalid MinValue " + minvalue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // check and attempt to set max value
                MaxValue = 16384;
                DefaultMaxValue = 16384;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var maxvalue = (int)jsonData.MaxValue;
                    // MaxValue was just set to 16384, so that is the ceiling: 8192 is accepted,
                    // while 32768 logs a warning and keeps 16384.
                    if (maxvalue <= MaxValue)
                    {
                        MaxValue = maxvalue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "TextureWidth: Invalid MaxValue " + maxvalue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // check and attempt to set ticks frequency
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The step size is taken as given, with no range check.
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 256;
                }

                // attempt to set visible
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean converts the stored value instead of requiring it to
                    // already be a bool.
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
