/*
 * Builds the Dilation setting for the color caster, starting from fixed values and letting an
 * optional dynamic configuration object adjust them. The constructor reads four keys in turn, each
 * only when the object is non-null and its GetValue for that key returns non-null. Minimum and
 * maximum overrides are kept only inside the built-in 0 to 1000 range; anything outside logs a
 * warning and leaves the built-in bound. A missing slider step falls back to 1, and missing
 * visibility falls back to true.
 */
using System;
using System.Linq;
using UnityEngine;

using System.Globalization;
using System.Xml.Serialization;
using UnityEditor;

using Pelretor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {

        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorDilationEx(dynamic jsonData) : base("Dilation")
            {
                this.Type = "uint";
                this.HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                this.TypeOverride = "";
                this.DefaultValue = 10;
                this.MinValue = 0;
                this.DefaultMinValue = 0;
                // MinValue must hold the built-in 0 before this block because it is the baseline
                // the override is compared against. For example, a configured -5 is rejected with
                // a warning and 0 stays, while 3 is accepted.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    if (minValue >= this.MinValue)
                    {
                        this.MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                this.MaxValue = 1000;
                this.DefaultMaxValue = 1000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // For example, 2000 exceeds 1000, so it logs a warning and keeps 1000, while
                    // 500 replaces it.
                    if (maxValue <= this.MaxValue)
                    {
                        this.MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    this.TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 1;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean lets the value be either a real boolean or text such as
                    // "true".
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }
        }
    }
}
