/*
 * Defines one reduction setting, a real-valued weight for sub-geometry boundaries, whose
 * constructor fills in defaults and then applies any overrides found in the dynamic settings data.
 * Range overrides may only narrow the 0 to 10 range, and rejected values are logged as warnings
 * while the defaults stay. Tick frequency and visibility fall back to 1.0 and true when absent.
 */
using System;

using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	/// <summary>
	/// Contains all settings available for Reduction
	/// </summary>
	public partial class PelretorReductionSettings : PelretorSettings
	{
		/// <summary>
		/// Importance of the boundaries between different sub-geometries (e.g. LODs).
		/// </summary>
		public partial class PelretorGroupImportanceEx : PelretorSettingsProperty
		{
			/// <summary>
			/// jsonData may be null, in which case every value keeps its default; each key is
			/// checked with GetValue before its member is read.
			/// </summary>
			public PelretorGroupImportanceEx(dynamic jsonData) : base("GroupImportance")
			{
				Type = "real";
				HelpText = "The importance value of the boundary between triangles from different sub-geometries. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";

				TypeOverride = "";
				DefaultValue = 1.0f;
				MinValue = 0.0f;
				DefaultMinValue = 0.0f;

				if (jsonData != null)
				{					
					if (jsonData.GetValue("MinValue") != null)
					{
						var newMinValue = (float)jsonData.MinValue;
						// MinValue is still 0 here, so a loaded minimum can only raise the floor:
						// -1 is rejected with a warning, while 0.5 is kept.
						if (newMinValue >= MinValue)
						{
							MinValue = newMinValue;
						}
						else
						{
							PelretorLogger.Instance.Log(Category.Warning, $"GroupImportance: Invalid MinValue {newMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
						}
					}
				}

				MaxValue = 10.0f;
				DefaultMaxValue = 10.0f;
				if (jsonData != null)
				{					
					if (jsonData.GetValue("MaxValue") != null)
					{
						var newMaxValue = (float)jsonData.MaxValue;
						// Mirrors the minimum check: 8 is accepted, while 12 is rejected and the
						// maximum stays 10.
						if (newMaxValue <= MaxValue)
						{
							MaxValue = newMaxValue;
						}
						else
						{
							PelretorLogger.Instance.Log(Category.Warning, $"GroupImportance: Invalid MaxValue {newMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
						}
					}
				}

				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
				}
				else
				{
					TicksFrequencyValue = 1.0f;
				}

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
