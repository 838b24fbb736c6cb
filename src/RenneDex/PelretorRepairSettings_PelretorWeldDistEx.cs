/*
 * Builds the WeldDist real-valued setting, starting from built-in values of 0 for the value, a
 * range of 0 to 10, a slider step of 0.1 and visible. Optional dynamic settings data can then
 * override each of these. A range override may only narrow the range: a lower minimum or a higher
 * maximum is rejected with a warning, and the built-in limit is kept.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorRepairSettings
    {
        /// <summary>
        /// The welding distance below which the vertices will be welded.
        /// </summary>
        public partial class PelretorWeldDistEx : PelretorSettingsProperty
        {
            public PelretorWeldDistEx(dynamic jsonData) : base("WeldDist")
            {
                Type = "real";
                HelpText = "The welding distance below which the vertices will be welded.";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = 0;
                DefaultMinValue = 0;
                // Each override needs non-null data and a present key, so a null jsonData leaves
                // every built-in value in place.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // MinValue still holds the built-in 0 here, so any override of 0 or more is
                    // accepted; for example, -1 logs a warning and 0 stays.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "WeldDist: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // The built-in maximum must be set before the check below, which compares against
                // it: 7.5 is taken, while 12 is rejected and 10 kept.
                MaxValue = 10;
                DefaultMaxValue = 10;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "WeldDist: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // The step and visibility have no range check, and an absent key falls back to the
                // built-in value.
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
