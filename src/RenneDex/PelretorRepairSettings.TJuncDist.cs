/*
 * Builds the editor setting for the T-junction weld distance as a real value defaulting to 0 and
 * limited to 0 through 10, then lets optional JSON data narrow those limits and set the slider
 * step and visibility.
 */
using System;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorRepairSettings : PelretorSettings
	{

		public partial class PelretorTJuncDistEx : PelretorSettingsProperty
		{
			/// <summary>
			/// A null jsonData, or any key it lacks, leaves the built-in value in place; GetValue
			/// is checked first so absent keys are never read as members.
			/// </summary>
			public PelretorTJuncDistEx(dynamic jsonData) : base("TJuncDist")
			{
                Type = "real";
                HelpText = "The T-Junction distance, below which, the T-Junctions will be welded.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                if(jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var val = (float)jsonData.MinValue;
                    // An override is kept only if it is at least the built-in minimum of 0, so 0.5
                    // becomes the minimum while -1 is logged and 0 stays.
                    if (val >= MinValue)
                        MinValue = val;
                    else
                    {
                        // Invariant culture keeps the logged numbers with a period as the decimal
                        // separator on any locale.
                        PelretorLogger.Instance.Log(Category.Warning, "TJuncDist: Invalid MinValue " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                MaxValue = 10.0f;
                DefaultMaxValue = 10.0f;
                if(jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var val = (float)jsonData.MaxValue;
                    // Likewise a maximum is kept only up to 10: 5 is accepted, while 12 is logged
                    // and 10 stays.
                    if (val <= MaxValue)
                        MaxValue = val;
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "TJuncDist: Invalid MaxValue " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                if(jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                if(jsonData != null && jsonData.GetValue("Visible") != null)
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
