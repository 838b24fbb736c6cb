/*
 * Builds the definition of one unsigned-integer flipbook setting: a nonzero value fixes the atlas
 * width, while zero leaves sizing to each flipbook view. The nested class's constructor sets fixed
 * metadata, then applies optional JSON overrides that can only narrow the allowed range or change
 * the slider step and visibility. Rejected overrides are logged as warnings, and absent keys or
 * null data keep the built-in defaults.
 */
using Pelretor.Unity.EditorPlugin;
using System;

using Newtonsoft.Json.Linq;
using RenneDex;

using System.Globalization;
using static RenneDex.PelretorSettings;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorOverrideFlipbookTextureWidthEx : PelretorSettingsProperty
        {
            public PelretorOverrideFlipbookTextureWidthEx(dynamic jsonData) : base("OverrideFlipbookTextureWidth")
            {
                Type              = "uint";
                HelpText          =
                    "If OverrideFlipbookTextureWidth is set to a nonzero value it will determine the total width of the texture atlas. The height " +
                    "will be determined by the ratio of NumberOfRows to the NumberOfColumns. If OverrideFlipbookTextureWidth is not set the width " +
                    "and height will be set per flipbook view using SetTextureWidth() in the MappingImageSettings.";
                TypeOverride      = "";
                // Zero is the "not set" value, so by default each view keeps its own texture size.
                DefaultValue      = 0;
                MinValue          = 0;
                DefaultMinValue   = 0;
                // An override is accepted only if it is not below 0; for example, -5 is logged and
                // MinValue stays 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int Min = (int)(jsonData.MinValue);

                    if (Min >= MinValue)
                    {
                        MinValue          = Min;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning,"OverrideFlipbookTextureWidth: Invalid MinValue " + Min.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                // MaxValue is assigned before the override is read, so the check below compares
                // against 65536: 4096 is accepted, while 70000 is logged and ignored.
                MaxValue          = 65536;
                DefaultMaxValue   = 65536;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int Max = (int)(jsonData.MaxValue);

                    if (Max <= MaxValue)
                    {
                        MaxValue          = Max;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning,"OverrideFlipbookTextureWidth: Invalid MaxValue " + Max.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                // The slider step falls back to 1 when the key is absent or no data is supplied.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue   = (int)(jsonData.TicksFrequencyValue);
                }
                else
                {
                    TicksFrequencyValue   = 1;
                }
                // The setting is visible unless the data supplies a Visible value.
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
