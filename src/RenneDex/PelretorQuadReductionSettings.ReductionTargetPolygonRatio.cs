/*
 * Defines the settings property for the quad reduction target ratio. It starts with a real-valued
 * slider defaulting to 0.5 over 0 to 1, then lets optional JSON data narrow that range and set the
 * tick step and visibility. Any key missing from the JSON keeps its built-in value, and a null
 * jsonData keeps them all.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetPolygonRatioEx : PelretorSettingsProperty
        {
            public PelretorReductionTargetPolygonRatioEx(dynamic jsonData)
                : base("ReductionTargetPolygonRatio")
            {
                Type = "real";
                HelpText = "The wanted reduction ratio. The range is 0->1. Note that a pair of two triangles linked by the QuadFlags field to designate a quad counts as *one* polygon, not two. Also note that using this target will disable reduction for continuous areas of triangles within the quad mesh.";
                TypeOverride = "";
                DefaultValue = 0.5f;
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                // jsonData is dynamic, so jsonData.MinValue binds only at runtime; GetValue checks
                // first that the key is present.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // MinValue was just set to 0, so only overrides at or above 0 are taken: 0.1
                    // becomes the minimum, while -0.2 is logged and the minimum stays 0.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ReductionTargetPolygonRatio: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                MaxValue = 1.0f;
                DefaultMaxValue = 1.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // Mirrors the minimum check. 0.8 becomes the maximum, but 1.5 is logged and
                    // the maximum stays 1.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ReductionTargetPolygonRatio: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                // The slider step falls back to 0.1 when the JSON gives none.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                HasDependencyObject = true;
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
