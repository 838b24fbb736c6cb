/*
 * Builds the MaxDeviation setting from optional configuration data: fixed defaults are assigned
 * first, then each field present in jsonData overrides its default. A configured MinValue below 0
 * or MaxValue above float.MaxValue is rejected with a warning, and the default is kept.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorHighDensityMeshReductionSettings : PelretorSettings
	{
		public partial class PelretorMaxDeviationEx : PelretorSettingsProperty
		{
			public PelretorMaxDeviationEx(dynamic jsonData) : base("MaxDeviation")
			{
				Type = "real";
				HelpText = "The MaxDeviation value, the maximum surface-deviation between the reduced geometry and the original.";
				TypeOverride = "";
				DefaultValue = 1f;
				MinValue = 0f;
				DefaultMinValue = 0f;
				// A null jsonData or a missing key keeps the default; for example, a MinValue of
				// -0.5 fails the >= 0 check, so MinValue stays 0 and a warning is logged.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					float minValue = (float)jsonData.MinValue;
					if (minValue >= MinValue)
					{
						MinValue = minValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, $"MaxDeviation: Invalid MinValue {minValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
					}
				}
				MaxValue = float.MaxValue;
				DefaultMaxValue = float.MaxValue;
				// The upper limit is checked in the same way, but against float.MaxValue instead
				// of zero.
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					float maxValue = (float)jsonData.MaxValue;
					if (maxValue <= MaxValue)
					{
						MaxValue = maxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, $"MaxDeviation: Invalid MaxValue {maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
					}
				}
				// Without a configured step, the slider moves in steps of 0.1.
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
					TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
				else TicksFrequencyValue = 0.1f;
				HasDependencyObject = true;
				// Visible defaults to true when jsonData or its Visible key is missing.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
					Visible = Convert.ToBoolean(jsonData.Visible);
				else Visible = true;
			}
		}
	}
}
