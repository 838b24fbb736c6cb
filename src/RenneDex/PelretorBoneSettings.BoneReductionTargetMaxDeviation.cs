/*
 * Defines one bone-reduction setting whose constructor starts from fixed defaults and then
 * overrides each value from the optional configuration object when that key is present. The two
 * limits are checked against the built-in bounds, while the slider step and visibility are taken
 * as given. Each key is read on its own, so a null object leaves every value at its default.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public partial class PelretorBoneReductionTargetMaxDeviationEx : PelretorSettingsProperty
        {
            public PelretorBoneReductionTargetMaxDeviationEx(dynamic jsonData) : base("BoneReductionTargetMaxDeviation")
            {
                Type = "real";
                HelpText = "The MaxDeviation value, the maximum surface-deviation between the reduced geometry and the original.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                MinValue = 0.0f;
                DefaultMinValue = 0f;
                // MinValue must be set before this check because the comparison uses it: a
                // configured -5 fails the 0 bound, logs a warning and keeps 0, while 2 replaces
                // it.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float number = (float)jsonData.MinValue;
                    if (number >= MinValue)
                    {
                        MinValue = number;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "BoneReductionTargetMaxDeviation: Invalid MinValue " + number.ToString(CultureInfo.InvariantCulture) + ", using default value " + (DefaultMinValue.ToString(CultureInfo.InvariantCulture)), null);
                    }
                }
                MaxValue = 100.0f;
                DefaultMaxValue = 100.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float number = (float)jsonData.MaxValue;
                    // Only values at or under 100 are accepted, so 150 logs a warning and keeps
                    // 100, while 50 narrows the range.
                    if (number <= MaxValue)
                    {
                        MaxValue = number;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "BoneReductionTargetMaxDeviation: Invalid MaxValue " + number.ToString(CultureInfo.InvariantCulture) + ", using default value " + (DefaultMaxValue.ToString(CultureInfo.InvariantCulture)), null);
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The step is taken without any range check, and 0.1 is used when the key is
                    // absent.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                HasDependencyObject = true;
                // Visibility is true unless the configuration supplies a value.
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
