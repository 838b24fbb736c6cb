/*
 * Builds the OnScreenSize setting entry, an int with default 100 that bounds allowed surface error
 * by on-screen pixel size. Each optional JSON override is read in turn and may only narrow the
 * built-in range of 1 to 1000000. Absent or null JSON keeps the defaults, and a rejected limit is
 * logged as a warning.
 */
using Microsoft.CSharp.RuntimeBinder;
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorHighDensityMeshReductionSettings : PelretorSettings
    {
		public partial class PelretorOnScreenSizeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Each override is read only when jsonData is non-null and the key is present, so a
            /// null jsonData yields the range 1 to 1000000, tick step 1 and visible.
            /// </summary>
            public PelretorOnScreenSizeEx(dynamic jsonData) : base("OnScreenSize")
            {
                Type = "int";
                HelpText = "The OnScreenSize value, used to calculate the maximum surface-deviation allowed, by assuming errors less than 1 pixel onscreen will not be noticeable.";
                TypeOverride = "";
                DefaultValue = 100;
                MinValue = 1;
                DefaultMinValue = 1;
                // The minimum may only be raised: JSON 5 gives MinValue 5, while JSON 0 fails the
                // check against 1, logs a warning and keeps 1.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int jsonDataMinValue = (int)jsonData.MinValue;
                    if (jsonDataMinValue >= MinValue)
                    {
                        MinValue = jsonDataMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"OnScreenSize: Invalid MinValue {jsonDataMinValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}", null);
                    }
                }
                // The maximum may only be lowered: JSON 5000 gives MaxValue 5000, while JSON
                // 2000000 logs a warning and keeps 1000000.
                MaxValue = 1000000;
                DefaultMaxValue = 1000000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int jsonDataMaxValue = (int)jsonData.MaxValue;
                    if (jsonDataMaxValue <= MaxValue)
                    {
                        MaxValue = jsonDataMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"OnScreenSize: Invalid MaxValue {jsonDataMaxValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}", null);
                    }
                }
                // The tick step falls back to 1 when the key is absent.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                } else
                {
                    TicksFrequencyValue = 1;
                }
                HasDependencyObject = true;
                
                // Convert.ToBoolean accepts the dynamic JSON value, and visibility defaults to
                // true.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                } else
                {
                    Visible = true;
                }
            }
        }
    }
}
