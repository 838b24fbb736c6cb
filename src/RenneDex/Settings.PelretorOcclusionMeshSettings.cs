/*
 * Builds the OnScreenSize slider setting from optional parsed configuration. It starts from fixed
 * defaults and overrides the limits, tick spacing and visibility only when the configuration
 * supplies that key. Limits can only be narrowed: a configured minimum below 20 or maximum above
 * 5000 is logged and the default is kept.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorOcclusionMeshSettings : PelretorSettings
    {
		#region constructors
		public partial class PelretorOnScreenSizeEx: PelretorSettingsProperty
		{
			public PelretorOnScreenSizeEx(dynamic jsonData) : base("OnScreenSize")
				{
				Type = "uint";
				HelpText = "The onscreen size (px) of the output utility mesh. This will determine triangle count and quality.";
				TypeOverride = "";
				DefaultValue = 100;
				MinValue = 20;
				DefaultMinValue = 20;
				// A null jsonData skips every override, so the hard-coded defaults below all
				// stand.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int jsonValue = (int)jsonData.MinValue;
					// For example, 50 becomes the minimum, while 10 logs a warning and the minimum
					// stays 20.
					if (jsonValue >= MinValue)
					{
						MinValue = jsonValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "OnScreenSize: Invalid MinValue " + jsonValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
					}
				}
				MaxValue = 5000;
				DefaultMaxValue = 5000;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int jsonValue = (int)jsonData.MaxValue;
					// For example, 8000 is rejected and logged, and the maximum stays 5000.
					if (jsonValue <= MaxValue)
					{
						MaxValue = jsonValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "OnScreenSize: Invalid MaxValue " + jsonValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
					}
				}
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else
				{
					TicksFrequencyValue = 10;
				}
				// Visible defaults to true when the key is absent.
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
		#endregion constructors
	}
}
