/*
 * Defines the "MappingSupA" setting, the field value that maps to 1 in the 0-to-1 image range. The
 * constructor first fixes the type, help text and a default of 1.0. It then lets optional settings
 * data narrow the built-in range of -1000 to 1000. It also lets that data set the slider step and
 * visibility. Each missing entry, or null data, keeps the built-in value.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorGeometryDataCasterSettings : PelretorSettings
	{

		#region Geometry Data Caster SUPERIOR value for mapping images

		public partial class PelretorMappingSupAEx : PelretorSettingsProperty
		{
            public PelretorMappingSupAEx(dynamic jsonData) : base("MappingSupA")
			{
				Type = "real";
				HelpText = "Property the Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
				TypeOverride = "";
				DefaultValue = 1.0f;

				// default minval
				MinValue = -1000.0f;
				// The built-in limit must be assigned before the settings data is read, because
				// the check below compares against it.
				DefaultMinValue = -1000.0f;

				// check if json has a different MinValue
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					float jsonMinValue = (float)jsonData.MinValue;

					// An override may only narrow the range, never widen it: -5 replaces -1000,
					// while -2000 is rejected with a warning and -1000 stays.
					if (jsonMinValue >= this.MinValue)
					{
						this.MinValue = jsonMinValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "MappingSupA: Invalid MinValue " + jsonMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
					}

				}

				MaxValue = 1000.0f;
				DefaultMaxValue = 1000.0f;

				// check if json has a different MaxValue
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					float jsonMaxValue = (float)jsonData.MaxValue;

					// Mirrors the minimum check: 900 replaces 1000, while 1500 is rejected with a
					// warning and 1000 stays.
					if (jsonMaxValue <= this.MaxValue)
					{
						this.MaxValue = jsonMaxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "MappingSupA: Invalid MaxValue " + jsonMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
				}

				// check if json has a different value
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
				}
				else
				{
					// defaults if nothing in json
					TicksFrequencyValue = 0.1f;
				}

				// check if json has a different value
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					// The value is converted through Convert.ToBoolean before it is stored.
					bool json = Convert.ToBoolean(jsonData.Visible);
					this.Visible = json;
				}
				else
				{
					// defaults if nothing in json
					Visible = true;
				}
			}
		}

		#endregion

	}
}
