/*
 * Defines the editor setting for the foliage/trunk separation ratio, starting from built-in
 * defaults that optional configuration data can override. All work happens in the constructor.
 * Each optional value (minimum, maximum, tick step, visibility) is read only when its key is
 * present and non-null; otherwise the default stays. Configured bounds may only narrow the 0.0 to
 * 1.0 range, and an out-of-range bound is logged as a warning and ignored.
 */
using System;
using System.Globalization;
using System.Linq;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEditor.SceneManagement;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using Component = UnityEngine.Component;
using Object = UnityEngine.Object;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorSeparateFoliageTriangleRatioEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, in which case every value below keeps its built-in default.
            /// </summary>
            public PelretorSeparateFoliageTriangleRatioEx(dynamic jsonData) : base("SeparateFoliageTriangleRatio")
            {
                this.Type = "real";
                this.HelpText = "Is used to separate the trunk from the foliage in a vegetation scene by comparing each group of connected triangles in the scene with the scene's largest group. If a group's triangle count is below SeparateFoliageTriangleRatio * largestGrouptriangleCount it is treated as foliage and processed into billboards. The trunk is optimized using triangle reduction. The range is 0.0->1.0. 0.0 means nothing will be foliage, 1.0 means everything will be foliage.";
                this.TypeOverride = "";             
                // With 0.01, a group is foliage when it has fewer than 1% of the largest group's
                // triangles, e.g. under 500 when the largest has 50,000.
                this.DefaultValue = 0.01f;
                this.MinValue = 0.0f;
                this.DefaultMinValue = 0.0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var value = (float) jsonData.MinValue;
                    // MinValue still holds 0.0 here, so a configured minimum is accepted only if
                    // it is not negative; -0.2 is rejected and logged.
                    if (value >= this.MinValue)
                    {
                        this.MinValue = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SeparateFoliageTriangleRatio: Invalid MinValue " + value.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                this.MaxValue = 1.0f;
                this.DefaultMaxValue = 1.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var value = (float) jsonData.MaxValue;
                    // A configured maximum is accepted only if it is at most 1.0; 1.5 keeps the
                    // default and is logged.
                    if (value <= this.MaxValue)
                    {
                        this.MaxValue = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SeparateFoliageTriangleRatio: Invalid MaxValue " + value.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }           
                // The tick step is taken without a range check; when absent, the slider moves in
                // steps of 0.1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    var value = (float) jsonData.TicksFrequencyValue;
                    this.TicksFrequencyValue = value;
                }
                else
                {
                   this.TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a bool or a convertible value such as the string
                    // "true"; when absent, the setting is shown.
                    bool value = Convert.ToBoolean(jsonData.Visible);
                    this.Visible = value;
                }
                else
                {
                    this.Visible = true;
                }
            }
        }
    }
}
