/*
 * Builds the metadata for one real-valued remeshing setting: its help text, a default of 1, a 0 to
 * 1000 range, a slider step and its visibility. Each of these can be overridden by a field of a
 * dynamic JSON object passed to the constructor. A limit override is taken only if it keeps within
 * the built-in range; otherwise a warning is logged and the built-in limit stays.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEditor.Experimental.AssetImporters;
using UnityEngine;

using Directory = Pelretor.Unity.EditorPlugin.SystemWrapper.IO.Directory;
using File = Pelretor.Unity.EditorPlugin.SystemWrapper.IO.File;
using Object = UnityEngine.Object;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorMaxDeviationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, and then every override is skipped and the built-in values
            /// apply.
            /// </summary>
            public PelretorMaxDeviationEx(dynamic jsonData) : base ("MaxDeviation")
            {
                Type = "real";
                HelpText = "When using RemeshingTarget 'MaxDeviation', the geometry generation resolution described as maximum deviation in absolute scene units. Allowed values between 0 and 'REAL_MAX'. Also make sure to set MaxDerivedOnScreenSize.";
                TypeOverride = "";
                DefaultValue = 1;
                MinValue = 0;
                DefaultMinValue = 0;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float GetMinValue = (float)jsonData.MinValue;
                    // A minimum below the built-in 0 is rejected: -5 logs a warning and MinValue
                    // stays 0, while 2 is accepted.
                    if(GetMinValue >= MinValue)
                    {
                        MinValue = GetMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, ("MaxDeviation: Invalid MinValue " + GetMinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture)));
                    }
                }

                MaxValue = 1000;
                DefaultMaxValue = 1000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float GetMaxValue = (float)jsonData.MaxValue;
                    // The comparison is against the built-in 1000 set just above, so 5000 logs a
                    // warning and keeps 1000, while 500 is accepted.
                    if (GetMaxValue <= MaxValue)
                    {
                        MaxValue = GetMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, ("MaxDeviation: Invalid MaxValue " + GetMaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture)));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // Unlike the limits, the slider step is taken from the JSON without any range
                    // check.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = (float)0.1;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    // When the JSON gives no visibility, the setting is shown.
                    Visible = true;
                }
            }
        }
    }
}
