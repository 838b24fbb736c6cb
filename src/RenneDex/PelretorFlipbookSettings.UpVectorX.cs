/*
 * Sets up the X part of the up vector as a real-valued slider property, starting from built-in
 * defaults and overriding them from an optional JSON object. JSON bounds are accepted only when
 * they stay within -1 to 1; otherwise a warning is logged and the built-in bound is kept. Tick
 * step and visibility are taken from JSON when present, falling back to 0.1 and visible.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;
using UnityEditor;
using UnityEngine;
using static RenneDex.PelretorFlipbookSettings;

namespace RenneDex
{
	public partial class PelretorFlipbookSettings : PelretorSettings
	{
		public partial class PelretorUpVectorXEx : PelretorSettingsProperty
		{
			/// <summary>
			/// The slider for setting the up vector X value.
			/// </summary>
			/// <param name="jsonData">The JSON configuration file.</param>
			public PelretorUpVectorXEx(dynamic jsonData) : base("UpVectorX")
			{
				Type = "real";
				HelpText = "The views are rotated around the up vector and the rendered images are oriented with the up vector.";
				TypeOverride = "";
				DefaultValue = 0f;
				MinValue = -1f;
				DefaultMinValue = -1f;
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					float jsonMin = (float)jsonData.MinValue;
					// A JSON minimum of -0.5 is accepted, while -2 fails this check and MinValue
					// stays at -1.
					if (jsonMin >= MinValue)
					{
						MinValue = jsonMin;
					}
					else
					{
						// The invariant culture keeps the logged numbers in the same format
						// whatever the editor's locale.
						PelretorLogger.Instance.Log(Category.Warning, "UpVectorX: Invalid MinValue " + jsonMin.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				MaxValue = 1f;
				DefaultMaxValue = 1f;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					float jsonMax = (float)jsonData.MaxValue;
					// A JSON maximum of 0.5 narrows the slider, while 2 is rejected and MaxValue
					// stays at 1.
					if (jsonMax <= MaxValue)
					{
						MaxValue = jsonMax;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "UpVectorX: Invalid MaxValue " + jsonMax.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
				}
				else
				{
					TicksFrequencyValue = 0.1f;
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
