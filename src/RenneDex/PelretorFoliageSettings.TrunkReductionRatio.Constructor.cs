/*
 * Defines the trunk reduction ratio setting as a real-valued property with a default of 0.5 and a
 * built-in range of 0 to 1, then lets optional JSON data adjust it. The JSON can raise the minimum
 * or lower the maximum, but a value outside the built-in range is logged as a warning and the
 * built-in limit stays. The slider step and visibility are taken from the JSON when present,
 * otherwise 0.1 and visible.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System;

using UnityEngine;
using UnityEditor.SceneManagement;
using UnityEditor;
using System.Linq;

namespace RenneDex
{        
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorTrunkReductionRatioEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null; each override applies only when GetValue finds its key.
            /// </summary>
            public PelretorTrunkReductionRatioEx(dynamic jsonData) : base("TrunkReductionRatio")
            {
                Type = "real";
                HelpText = "Determines the triangle reduction ratio for the trunk part that has been separated from the foliage part based on the 'separate foliage' settings.";
                TypeOverride = "";
                DefaultValue = 0.5f;

                MinValue = 0.0f;
                DefaultMinValue = 0.0f;

                // A JSON minimum must not fall below 0: 0.2 narrows the range to 0.2–1, while -0.1
                // is logged and 0 is kept.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float JSONMinValue = (float)jsonData.MinValue;
                    if (JSONMinValue >= MinValue)
                    {
                        MinValue = JSONMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"TrunkReductionRatio: Invalid MinValue {JSONMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                    }
                }

                MaxValue = 1.0f;
                DefaultMaxValue = 1.0f;

                // A JSON maximum must not exceed 1: 0.8 gives 0–0.8, while 1.5 is logged and 1.0
                // is kept.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float JSONMaxValue = (float)jsonData.MaxValue;
                    if (JSONMaxValue <= MaxValue)
                    {
                        MaxValue = JSONMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"TrunkReductionRatio: Invalid MaxValue {JSONMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                    }
                }

                // The step is taken from the JSON as is, with no range check against the limits.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean turns the JSON value into the visibility flag.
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
