/*
 * Builds the rays-per-pixel setting with a fixed type, help text and default of 64, then applies
 * optional overrides from a dynamic JSON object. Limits can only narrow the built-in range of 0 to
 * 256: an out-of-range limit is logged and ignored. A null object or missing key keeps the
 * built-in value.
 */
using System;
using UnityEngine;
using UnityEditor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
	{
		public partial class PelretorRaysPerPixelEx : PelretorSettingsProperty
		{
			public PelretorRaysPerPixelEx(dynamic jsonData)
				: base("RaysPerPixel")
			{
				Type = "uint";
				HelpText = "This determines how many rays are traced per pixel (or subpixel) to evaluate the occlusion.";
				TypeOverride = "";
				DefaultValue = 64;
				MinValue = 0;
				DefaultMinValue = 0;

				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					// The cast on a dynamic value is bound at runtime, so a value that cannot
					// convert to int throws here.
					int value = (int)jsonData.MinValue;

					// For example, 10 becomes the new minimum, while -5 logs a warning and leaves
					// 0.
					if (value >= MinValue)
						MinValue = value;
					else
						PelretorLogger.Instance.Log(Category.Warning, "RaysPerPixel: Invalid MinValue " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
				}

				MaxValue = 256;
				DefaultMaxValue = 256;

				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int value = (int)jsonData.MaxValue;

					// For example, 128 is accepted, while 512 is logged and 256 stays.
					if (value <= MaxValue)
						MaxValue = value;
					else
						PelretorLogger.Instance.Log(Category.Warning, "RaysPerPixel: Invalid MaxValue " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
				}

				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else
				{
					// With no template value, the slider step is 1.
					TicksFrequencyValue = 1;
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
