/*
 * Builds the settings entry for the bone-reduction OnScreenSize target: a uint with default 300,
 * limits 20 to 4000 and a slider tick step of 10. Optional JSON-like data can override MinValue,
 * MaxValue, TicksFrequencyValue and Visible, and each key is checked with GetValue before it is
 * read.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorBoneSettings : PelretorSettings
	{
		#region Bone Reduction Target Settings

		// OnScreenSize reduction target whose limits and defaults may be overridden from JSON
		public partial class PelretorBoneReductionTargetOnScreenSizeEx : PelretorSettingsProperty
		{
			public PelretorBoneReductionTargetOnScreenSizeEx(dynamic jsonData) : base("BoneReductionTargetOnScreenSize")
			{
				Type = "uint";
				HelpText = "The OnScreenSize value, the maximum surface-deviation between the reduced geometry and the original.";
				TypeOverride = "";

				DefaultValue = 300;
				MinValue = 20;
				DefaultMinValue = 20;
				// The lower limit can only be raised: an override of 50 becomes MinValue, while 10
				// logs a warning and MinValue stays 20.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int min = (int)jsonData.MinValue;
					if (min >= MinValue)
					{
						MinValue = min;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning,
							$"BoneReductionTargetOnScreenSize: Invalid MinValue {min.ToString(CultureInfo.InvariantCulture)}, " +
							$"using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}", null);
					}
				}

				MaxValue = 4000;
				DefaultMaxValue = 4000;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int max = (int)jsonData.MaxValue;
					// The upper limit can only shrink: 3000 is taken, while 5000 logs a warning
					// and MaxValue stays 4000.
					if (max <= MaxValue)
					{
						MaxValue = max;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning,
							$"BoneReductionTargetOnScreenSize: Invalid MaxValue {max.ToString(CultureInfo.InvariantCulture)}, " +
							$"using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}", null);
					}
				}

				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else
				{
					// Without an override, the slider ticks every 10 units.
					TicksFrequencyValue = 10;
				}

				HasDependencyObject = true;

				// If the Visible key is missing, the entry is shown.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					Visible = (bool)Convert.ToBoolean(jsonData.Visible);
				}
				else
				{
					Visible = true;
				}
			}
		}
		#endregion Bone Reduction Target Settings
	}
}
