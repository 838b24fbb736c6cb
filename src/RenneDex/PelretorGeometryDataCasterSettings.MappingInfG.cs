/*
 * Builds one real-valued editor setting from an optional dynamic configuration object: the lowest
 * field value, which is shown as 0 in baked image data. The constructor sets fixed defaults first,
 * then lets each key that is present override one property. Configured limits are kept only within
 * -1000 to 1000, and a warning is logged otherwise.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorGeometryDataCasterSettings : PelretorSettings
	{
		public partial class PelretorMappingInfGEx : PelretorSettingsProperty
		{
			public PelretorMappingInfGEx(dynamic jsonData) : base("MappingInfG")
			{
				Type = "real";
				HelpText = "The inferior/minimum value of field values to map onto the image data range (0->1). The minimum value will be represented by 0 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
				TypeOverride = "";
				DefaultValue = 0.0f;

				MinValue = -1000.0f;
				DefaultMinValue = -1000.0f;
				// A null configuration or an absent key keeps the default. For example, -2000
				// fails the check, logs a warning and leaves -1000, while -50 is accepted.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					float customMinValue = (float)jsonData.MinValue;
					if (customMinValue >= MinValue)
					{
						MinValue = customMinValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, $"MappingInfG: Invalid MinValue {customMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
					}
				}

				MaxValue = 1000.0f;
				DefaultMaxValue = 1000.0f;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					float customMaxValue = (float)jsonData.MaxValue;
					// MaxValue still holds 1000 here, so 1500 is rejected with a warning and 800
					// is kept.
					if (customMaxValue <= MaxValue)
					{
						MaxValue = customMaxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, $"MappingInfG: Invalid MaxValue {customMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
					}
				}

				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
				}
				else
				{
					// An absent key gives a slider step of 0.1.
					TicksFrequencyValue = 0.1f;
				}

				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					// Convert.ToBoolean turns the dynamic value into a bool. An absent key leaves
					// the setting visible.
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
