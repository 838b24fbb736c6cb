/*
 * Builds the Dilation property of a caster's settings: it sets fixed defaults, then lets an
 * optional dynamic JSON object narrow the minimum and maximum and set the tick step and
 * visibility. A limit that would reach below 0 or above 1000 is not applied; a warning is logged
 * and the built-in limit stays.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{

    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorDilationEx(dynamic jsonData) : base("Dilation")
            {
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";
                DefaultValue = 10;
                MinValue = 0;
                DefaultMinValue = 0;
                // The null check lets the constructor run without JSON, and GetValue tests for the
                // key before the dynamic member is read. For example, MinValue 5 is accepted,
                // while -3 logs a warning and the minimum stays 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int val = (int)jsonData.MinValue;
                    if (val >= MinValue)
                    {
                        MinValue = val;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MinValue " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                    }
                }
                // MaxValue must be set before the check below, which compares against it. For
                // example, 500 is accepted, while 2000 is rejected and the maximum stays 1000.
                MaxValue = 1000;
                DefaultMaxValue = 1000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int val = (int)jsonData.MaxValue;
                    if (val <= MaxValue)
                    {
                        MaxValue = val;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MaxValue " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                    }
                }
                // When the key is absent the step falls back to 1; a given value is not
                // range-checked.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // When the key is absent, the property is visible.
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
