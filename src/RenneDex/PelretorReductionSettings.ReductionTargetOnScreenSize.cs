/*
 * Builds the on-screen size property from built-in values, then lets an optional dynamic JSON
 * object override its limits, tick spacing and visibility. The constructor sets type, help text
 * and default value first, then reads each JSON entry in turn. A MinValue below the floor of 20 or
 * a MaxValue above the ceiling of 100000 is rejected with a warning, and the built-in limit is
 * kept. When jsonData is null, every value stays at its built-in setting.
 */
namespace RenneDex
{
    using System;
    using System.Globalization;

    using Pelretor.Unity.EditorPlugin;

    /// <summary>
    /// Stores settings for Pelretor's reduction.
    /// </summary>
    public partial class PelretorReductionSettings : PelretorSettings
    {
        /// <summary>
        /// Class that has settings for ReductionTargetOnScreenSize.
        /// </summary>
        public partial class PelretorReductionTargetOnScreenSizeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="PelretorReductionSettings.PelretorReductionTargetOnScreenSizeEx" /> class.
            /// </summary>
            /// <param name="jsonData">Json data from Setting file.</param>
            public PelretorReductionTargetOnScreenSizeEx(dynamic jsonData)
                :
            base("ReductionTargetOnScreenSize")
            {
                // Populate uias data.
                this.Type = "uint";
                this.HelpText = "The OnScreenSize value, used to calculate the maximum surface-deviation allowed, by assuming errors less than 1 pixel onscreen will not be noticeable.";
                this.TypeOverride = string.Empty;
                this.DefaultValue = 300;
                this.MinValue = 20;
                // DefaultMinValue keeps the built-in floor even after MinValue is raised from
                // JSON.
                this.DefaultMinValue = 20;
                // The override is read only when jsonData exists and GetValue finds a non-null
                // MinValue entry.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int tempMinValue = jsonData.MinValue;
                    // The JSON value can only raise the floor. For example, 50 becomes the
                    // minimum, while 10 is logged and 20 stays.
                    if (tempMinValue >= this.MinValue)
                    {
                        this.MinValue = tempMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ReductionTargetOnScreenSize: Invalid MinValue " + tempMinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                this.MaxValue = 100000;
                this.DefaultMaxValue = 100000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int tempMaxValue = jsonData.MaxValue;
                    // The JSON value can only lower the ceiling. For example, 5000 is taken, while
                    // 200000 is logged and 100000 stays.
                    if (tempMaxValue <= this.MaxValue)
                    {
                        this.MaxValue = tempMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ReductionTargetOnScreenSize: Invalid MaxValue " + tempMaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The dynamic JSON value is converted at runtime. Without an entry, the
                    // spacing is 10.
                    this.TicksFrequencyValue = jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 10;
                }

                this.HasDependencyObject = true;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean turns the dynamic JSON value into a bool. Without an
                    // entry, the property is shown.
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
