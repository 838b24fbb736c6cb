/*
 * Builds the Z-coordinate setting of the manual remeshing start position by setting fixed
 * metadata, then overriding the limits, tick spacing and visibility from optional JSON. Each JSON
 * key is checked for presence before it is read, so a null jsonData or a missing key keeps the
 * hard-coded default.
 */
using System;
using System.Globalization;
using UnityEditor;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorRemeshingModeManualPositionZEx : PelretorSettingsProperty
        {
            public PelretorRemeshingModeManualPositionZEx(dynamic jsonData) : base("RemeshingModeManualPositionZ")
            {
                Type = "real";
                HelpText = "Z component was a 3-tuple real that acts as the marker designating remeshing processors starting position";
                TypeOverride = "";
                DefaultValue = 0.0f;
                MinValue = float.MinValue;
                DefaultMinValue = float.MinValue;
                // Any finite float passes this check, so only negative infinity or NaN (whose
                // comparison is false) is rejected, logged, and left as float.MinValue.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float MinValueVal = (float)jsonData.MinValue;
                    if (MinValueVal >= MinValue)
                        MinValue = MinValueVal;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "RemeshingModeManualPositionZ: Invalid MinValue " + MinValueVal.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                }

                // Mirrors the minimum: NaN or positive infinity from JSON is logged and the limit
                // stays at float.MaxValue.
                MaxValue = float.MaxValue;
                DefaultMaxValue = float.MaxValue;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float MaxValueVal = (float)jsonData.MaxValue;
                    if (MaxValueVal <= MaxValue)
                        MaxValue = MaxValueVal;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "RemeshingModeManualPositionZ: Invalid MaxValue " + MaxValueVal.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                }

                // Without a JSON value, the slider tick spacing falls back to 10.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                else
                    TicksFrequencyValue = 10.0f;

                // The setting is shown unless JSON supplies a Visible value that converts to
                // false.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }
        }
    }
}
