/*
 * Builds the editor setting for the number of flipbook impostor views, starting from fixed
 * defaults and then applying optional overrides from a dynamic JSON object. A JSON minimum or
 * maximum is accepted only if it stays within the built-in 0 to 64 range; otherwise a warning is
 * logged and the default is kept. The tick step and visibility fall back to 1 and true when the
 * JSON lacks them.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using UnityEditor;
using UnityEditor.SceneManagement;
using UnityEngine;
using Object = UnityEngine.Object;

namespace RenneDex
{
	public partial class PelretorFlipbookSettings : PelretorSettings
	{
		public partial class PelretorNumberOfViewsEx : PelretorSettingsProperty
		{
			public PelretorNumberOfViewsEx(dynamic jsonData) : base("NumberOfViews")
			{
				base.Type = "uint";
				base.HelpText = "Deprecated: Use NumberOfColumns and NumberOfRows instead. If NumberOfColumns or NumberOfRows are nonzero, they will be used instead. Determines the number of views generated for the flip book impostor. Value has to be a squared number.";
				base.TypeOverride = "";
				this.DefaultValue = 9;
				this.MinValue = 0;
				this.DefaultMinValue = 0;
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int minValue = (int)jsonData.MinValue;
					// The default is assigned first because this check compares against it: a JSON
					// MinValue of -1 fails, logs a warning and leaves 0, while 4 is accepted.
					if (minValue >= this.MinValue)
					{
						this.MinValue = minValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "NumberOfViews: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				this.MaxValue = 64;
				this.DefaultMaxValue = 64;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int maxValue = (int)jsonData.MaxValue;
					// A MaxValue of 16 is accepted, but 100 logs a warning and keeps 64.
					if (maxValue <= this.MaxValue)
					{
						this.MaxValue = maxValue;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "NumberOfViews: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
					}
				}
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					this.TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else
				{
					this.TicksFrequencyValue = 1;
				}
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					// Convert.ToBoolean accepts a bool or a "true"/"false" string here.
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
