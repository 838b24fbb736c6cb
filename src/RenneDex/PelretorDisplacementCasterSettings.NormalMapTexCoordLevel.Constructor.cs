/*
 * Builds the texture coordinate level option with fixed defaults, then lets optional configuration
 * data narrow its limits and set its slider step and visibility. Configured limits are accepted
 * only inside the built-in range of -1 to 255; a value outside it logs a warning and keeps the
 * default. Null data leaves every default in place.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorNormalMapTexCoordLevelEx : PelretorSettingsProperty
        {
            public PelretorNormalMapTexCoordLevelEx(dynamic jsonData) : base("NormalMapTexCoordLevel")
            {
                Type = "rid";
                HelpText = "The texture coordinate level to use for the tangent space displacement vectors.";
                TypeOverride = "";
                DefaultValue = -1;
                MinValue = -1;
                DefaultMinValue = -1;if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					// A configured minimum replaces -1 only when it is not below it: 0 is taken,
					// while -5 is rejected with a warning.
					if (!((int)(jsonData.MinValue) < MinValue))
					{
						MinValue = (int)(jsonData.MinValue);
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "NormalMapTexCoordLevel: Invalid MinValue " + ((int)(jsonData.MinValue)).ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
                MaxValue = 255;
                DefaultMaxValue = 255;if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					// This mirrors the minimum rule for the maximum: 200 is taken, while 300 is
					// rejected.
					if (!((int)(jsonData.MaxValue) > MaxValue))
					{
						MaxValue = (int)(jsonData.MaxValue);
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "NormalMapTexCoordLevel: Invalid MaxValue " + ((int)(jsonData.MaxValue)).ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)(jsonData.TicksFrequencyValue);
				}
				else
				{
					// Without a configured step, the slider moves by one level.
					TicksFrequencyValue = 1;
				}if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					Visible = (bool)(Convert.ToBoolean(jsonData.Visible));
				}
				else
				{
					Visible = true;
				}
            }
        }
    }
}
