/*
 * Builds the editor property for the impostor radius: type, help text and defaults are set first,
 * then optional JSON can narrow the range and set the tick step and visibility. A JSON minimum is
 * kept only if it is at least the default of 0, and a maximum only if it is at most the default;
 * otherwise a warning is logged and the default stays.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
	{
		public partial class PelretorOverrideRadiusEx : PelretorSettingsProperty
		{
			public PelretorOverrideRadiusEx(dynamic jsonData) : base("OverrideRadius")
			{
                this.Type = "real";
                this.HelpText = "If UseOverrideCenterAndRadius is enabled, the OverrideRadius value determines the size of the impostor. If OverrideRadius is equal to 0 then the radius will be automatically calculated internally to contain the entire scene.";
                this.TypeOverride = "";
                this.DefaultValue = 0f;
                this.MinValue = 0f;
				this.DefaultMinValue = 0f;
				// Example: a MinValue of -1 fails the test against 0, so a warning is logged and
				// MinValue stays 0, while a MinValue of 2 is taken as is.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					float minValue = (float)jsonData.MinValue;
					if (minValue >= this.MinValue)
					{
						this.MinValue = minValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, $"OverrideRadius: Invalid MinValue {minValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
					}
				}
				// Largest finite float, so the range has no practical upper bound unless the JSON
				// lowers it.
				this.MaxValue = 340282346999999984391321947108527833088f;
				this.DefaultMaxValue = 340282346999999984391321947108527833088f;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					float maxValue = (float)jsonData.MaxValue;
					// Any finite value passes, while positive infinity or NaN fails the comparison
					// and keeps the default.
					if (maxValue <= this.MaxValue)
					{
						this.MaxValue = maxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, $"OverrideRadius: Invalid MaxValue {maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
					}
				}
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    this.TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Tick step used when the JSON gives none.
                    this.TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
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
