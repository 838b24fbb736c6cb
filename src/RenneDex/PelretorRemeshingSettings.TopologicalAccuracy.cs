/*
 * Builds the editor's TopologicalAccuracy setting as a real-valued option that runs from 0 to 1
 * and defaults to 1, then applies any overrides from the settings data. The constructor sets each
 * fixed fallback first and then checks the matching override against it. A minimum below 0 or a
 * maximum above 1 is logged and dropped, so the fallback stays.
 */
using System;
using Pelretor.Unity.EditorPlugin;
using Pelretor;
using UnityEngine;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        
        public partial class PelretorTopologicalAccuracyEx : PelretorSettingsProperty
        {
            /// <summary>
            /// When jsonData is null, every value keeps its fallback. Member lookups on it resolve
            /// at run time.
            /// </summary>
            public PelretorTopologicalAccuracyEx(dynamic jsonData) : base("TopologicalAccuracy")
            {
                Type = "real";
                HelpText = "Set the topological accuracy of the output mesh. 1=default accuracy, 0=minimal topological accuracy. Lowering the accuracy will lower the memory requirements, and increase remeshing performance, at the cost of lower topological accuracy, where the remesher fills in larger gaps or holes.";
                TypeOverride = "";
                DefaultValue = 1.0f;
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var t = (float)jsonData.MinValue;
                    // For example, a MinValue of 0.2 passes (0.2 >= 0) and becomes the floor,
                    // while -0.5 fails and leaves the floor at 0.
                    if (t >= MinValue)
                    {
                        MinValue = t;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"TopologicalAccuracy: Invalid MinValue {t.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}");
                    }
                }
                MaxValue = 1.0f;
                DefaultMaxValue = 1.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var t = (float)jsonData.MaxValue;
                    // Only ceilings at or below 1 are kept, so 1.5 is logged and ignored.
                    if (t <= MaxValue)
                    {
                        MaxValue = t;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"TopologicalAccuracy: Invalid MaxValue {t.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}");
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Without data, ticks fall every 0.1, which gives ten steps across the default
                    // range.
                    TicksFrequencyValue = 0.10f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // A string such as "false" converts as well as a bool.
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
