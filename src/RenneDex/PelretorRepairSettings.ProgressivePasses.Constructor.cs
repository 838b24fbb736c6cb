/*
 * Fills in the description of one integer setting, then overrides parts of it from optional
 * dynamic configuration data. Each key is applied only when the data is non-null and GetValue
 * reports it present; otherwise the built-in value stays. Bounds are assigned before their
 * overrides are read, because each override is checked against the bound already set.
 */
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorProgressivePassesEx : PelretorSettingsProperty
        {
            public PelretorProgressivePassesEx(dynamic jsonData) : base("ProgressivePasses")
            {
                this.Type = "uint";
                this.HelpText = "The number of progressive passes. Minimum is 1, but higher numbers give a better quality, at the expense of longer running time.";
                this.TypeOverride = "";

                this.DefaultValue = 3;

                this.MinValue = 1;
                this.DefaultMinValue = 1;
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MinValue") != null)
                    {
                        int MinValueInput = (int)jsonData.MinValue;
                        // This compares against the built-in minimum of 1, so input can only raise
                        // the lower bound: for example, 2 is accepted, while 0 is logged and 1 is
                        // kept.
                        if (MinValueInput >= this.MinValue)
                        {
                            this.MinValue = MinValueInput;
                        }
                        else
                        {
                            // Invariant culture keeps the logged numbers formatted the same
                            // whatever the editor locale.
                            PelretorLogger.Instance.Log(Category.Warning, "ProgressivePasses: Invalid MinValue " + MinValueInput.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                        }
                    }
                }

                this.MaxValue = 10;
                this.DefaultMaxValue = 10;

                if (jsonData != null)
                {
                    if (jsonData.GetValue("MaxValue") != null)
                    {
                        int MaxValueInput = (int)jsonData.MaxValue;
                        // The upper bound can only be lowered: 5 is accepted, while 12 is logged
                        // and 10 is kept. Each bound is checked only against its own default, not
                        // against the other bound.
                        if (MaxValueInput <= this.MaxValue)
                        {
                            this.MaxValue = MaxValueInput;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, "ProgressivePasses: Invalid MaxValue " + MaxValueInput.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                        }
                    }
                }
                // Tick spacing takes any integer from the data without a range check and falls
                // back to 1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    this.TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                else this.TicksFrequencyValue = 1;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a boolean or the strings "true" and "false" in any
                    // letter case.
                    this.Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    // By default, setting is visible
                    this.Visible = true;
                }
            }
        }
    }
}
