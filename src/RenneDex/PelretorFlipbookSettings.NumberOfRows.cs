/*
 * Defines the NumberOfRows setting as a nested property class whose constructor sets fixed
 * defaults, then lets optional JSON configuration override the minimum, maximum, slider tick step
 * and visibility. A configured bound is applied only if it stays within the built-in range of 0 to
 * 64; otherwise a warning is logged and the default is kept.
 */
using System;
using System.Globalization;
using UnityEditor;
using UnityEngine;
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;

#region RenneDex
namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
		#region PelretorNumberOfRowsEx
		public partial class PelretorNumberOfRowsEx : PelretorSettingsProperty
		{
			public PelretorNumberOfRowsEx(dynamic jsonData)
				: base("NumberOfRows")
			{
				Type = "uint";
				HelpText = "Determines the number of columns in the output atlas. If both NumberOfColumns and NumberOfRows are left at zero, the deprecated NumberOfViews will be used instead.";
				TypeOverride = "";
				DefaultValue = 0;
				MinValue = 0;
				DefaultMinValue = 0;
				// The null check runs first, so a missing configuration object skips every
				// override. For example, a MinValue of -3 fails the test below, is logged, and the
				// minimum stays 0.
				if(jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int local = (int)jsonData.MinValue;
					if (local >= MinValue)
					{
						MinValue = local;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "NumberOfRows: Invalid MinValue " + local.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
				}	}
				MaxValue = 64;
				DefaultMaxValue = 64;
				if(jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int local = (int)jsonData.MaxValue;
					// Compares against the built-in 64 set just above, so 32 is accepted while 100
					// is logged and ignored.
					if (local <= MaxValue)
					{
						MaxValue = local;
					}
				else
					{
						PelretorLogger.Instance.Log(Category.Warning, "NumberOfRows: Invalid MaxValue " + local.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
					}
				}
				if(jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else 
				{
					TicksFrequencyValue = 1;
				}
				// Without a configured value, the setting stays visible.
				if(jsonData != null && jsonData.GetValue("Visible") != null)
				{
					Visible = System.Convert.ToBoolean(jsonData.Visible);
				}
				else 
				{
					Visible = true;
				}
			}
		}
		#endregion
	}
}
#endregion
