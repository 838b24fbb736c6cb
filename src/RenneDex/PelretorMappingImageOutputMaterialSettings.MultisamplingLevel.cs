/*
 * Builds the MultisamplingLevel property in its constructor. Fixed defaults are set first, then
 * each optional key in the dynamic data may replace one. Defaults must be assigned before the
 * checks, because overrides are compared against them.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
	{
		public partial class PelretorMultisamplingLevelEx : PelretorSettingsProperty
		{
			public PelretorMultisamplingLevelEx(dynamic jsonData) : base("MultisamplingLevel")
			{
				Type = "uint";
				HelpText = "The multi-sampling level of the output mapping image. Values 1-8 are accepted.";
				TypeOverride = "";
				
				DefaultValue = 2;
				MinValue = 1;
				DefaultMinValue = 1;
				// A key counts as present only when GetValue returns non-null, so absent keys
				// leave the default untouched.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int overrideMinValue = (int)jsonData.MinValue;
					
					// An override can only raise the floor: 0 fails and MinValue stays 1, while 3
					// is accepted.
					if (overrideMinValue >= MinValue)
					{
						MinValue = overrideMinValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, $"MultisamplingLevel: Invalid MinValue {overrideMinValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}");
					}
				}
				MaxValue = 8;
				DefaultMaxValue = 8;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int overrideMaxValue = (int)jsonData.MaxValue;
					
					// An override can only lower the ceiling: 16 is rejected and MaxValue stays 8,
					// while 4 is accepted.
					if (overrideMaxValue <= MaxValue)
					{
						MaxValue = overrideMaxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, $"MultisamplingLevel: Invalid MaxValue {overrideMaxValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}");
					}
				}

				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					// The slider step is taken as given, with no range check.
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else
				{
					TicksFrequencyValue = 1;
				}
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
