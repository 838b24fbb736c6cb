/*
 * Builds the settings property that picks which texture coordinate level chart aggregation reads
 * charts from. It sets a fixed type, help text and default level of 0. Optional JSON data can then
 * narrow the limits, set the slider tick spacing and set visibility. A JSON minimum below -1 or
 * maximum above 255 is logged as a warning and the default limit stays.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorChartAggregatorSettings : PelretorSettings
	{
		// ReSharper disable once InconsistentNaming
		public partial class PelretorOriginalTexCoordLevelEx : PelretorSettingsProperty
		{
			public PelretorOriginalTexCoordLevelEx(dynamic jsonData) : base("OriginalTexCoordLevel")
			{
				Type = "rid";

				HelpText = "Only used when the TexCoordGeneratorType is ChartAggregator. Set the texture coordinate level to get charts from. If the ChartAggregatorOriginalTexCoordName ha been set, the ChartAggregatorOriginalTexCoordLevel is not used.";

				TypeOverride = "";

				DefaultValue = 0;

				MinValue = -1;

				DefaultMinValue = -1;

				// When jsonData is null, every JSON-driven value below keeps its default.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int minValue = (int)jsonData.MinValue;
					// This compares against the -1 set just above, so a JSON MinValue of 0 is
					// taken and -2 is rejected.
					if (minValue >= MinValue)
					{
						MinValue = minValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning,
							"OriginalTexCoordLevel: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " +
							DefaultMinValue.ToString(CultureInfo.InvariantCulture)
						);
					}
				}

				MaxValue = 255;
				
				DefaultMaxValue = 255;
				
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int maxValue = (int)jsonData.MaxValue;
					// A JSON MaxValue of 8 replaces 255, while 300 is rejected.
					if (maxValue <= MaxValue)
					{
						MaxValue = maxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning,
							"OriginalTexCoordLevel: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " +
							DefaultMaxValue.ToString(CultureInfo.InvariantCulture)
						);	
					}
				}

				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else
				{
					TicksFrequencyValue = 1;
				}

				// Convert.ToBoolean accepts a boolean or the string "true" or "false".
				if (jsonData != null && jsonData.GetValue("Visible") != null)
					Visible = Convert.ToBoolean(jsonData.Visible);
				else
					Visible = true;
			}
		}
	}
}
