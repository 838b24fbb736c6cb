/*
 * Builds one remeshing setting: an unsigned-integer pixel limit with default 5000, range 20 to
 * 10000 and slider step 10. Optional settings data, read dynamically in the constructor, may raise
 * the minimum, lower the maximum, change the step or hide the setting. A bound that would widen
 * the range is logged as a warning and the default kept.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorMaxDerivedOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorMaxDerivedOnScreenSizeEx(dynamic jsonData) : 
              base("MaxDerivedOnScreenSize")
            {
                this.Type = "uint";
                this.HelpText = "When using RemeshingTarget 'MaxDeviation', the upper limit of the internal 'OnScreenSize' derived from 'MaxDeviation' and the scene size. Allowed values are in the range 20 to 10000 pixels.";
                this.TypeOverride = "";
                this.DefaultValue = 5000;
                this.MinValue = 20;
                this.DefaultMinValue = 20;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    // A supplied minimum is kept only if it is at least the current floor of 20:
                    // 50 becomes the new minimum, while 10 is rejected with a warning and 20
                    // stays.
                    if (!(minValue < this.MinValue))
                        this.MinValue = minValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "MaxDerivedOnScreenSize: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                }
                this.MaxValue = 10000;
                this.DefaultMaxValue = 10000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // Mirrors the minimum check: 8000 narrows the maximum, while 12000 is logged
                    // and 10000 stays.
                    if (!(maxValue > this.MaxValue))
                        this.MaxValue = maxValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "MaxDerivedOnScreenSize: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                }
                // Each optional key is tested with GetValue first, so a missing key falls back to
                // the default here and below.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    this.TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                else
                    this.TicksFrequencyValue = 10;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    this.Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                else
                    this.Visible = true;
            }
        }
    }
}
