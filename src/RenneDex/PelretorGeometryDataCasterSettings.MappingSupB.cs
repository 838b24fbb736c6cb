/*
 * Defines the MappingSupB setting, a real-valued bound built from an optional JSON object. Each
 * limit starts at its built-in value and is replaced only by a JSON value that stays inside that
 * bound, with a warning logged otherwise. Tick step and visibility are taken from JSON when
 * present and otherwise fall back to defaults.
 */
using System;
using UnityEditor;
using UnityEngine;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings
        : PelretorSettings
    {
        public partial class PelretorMappingSupBEx
            : PelretorSettingsProperty
        {
            public PelretorMappingSupBEx(dynamic jsonData)
                : base("MappingSupB")
            {
                this.Type = "real";
                this.HelpText = "The Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                this.TypeOverride = "";
                this.DefaultValue = 1f;
                this.MinValue = -1000f;
                this.DefaultMinValue = -1000f;
                // A null jsonData or a missing key keeps -1000. The override can only narrow the
                // range, so -500 is accepted, while -2000 logs a warning and leaves -1000.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var minValue = (float)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        this.MinValue = minValue;
                    }
                    else
                    {
                        // Invariant culture formats the numbers the same way on every editor
                        // locale, for example -1000 rather than a locale-specific form.
                        var message = "MappingSupB: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture);
                        PelretorLogger.Instance.Log(Category.Warning, message, null);
                    }
                }
                this.MaxValue = 1000f;
                this.DefaultMaxValue = 1000f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var maxValue = (float)jsonData.MaxValue;
                    // Mirrors the minimum check: 800 replaces the bound, while 1500 is rejected
                    // with a warning and 1000 stays.
                    if (maxValue <= MaxValue)
                    {
                        this.MaxValue = maxValue;
                    }
                    else
                    {
                        var message = "MappingSupB: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture);
                        PelretorLogger.Instance.Log(Category.Warning, message, null);
                    }
                }
                // Unlike the limits, the tick step is copied from JSON without any range check.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    this.TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // The JSON value is converted with Convert.ToBoolean; without the key, the
                    // setting stays visible.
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
