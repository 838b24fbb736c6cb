/*
 * Builds the Dilation setting for the vertex-color caster. The constructor sets fixed defaults,
 * then reads the minimum, maximum, tick frequency and visibility from the settings object when one
 * is given. Overrides may only narrow the built-in range of 0 to 1000; a bound outside it is
 * logged as a warning, and the built-in bound is kept.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings
    {
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorDilationEx(object jsonData) : base("Dilation")
            {
                this.Type = "uint";
                this.HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                this.TypeOverride = "";
                this.DefaultValue = 10;
                this.MinValue = 0;
                this.DefaultMinValue = 0;
                // The settings object is dynamic, so each member lookup is resolved at run time; a
                // null object leaves every default in place.
                dynamic obj = jsonData;
                if (obj != null && obj.GetValue("MinValue") != null)
                {
                    int num = (int)obj.MinValue;
                    // Only a bound at or above the built-in minimum of 0 is accepted: 5 becomes
                    // the minimum, while -3 is rejected and the minimum stays 0.
                    if (num >= this.MinValue)
                    {
                        this.MinValue = num;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MinValue " + num.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                this.MaxValue = 1000;
                this.DefaultMaxValue = 1000;
                if (obj != null && obj.GetValue("MaxValue") != null)
                {
                    int num = (int)obj.MaxValue;
                    // Mirrors the minimum check: 200 narrows the maximum, while 2000 exceeds 1000,
                    // so the warning is logged and the maximum stays 1000.
                    if (num <= this.MaxValue)
                    {
                        this.MaxValue = num;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MaxValue " + num.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                if (obj != null && obj.GetValue("TicksFrequencyValue") != null)
                {
                    this.TicksFrequencyValue = (int)obj.TicksFrequencyValue;
                }
                else {
                    // Without an override, the tick step is 1.
                    this.TicksFrequencyValue = 1;
                }
                if (obj != null && obj.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(obj.Visible);
                }
                else
                {
                    // The setting is shown unless the settings object says otherwise.
                    this.Visible = true;
                }
            }
        }
    }
}
