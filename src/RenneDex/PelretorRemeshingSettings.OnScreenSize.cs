/*
 * Builds the description of one editor setting, a whole-pixel on-screen size used when remeshing,
 * starting from built-in values. Optional dynamic JSON data can raise the minimum, lower the
 * maximum, set the slider tick spacing and toggle visibility. Each key is checked with GetValue
 * before its member is read, so a missing key keeps the built-in value. A limit that would widen
 * the range is ignored and logged as a warning.
 */
using System;
using System.Globalization;
using UnityEditor;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;
using static RenneDex.PelretorRemeshingSettings;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorOnScreenSizeEx(dynamic jsonData) : base("OnScreenSize")
            {
                Type = "uint";
                HelpText = "When using RemeshingTarget 'OnScreenSize', the geometry generation resolution described as on-screen pixel size of the input scene. Allowed values are in the range 20 to 10000 pixels.";
                TypeOverride = string.Empty;
                DefaultValue = 300;
                MinValue = 20;
                // The built-in floor is kept separately from MinValue so the warning can report it
                // after JSON has been considered.
                DefaultMinValue = 20;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    // MinValue is still 20 here, so a JSON minimum of 20 or more is accepted; for
                    // example, 50 becomes the floor, while 10 is logged and ignored.
                    if (!(minValue < MinValue))
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OnScreenSize: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                MaxValue = 10000;
                DefaultMaxValue = 10000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // A JSON maximum is accepted only at or below 10000; for example, 12000 is
                    // logged and the limit stays 10000.
                    if (!(maxValue > MaxValue))
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OnScreenSize: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // Tick spacing from JSON is used without a range check; without the key it is 10.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    int ticksFreq = (int)jsonData.TicksFrequencyValue;
                    TicksFrequencyValue = ticksFreq;
                }
                else
                {
                    TicksFrequencyValue = 10;
                }
                // A setting without a Visible key is shown.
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
