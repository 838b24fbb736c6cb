/*
 * Builds one editor setting, a real-valued depth offset, from optional dynamic configuration data.
 * The constructor first sets fixed defaults, then lets the data narrow the minimum and maximum,
 * set the slider step and set visibility. Each override applies only when its key is present, so
 * null data leaves every default in place.
 */
using System;
using System.Globalization;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
	{
		public partial class PelretorTightFittingDepthOffsetEx : PelretorSettingsProperty
		{
			public PelretorTightFittingDepthOffsetEx(dynamic jsonData) : base("TightFittingDepthOffset")
			{
				Type = "real";
				HelpText = "This determines where the impostor will end up in depth. 0 is 'center', 1 is 'front' and -1 is 'back'.";
				TypeOverride = "";
				DefaultValue = 0.0f;
				MinValue = -1f;
				DefaultMinValue = -1f;
				if (jsonData != null)
				{
					if (jsonData.GetValue("MinValue") != null)
					{
						float dataInt = (float)jsonData.MinValue;
						// A configured minimum is kept only if it narrows the range: -0.5 replaces
						// -1, while -2 is rejected with a warning and -1 stays.
						if (dataInt >= MinValue)
						{
							MinValue = dataInt;
						}
						else
						{
							//警告を出し、デフォルトを使用する
							PelretorLogger.Instance.Log(Category.Warning, "TightFittingDepthOffset: Invalid MinValue " + dataInt.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
						}
					}
				}
				MaxValue = 1f;
				DefaultMaxValue = 1f;
				if (jsonData != null)
				{
					if (jsonData.GetValue("MaxValue") != null)
					{
						float dataInt = (float)jsonData.MaxValue;
						// Mirrors the minimum check, so only values at or below 1 are kept.
						if (dataInt <= MaxValue)
						{
							MaxValue = dataInt;
						}
						else
						{
							//警告を出し、デフォルトを使用する
							PelretorLogger.Instance.Log(Category.Warning, "TightFittingDepthOffset: Invalid MaxValue " + dataInt.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
						}
					}
				}
				// Missing data or a missing key gives a slider step of 0.1.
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
					// Visibility defaults to shown unless the data sets it.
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
