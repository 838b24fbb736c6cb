/*
 * Builds the property for the source texture coordinate level: the constructor sets fixed
 * defaults, then overrides the minimum, maximum, slider step and visibility from optional dynamic
 * configuration data. Configured limits are kept only inside the built-in range 0 to 255;
 * otherwise a warning is logged and the default stays.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
	{
		public partial class PelretorSourceTexCoordLevelEx : PelretorSettingsProperty
		{
			public PelretorSourceTexCoordLevelEx(dynamic jsonData) : base("SourceTexCoordLevel")
			{
				Type = "rid";
				HelpText = "The texture coordinate level used for fetching source texture coordinate.";
				TypeOverride = "";
				DefaultValue = 0;
				MinValue = 0;
				DefaultMinValue = 0;
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int min = (int)jsonData.MinValue;
					// A configured -1, for example, fails this check, is logged, and leaves
					// MinValue at 0.
					if (min >= MinValue)
					{
						MinValue = min;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "SourceTexCoordLevel: Invalid MinValue "+min.ToString(CultureInfo.InvariantCulture)+", using default value "+DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				
				MaxValue = 255;
				
				DefaultMaxValue = 255;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int max = (int)jsonData.MaxValue;
					// A configured 300 is rejected here, while 8 narrows the range to 0 to 8.
					if (max <= MaxValue)
					{
						MaxValue = max;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "SourceTexCoordLevel: Invalid MaxValue "+max.ToString(CultureInfo.InvariantCulture)+", using default value "+DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}

				
				// Without a configured step, the slider advances by 1.
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;	
				}
				else
				{
					TicksFrequencyValue = 1;
				}
				// Visibility goes through Convert.ToBoolean; when it is absent, the property stays
				// shown.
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
