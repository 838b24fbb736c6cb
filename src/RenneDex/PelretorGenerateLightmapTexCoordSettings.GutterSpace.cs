/*
 * Builds the GutterSpace setting for lightmap UV generation from optional configuration data. The
 * constructor sets the type, help text and a default of 4 pixels. It then lets the data narrow the
 * 0 to 10 range and set the tick step and visibility. A null jsonData, or a missing key, keeps the
 * built-in value.
 */
using System;
using Pelretor.Unity.EditorPlugin;
using System.Globalization;

namespace RenneDex
{	
	public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
	{
		public partial class PelretorGutterSpaceEx : PelretorSettingsProperty
		{
			public PelretorGutterSpaceEx(dynamic jsonData) : base("GutterSpace")
			{
				Type = "uint";
				HelpText = "The minimum number of pixels between charts of the output mapping image.";
				TypeOverride = "";
				DefaultValue = Convert.ToInt32(4);
				MinValue = 0;
				DefaultMinValue = 0;
				// A configured minimum is taken only if it is at least 0; for example, -2 logs a
				// warning and MinValue stays 0.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int minValue = (int)jsonData.MinValue;
					if (minValue >= MinValue)
						MinValue = minValue;
					else
						PelretorLogger.Instance.Log(Category.Warning, "GutterSpace: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
				}
				MaxValue = 10;
				DefaultMaxValue = 10;
				// Only a maximum of at most 10 is accepted; 12 logs a warning and keeps 10.
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int maxValue = (int)jsonData.MaxValue;
					if (maxValue <= MaxValue)
						MaxValue = maxValue;
					else
						PelretorLogger.Instance.Log(Category.Warning, "GutterSpace: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
				}
				// The tick step falls back to 1 when it is not configured.
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				else
					TicksFrequencyValue = 1;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }
		}
	}

}
