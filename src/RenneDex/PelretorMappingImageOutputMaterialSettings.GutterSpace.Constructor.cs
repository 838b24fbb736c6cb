/*
 * Builds the "GutterSpace" settings property, which has fixed built-in defaults, and then applies
 * optional overrides from a dynamic JSON object. An override for the lower limit is taken only if
 * it is at least 1, and an override for the upper limit only if it is at most 10. A rejected limit
 * is logged as a warning and the built-in limit stays. Tick frequency and visibility use the JSON
 * value when the key is present, and otherwise 1 and true.
 */
namespace RenneDex
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using Newtonsoft.Json;
    using Pelretor.Unity.EditorPlugin;
    using UnityEditor;
    using UnityEngine;

    public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
    {
        public partial class PelretorGutterSpaceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, and each key is checked on its own, so any key that is missing
            /// keeps its built-in value.
            /// </summary>
            public PelretorGutterSpaceEx(dynamic jsonData) : base("GutterSpace")
            {
                Type = "uint";
                HelpText = "The minimum number of pixels between charts of the output mapping image.";
                TypeOverride = "";
                DefaultValue = 4;

                // The built-in floor is set first because the override is tested against it. For
                // example, an override of 0 is rejected, while 3 raises the minimum to 3.
                MinValue = 1;
                DefaultMinValue = 1;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int setValue = (int)jsonData.MinValue;
                    if (setValue >= MinValue)
                    {
                        MinValue = setValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GutterSpace: Invalid MinValue " + setValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = 10;
                DefaultMaxValue = 10;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int setValue = (int)jsonData.MaxValue;
                    // An override of 12 is rejected, while 8 lowers the maximum to 8.
                    if (setValue <= MaxValue)

                    {
                        MaxValue = setValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GutterSpace: Invalid MaxValue " + setValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                /// TicksFrequency = 1
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // Unlike the limits, the tick frequency override is not range-checked.
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;

                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean is used on the JSON value, and when the key is missing the
                    // setting is visible.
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
