/*
 * Defines the symmetry offset setting as a real-valued property whose constructor sets its help
 * text, default of 0, range of 0 to 10 and slider step of 0.1, then applies optional JSON
 * overrides. The JSON bounds may only narrow the range: a bound outside the default is logged as a
 * warning, and the default bound is kept. The step and visibility are taken from the JSON as given
 * when present.
 */
using System;
using System.Globalization;
using UnityEditor.UIElements;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine.UIElements;

namespace RenneDex
{
    using property = RenneDex.PelretorSettingsProperty;
    
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorSymmetryOffsetEx : property
        {
            public PelretorSymmetryOffsetEx(dynamic jsonData)
                : base("SymmetryOffset")
            {
                this.Type = "real";
                this.HelpText = "Set SymmetryOffset, the position on the symmetry axis where the symmetry plane is placed.";
                this.TypeOverride = "";
                this.DefaultValue = 0.0f;
                this.MinValue = 0.0f; this.DefaultMinValue = 0.0f;
                // The JSON minimum is accepted only if it is at least the default 0. For example,
                // 2 raises the lower bound to 2, while -1 logs a warning and keeps 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var val = (float)(jsonData.MinValue);
                    if (val >= this.MinValue)
                    {
                        this.MinValue = val;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SymmetryOffset: Invalid MinValue " + val.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                this.MaxValue = 10.0f; this.DefaultMaxValue = 10.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var val = (float)(jsonData.MaxValue);
                    // MaxValue was just set to 10, so this compares against the default. For
                    // example, 8 narrows the range, while 12 is rejected with a warning.
                    if (val <= this.MaxValue)
                    {
                        this.MaxValue = val;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SymmetryOffset: Invalid MaxValue " + val.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // Any step present in the JSON is used without a range check.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue")  != null)
                {
                    this.TicksFrequencyValue = (float)(jsonData.TicksFrequencyValue);
                }
                else
                {
                    this.TicksFrequencyValue = 0.1f; // Use float literal for TicksFrequency
                }
                // The setting is shown unless the JSON supplies a Visible value that converts to
                // false.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }
        }
    }
}
