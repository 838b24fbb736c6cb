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
                bool flag = jsonData != null && jsonData.GetValue("MinValue") != null;
                if (flag)
                {
                    float minValue = (float)jsonData.MinValue;
                    // MinValue must already hold 0 here, because an override is accepted only if
                    // it is not below it: 0.5 becomes the minimum, while -1 is logged and 0 is
                    // kept.
                    bool flag2 = minValue >= this.MinValue;
                    if (flag2)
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
                bool flag3 = jsonData != null && jsonData.GetValue("MaxValue") != null;
                if (flag3)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // As with the minimum, 5 is accepted, while 12 is logged and 10 is kept.
                    bool flag4 = maxValue <= this.MaxValue;
                    if (flag4)
                    {
                        this.MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OutwardMoveMultiplier: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                bool flag5 = jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null;
                if (flag5)
                {
                    // The tick step has no range check; when the key is absent, the slider steps
                    // by 0.1.
                    this.TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 0.1f;
                }
                bool flag6 = jsonData != null && jsonData.GetValue("Visible") != null;
                if (flag6)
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
