/*
 * Builds the editor setting for the highest field value mapped onto the 0–1 image range, a real
 * number that defaults to 1. The constructor first fills in fixed metadata, then applies optional
 * overrides from the passed configuration data, each checked only when its key is present. Range
 * overrides can only tighten the built-in bounds of -1000 to 1000.
 */
using Pelretor.Unity.EditorPlugin;
using System;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingSupREx : PelretorSettingsProperty
        {
            /// <summary>
            /// When jsonData is null, every override below is skipped and only the built-in values
            /// apply.
            /// </summary>
            public PelretorMappingSupREx(dynamic jsonData) : base("MappingSupR")
            {
                Type = "real";
                HelpText = "The Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                TypeOverride = "";
                DefaultValue = 1f;

                MinValue = -1000f;

				DefaultMinValue = -1000f;

				if (jsonData!= null && jsonData.GetValue("MinValue") != null)
					{
						float parsedMinValue = jsonData.MinValue;
						// The override is accepted only at or above -1000, so the range can only
						// narrow: -50 is kept, while -2000 is logged and -1000 stays.
						if (parsedMinValue >= MinValue)
						{
							MinValue = parsedMinValue;
						}
						else
						{
							PelretorLogger.Instance.Log(Category.Warning, "MappingSupR: Invalid MinValue " + parsedMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
						}
					}

				MaxValue = 1000f;

				DefaultMaxValue = 1000f;

				if (jsonData!= null && jsonData.GetValue("MaxValue") != null)
					{
						float parsedMaxValue = jsonData.MaxValue;
						// This mirrors the minimum check: 500 is kept, while 2000 is logged and
						// 1000 stays.
						if (parsedMaxValue <= MaxValue)
						{
							MaxValue = parsedMaxValue;
						}
						else
						{
							PelretorLogger.Instance.Log(Category.Warning, "MappingSupR: Invalid MaxValue " + parsedMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
						}
					}
                // The tick step for the slider falls back to 0.1 when the key is absent.
                if (jsonData!= null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

                // The setting is hidden only when an explicit Visible value converts to false.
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
