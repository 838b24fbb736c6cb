/*
 * Builds one remeshing setting from built-in defaults, letting optional dynamic JSON data override
 * its slider bounds, tick step and visibility. A bound override is taken only if it stays within
 * the built-in range of 0 to 1000; otherwise a warning is logged and the built-in bound is kept.
 * Null data or a missing key falls back to the defaults.
 */
using System;
using System.Globalization;

namespace RenneDex
{
	using Pelretor.Unity.EditorPlugin;

	public partial class PelretorRemeshingSettings : PelretorSettings
	{
		public partial class PelretorMaxEdgeLengthEx : PelretorSettingsProperty
		{
			public PelretorMaxEdgeLengthEx(dynamic jsonData) : base("MaxEdgeLength")
			{
				Type = "real";  
				HelpText = "Limits the allowed size of the triangles in the output mesh, allowing generation of more uniform triangle distribution and tesselation across flat planes. The unit of this limit is the same as the currently active RemeshingTarget, i.e. it is in pixels on-screen when using OnScreenSize, and in absolute scene units when using MaxDeviation. Setting this value to 0 disables the feature.";
				TypeOverride = "";
				DefaultValue = 0.0f;  
				MinValue = 0.0f;
				DefaultMinValue = 0.0f;
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					float valNum = (float)jsonData.MinValue;
					// MinValue is still 0.0 here, so any non-negative override is accepted; for
					// example, -1 is rejected and logged, leaving 0.
					if (valNum >= MinValue)
					{
						MinValue = valNum;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "MaxEdgeLength: Invalid MinValue " + valNum.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
					}
				}
				MaxValue = 1000.0f;
				DefaultMaxValue = 1000.0f;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					float valNum = (float)jsonData.MaxValue;
					// The override is compared against the built-in 1000 before replacing it, so
					// 500 is accepted while 2000 is rejected and logged.
					if (valNum <= MaxValue)
					{
						MaxValue = valNum;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, "MaxEdgeLength: Invalid MaxValue " + valNum.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
					}
				}
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
				}
				else
				{
					TicksFrequencyValue = 0.01f;
				}
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					// Convert.ToBoolean also accepts a string such as "true" as well as a boolean.
					Visible = (bool)Convert.ToBoolean(jsonData.Visible);  
				}
				else
				{
					Visible = true;
				}
			}
		}
	}
}
