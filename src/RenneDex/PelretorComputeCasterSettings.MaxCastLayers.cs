/*
 * Builds the MaxCastLayers setting, a uint that defaults to 255 within a built-in range of 1 to
 * 255. An optional dynamic JSON object can narrow that range and set the slider tick step and
 * visibility. A limit that would widen the range is rejected with a warning, and the built-in
 * bound stays.
 */
namespace RenneDex
{
    using System;
    using System.Globalization;
    using Pelretor;
    using Pelretor.Unity.EditorPlugin;
    using UnityEditor;
    using UnityEngine;

    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        public partial class PelretorMaxCastLayersEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, in which case every optional value takes its built-in default.
            /// </summary>
            public PelretorMaxCastLayersEx(dynamic jsonData) : base("MaxCastLayers")
            {
                this.Type = "uint";
                this.HelpText = @"Use this to set maximum number of layers to cast. The caster will never cast more layers than what is in the mapping image.";
                this.TypeOverride = @"";
                this.DefaultValue = 255;
                this.MinValue = 1;
                this.DefaultMinValue = 1;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    // MinValue still holds the built-in 1 here, so JSON MinValue 4 is accepted
                    // while 0 logs a warning and leaves 1.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"MaxCastLayers: Invalid MinValue {minValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}", null);
                    }
                }

                this.MaxValue = 255;
                this.DefaultMaxValue = 255;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    // The explicit int cast on the dynamic member is resolved at runtime through
                    // the C# binder.
                    int maxValue = (int)jsonData.MaxValue;
                    // MaxValue was just set to 255, so 128 is accepted and 300 is rejected and
                    // logged.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"MaxCastLayers: Invalid MaxValue {maxValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}", null);
                    }
                }

                // The JSON value sets the slider step, otherwise a step of 1 is used.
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
                    // Convert.ToBoolean turns the JSON value into a bool, and a missing key leaves
                    // the setting shown.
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
