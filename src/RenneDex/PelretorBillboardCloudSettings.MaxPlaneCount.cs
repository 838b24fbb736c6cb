/*
 * Describes the scene's maximum billboard plane count as an unsigned setting with default 10,
 * range 0 to 64, slider step 1 and visible by default. Optional JSON fields can override these
 * values. Each field is read only when jsonData is non-null and GetValue finds the field. Min and
 * max overrides may only narrow the range; wider values are logged and ignored.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorMaxPlaneCountEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The base constructor receives the setting's name, which also prefixes each warning
            /// below.
            /// </summary>
            public PelretorMaxPlaneCountEx(dynamic jsonData) : base("MaxPlaneCount")
            {
                Type = "uint"; HelpText = "Determines the maximum amount of planes that are computed for the scene initially. When this criteria is met, it is not guaranteed that all triangles in the scene have been accurately mapped to a billboard. It is not a definite hard limit on the number of billboards because the planes can be split up into multiple planes when they're being cut to match their projections. For instance: if GeometricComplexity is high and there are two completely separated projections on a billboard, then the billboard will be split up into two billboards.";
                TypeOverride = "";
                DefaultValue = 10; MinValue = 0; DefaultMinValue = 0;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int val = (int)jsonData.MinValue;
                    // Accepts any value at or above the built-in minimum of 0: JSON MinValue 5
                    // becomes the new MinValue, while -1 is rejected and 0 stays.
                    if (!(val < MinValue))
                    {
                        MinValue = val;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"MaxPlaneCount: Invalid MinValue {val}, using default value {DefaultMinValue}");
                    }
                }
                MaxValue = 64; DefaultMaxValue = 64;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int val = (int)jsonData.MaxValue;
                    // Accepts any value at or below 64: JSON MaxValue 32 narrows the range, 64 is
                    // kept as is, and 100 is rejected so 64 stays.
                    if (!(val > MaxValue))
                    {
                        MaxValue = val;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"MaxPlaneCount: Invalid MaxValue {val}, using default value {DefaultMaxValue}");
                    }
                }
                // Slider step comes from JSON unchecked; without it the step is 1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean handles both boolean values and "true"/"false" strings.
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
