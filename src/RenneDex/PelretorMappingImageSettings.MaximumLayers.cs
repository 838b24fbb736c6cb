/*
 * Builds the descriptor for the MaximumLayers setting. The constructor fixes the type, help text
 * and default of 3, then applies optional JSON fields on top. The bounds start at 0 and 10, and a
 * JSON bound replaces one only when it stays inside that range; otherwise a warning is logged and
 * the bound is kept.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        public partial class PelretorMaximumLayersEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData is dynamic, so member lookups resolve at runtime, and it may be null, in
            /// which case every default below stands.
            /// </summary>
            public PelretorMaximumLayersEx(dynamic jsonData) : base("MaximumLayers")
            {
                Type = "uint";
                HelpText =
                    "The maximum number of layers in the mapping image. If a remeshed geometry has a lot of transparent triangles, use a higher number to be able to find intersections on the inside of parts of the geometry. This setting only has effect in the remeshing, when running reduction the number of layers is always 1.";
                TypeOverride = "";
                DefaultValue = 3;
                MinValue = 0;
                DefaultMinValue = 0;
                // MinValue must already hold 0 here because the check compares against it as the
                // floor: a JSON MinValue of -1 logs a warning and keeps 0, while 2 becomes the new
                // minimum.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    if (minValue < MinValue)
                    {
                        PelretorLogger.Instance.Log(Category.Warning,
                            string.Format("MaximumLayers: Invalid MinValue {0}, using default value {1}",
                                minValue.ToString(CultureInfo.InvariantCulture),
                                DefaultMinValue.ToString(CultureInfo.InvariantCulture)), null);
                    }
                    else
                    {
                        MinValue = minValue;
                    }
                }

                MaxValue = 10;
                DefaultMaxValue = 10;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // A JSON MaxValue of 12 exceeds 10 and keeps 10 with a warning, while 5
                    // narrows the maximum to 5.
                    if (maxValue > MaxValue)
                    {
                        PelretorLogger.Instance.Log(Category.Warning,
                            string.Format("MaximumLayers: Invalid MaxValue {0}, using default value {1}",
                                maxValue.ToString(CultureInfo.InvariantCulture),
                                DefaultMaxValue.ToString(CultureInfo.InvariantCulture)), null);
                    }
                    else
                    {
                        MaxValue = maxValue;
                    }
                }

                // The slider step falls back to 1 when the JSON is null or lacks the field.
                TicksFrequencyValue = jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null ? (int)jsonData.TicksFrequencyValue : 1;
                Visible = jsonData != null && jsonData.GetValue("Visible") != null ? Convert.ToBoolean(jsonData.Visible) : true;
            }
        }
    }
}
