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
				this.DefaultValue = 0f;
				this.MinValue = -1f;
				this.DefaultMinValue = -1f;
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					float minValue = (float)jsonData.MinValue;
					// A minimum of -0.5 is accepted, while -2 is logged and -1 stays.
					if (minValue >= this.MinValue)
					{
						this.MinValue = minValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionX: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				this.MaxValue = 1f;
				this.DefaultMaxValue = 1f;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					float maxValue = (float)jsonData.MaxValue;
					// As with the minimum, 0.5 is accepted, while 1.5 is logged and 1 stays.
					if (maxValue <= this.MaxValue)
					{
						this.MaxValue = maxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionX: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					// The configured step is used as given, with no range check.
					this.TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
				}
				else
				{
					this.TicksFrequencyValue = 0.1f;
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
