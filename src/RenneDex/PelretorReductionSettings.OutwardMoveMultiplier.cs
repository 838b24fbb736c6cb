/*
 * Describes the outward move multiplier setting as a real value that defaults to 1 and lies within
 * built-in bounds of 0 to 10. Optional overrides for the minimum, maximum, slider tick step and
 * visibility come from a dynamic JSON object. Each override applies only when its key is present,
 * and bound overrides may only narrow the range.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorOutwardMoveMultiplierEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null; every read checks for that first, so a null object keeps all
            /// built-in values.
            /// </summary>
            public PelretorOutwardMoveMultiplierEx(dynamic jsonData) : base("OutwardMoveMultiplier")
            {
                this.Type = "real";
                this.HelpText = "The outward move multiplier, how much the mesh is allowed to grow its silhouette perimeter.";
                this.TypeOverride = "";
                this.DefaultValue = 1f;
                this.MinValue = 0f;
                this.DefaultMinValue = 0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // MinValue must already hold 0 here, because an override is accepted only if
                    // it is not below it: 0.5 becomes the minimum, while -1 is logged and 0 is
                    // kept.
                    if (minValue >= this.MinValue)
                    {
                        this.MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OutwardMoveMultiplier: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                this.MaxValue = 10f;
                this.DefaultMaxValue = 10f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // As with the minimum, 5 is accepted, while 12 is logged and 10 is kept.
                    if (maxValue <= this.MaxValue)
                    {
                        this.MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OutwardMoveMultiplier: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The tick step has no range check; when the key is absent, the slider steps
                    // by 0.1.
                    this.TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Visibility defaults to shown when the key is absent.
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
