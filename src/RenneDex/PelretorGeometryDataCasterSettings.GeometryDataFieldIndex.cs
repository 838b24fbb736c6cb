/*
 * Builds the editor property for the geometry data field index from optional configuration data.
 * The constructor sets type, help text and built-in limits first, then lets each configuration key
 * that is present override them: a minimum only if it is not below the built-in 0, and a maximum
 * only if it is not above the built-in 10. A rejected limit logs a warning and keeps the built-in
 * value. Slider step and visibility fall back to defaults when their keys are absent.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEditor;
using Pelretor.Unity.EditorPlugin;
using Pelretor;
using Microsoft.CSharp.RuntimeBinder;

namespace RenneDex
{
    // ------------------------------------------------------------------------
    // PelretorGeometryDataCasterSettings
    // ------------------------------------------------------------------------
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        // --------------------------------------------------------------------
        // PelretorGeometryDataFieldIndexEx
        // --------------------------------------------------------------------
        public partial class PelretorGeometryDataFieldIndexEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataFieldIndexEx(dynamic jsonData)
                : base("GeometryDataFieldIndex")
            {
                Type = "uint";
                HelpText = "The GeometryDataFieldIndex setting, which specifies what field index to cast in the GeometryDataCaster, for fields where it is applicable (TexCoords, Tangents, Bitangents and Colors). The setting is ignored for other field types.";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = 0;
                DefaultMinValue = 0;

                // The built-in MinValue must be assigned before this check because the configured
                // value is compared against it. For example, a configured -1 fails (-1 >= 0 is
                // false) and 0 stays, while 2 replaces it.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        // Invariant culture keeps the logged numbers in the same format whatever
                        // the editor's locale.
                        PelretorLogger.Instance.Log(Category.Warning, "GeometryDataFieldIndex: Invalid MinValue " + minValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                // The built-in maximum works as a ceiling for the check below. For example, 12 is
                // rejected and 10 stays, while 5 is accepted.
                MaxValue = 10;
                DefaultMaxValue = 10;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GeometryDataFieldIndex: Invalid MaxValue " + maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Default value.
                    TicksFrequencyValue = 1;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a boolean or the strings "True" and "False" in any
                    // case. Any other string throws a FormatException.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    // Default value.
                    Visible = true;
                }
            }
        }
    }
}
