/*
 * Builds the on-screen-size setting as an unsigned integer with help text, a default of 300,
 * limits of 20 to 100000 and a slider step, then lets optional JSON data adjust them. JSON limits
 * may only narrow the built-in range; an out-of-range value logs a warning and keeps the built-in
 * limit. The step and visibility come from the JSON when present, or else 10 and true.
 */
namespace RenneDex
{
    using System;
    using System.Globalization;

    using Pelretor.Unity.EditorPlugin;

    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorReductionTargetOnScreenSizeEx(dynamic jsonData) : base("ReductionTargetOnScreenSize")
            {
                Type = "uint";
                HelpText = "The OnScreenSize value, used to calculate the maximum surface-deviation " +
                    "allowed, by assuming errors less than 1 pixel onscreen will not be noticeable.";
                
                TypeOverride = "";
                DefaultValue = 300;
                MinValue = 20;
                DefaultMinValue = 20;
                // A null jsonData or an absent key leaves the built-in minimum of 20 in place.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;

                    // Checked against the built-in 20, so a JSON value of 50 becomes the minimum,
                    // while 10 logs a warning and the minimum stays 20.
                    if (minValue >= MinValue)
                    {
                        this.MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ReductionTargetOnScreenSize: Invalid MinValue " +
                            minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(
                            CultureInfo.InvariantCulture), null);
                    }
                }
                MaxValue = 100000;
                DefaultMaxValue = 100000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;

                    // Only a value at or below 100000 is taken, so 5000 becomes the maximum, while
                    // 200000 logs a warning and keeps 100000.
                    if (maxValue <= MaxValue)
                    {
                        this.MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ReductionTargetOnScreenSize: Invalid MaxValue " +
                            maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(
                            CultureInfo.InvariantCulture), null);
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 10;
                }
                HasDependencyObject = true;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Unlike the numeric fields, which are cast to int, visibility goes through
                    // Convert.ToBoolean to turn the JSON value into a flag.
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
