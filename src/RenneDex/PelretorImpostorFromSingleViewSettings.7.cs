/*
 * Builds the "real"-typed property for the X component of a view direction from fixed defaults:
 * value 0, range -1 to 1, tick step 0.1 and visible. Optional dynamic JSON data may override each
 * of these, but configured limits may only narrow the range, and wider ones are logged as
 * warnings.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
	{
		public partial class PelretorViewDirectionXEx : PelretorSettingsProperty
		{
			/// <summary>
			/// jsonData may be null, in which case every default holds; members are looked up at
			/// runtime through dynamic binding.
			/// </summary>
			public PelretorViewDirectionXEx(dynamic jsonData) : base("ViewDirectionX")
			{
				base.Type = "real";
				base.HelpText = "The X component of the ViewDirection vector. The ViewDirection determines how the resulting impostor geometry will be oriented. The billboard will be perpendicular to this vector.";
				base.TypeOverride = "";
				base.DefaultValue = 0f;
				base.MinValue = -1f;
				base.DefaultMinValue = -1f;
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					float minValue = (float)jsonData.MinValue;
					// A minimum of -0.5 is accepted, while -2 is logged and -1 stays.
					if (minValue >= base.MinValue)
					{
						base.MinValue = minValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionX: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + base.DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				base.MaxValue = 1f;
				base.DefaultMaxValue = 1f;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					float maxValue = (float)jsonData.MaxValue;
					// As with the minimum, 0.5 is accepted, while 1.5 is logged and 1 stays.
					if (maxValue <= base.MaxValue)
					{
						base.MaxValue = maxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionX: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + base.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					// The configured step is used as given, with no range check.
					base.TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
				}
				else
				{
					base.TicksFrequencyValue = 0.1f;
				}
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					// Convert.ToBoolean also accepts the strings "true" and "false".
					base.Visible = Convert.ToBoolean(jsonData.Visible);
				}
				else
				{
					base.Visible = true;
				}
			}
		}
	}
}
