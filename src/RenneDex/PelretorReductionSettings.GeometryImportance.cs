/*
 * Builds one editor setting that weights a model's geometry and silhouette during mesh reduction,
 * as a real value allowed between 0 and 10 with default 1. The constructor first fixes the
 * built-in limits, then lets optional settings data narrow them. A limit outside the built-in
 * range is rejected with a warning and the built-in value is kept. Slider step and visibility come
 * from the data when present, otherwise 1 and true.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorGeometryImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// A null jsonData skips every lookup below, leaving all options at their built-in
            /// defaults.
            /// </summary>
            public PelretorGeometryImportanceEx(dynamic jsonData) : base("GeometryImportance")
            {
                Type = "real";
                HelpText = "The importance value of the position of the vertices and triangles of the Geometry, or the silhouette of the Geometry. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
                TypeOverride = "";
                DefaultValue = 1.0f;

                // MinValue must be assigned before the check below, because the check compares
                // against it. For example, a data MinValue of -1 fails the 0 bound, logs a warning
                // and MinValue stays 0.
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                {
                    if (jsonData != null && jsonData.GetValue("MinValue") != null)
                    {
                        float minValFloat = (float)jsonData.MinValue;
                        // A value equal to the bound is accepted, so 0 passes.
                        if (minValFloat >= this.MinValue)
                        {
                            this.MinValue = minValFloat;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, $"GeometryImportance: Invalid MinValue {minValFloat.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}");
                        }
                    }
                }
                MaxValue = 10.0f;
                DefaultMaxValue = 10.0f;
                {
                    if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                    {
                        float maxValFloat = (float)jsonData.MaxValue;
                        // For example, 12 exceeds 10 and is rejected, while 5 narrows the range to
                        // 0..5.
                        if (maxValFloat <= this.MaxValue)
                        {
                            this.MaxValue = maxValFloat;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, $"GeometryImportance: Invalid MaxValue {maxValFloat.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}");
                        }
                    }
                }
                {
                    if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    {
                        // Unlike the limits, the slider step is taken as given, with no range
                        // check.
                        TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                    }
                    else
                    {
                        TicksFrequencyValue = 1.0f;
                    }
                }
                {
                    if (jsonData != null && jsonData.GetValue("Visible") != null)
                    {
                        // The data value is converted to a bool through Convert.ToBoolean.
                        this.Visible = Convert.ToBoolean(jsonData.Visible);
                    }
                    else
                    {
                        Visible = true;
                    }
                }
            }
        }
    }
}
