/*
 * Builds one editor setting from optional parsed data. The constructor fills fixed metadata and
 * built-in bounds, then lets each key found in the data adjust them. A key is read only when the
 * data is non-null and GetValue finds it, so a missing key keeps the built-in value.
 */
using Pelretor.Unity.EditorPlugin;
using System;

namespace RenneDex
{
	/// <summary>
	/// Pelretor Occlusion mesh settings representation.
	/// </summary>
	public partial class PelretorOcclusionMeshSettings : PelretorSettings
	{
		/// <summary>
		/// Pelretor OcclusionMesh OnScreenErrorTolerance class wrapper
		/// </summary>
		public partial class PelretorOnScreenErrorToleranceEx : PelretorSettingsProperty
		{
			/// <summary>
			/// Init class using JSON data
			/// </summary>
			/// <param name="jsonData">Jsondata</param>
			public PelretorOnScreenErrorToleranceEx(dynamic jsonData) : base("OnScreenErrorTolerance")
			{
				Type = "uint";
				HelpText = "The OnScreenErrorTolerance determines how large of an error that is tolerated, in pixels. Valid range is 1-50. Since this setting is based around the absolute worst-case scenario, you can usually get good results at relatively high tolerances.";
                TypeOverride = "";

				DefaultValue = 10;

				MinValue = 1;
				DefaultMinValue = 1;

				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					var userMinValue = (int)jsonData.MinValue;
					// Compared with the built-in minimum of 1, so data can only raise it: 5 gives
					// a range of 5 to 50, while 0 keeps 1 and logs a warning.
					if (userMinValue >= MinValue)
					{
						MinValue = userMinValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "OnScreenErrorTolerance: Invalid MinValue " + userMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
				}

				MaxValue = 50;
				DefaultMaxValue = 50;

				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					var userMaxValue = (int)jsonData.MaxValue;
					// Mirrors the minimum check in reverse, so data can only lower the maximum: 30
					// ends the range at 30, while 60 keeps 50.
					if (userMaxValue <= MaxValue)
					{
						MaxValue = userMaxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "OnScreenErrorTolerance: Invalid MaxValue " + userMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
				}

				// The slider step is taken as given, and it is 1 when the key is absent.
				if (jsonData !=null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else
				{
					TicksFrequencyValue = 1;
				}

				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					// Convert.ToBoolean turns the stored value into a flag, and the setting is
					// shown when the key is absent.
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
