/*
 * Defines a settings property for the lower bound of the linear mapping of real field values onto
 * the 0–1 image range, with a default of 0 and slider limits of -1000 to 1000. The constructor
 * sets the fixed values first, then lets optional dynamic JSON data override the limits, the tick
 * step and visibility. A key counts as absent when jsonData is null or its GetValue result is
 * null, and then the built-in value stays.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEditor;
using UnityEngine;

using Task = Pelretor.Unity.EditorPlugin.Task;
using Object = UnityEngine.Object;
using Logger = Pelretor.Unity.EditorPlugin.Logger;

using ILP = System.Collections.Generic.IList<Pelretor.Unity.EditorPlugin.Processing.LODProcessingState>;

using Pelretor.Unity.EditorPlugin.Processing;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingInfBEx : PelretorSettingsProperty
        {

            /// <summary>
            /// Because jsonData is dynamic, GetValue and members such as MinValue are bound at
            /// runtime, so each float cast happens only when its key is present.
            /// </summary>
            public PelretorMappingInfBEx(dynamic jsonData) : base("MappingInfB")
            {
                Type = "real";
                HelpText = "The inferior/minimum value of field values to map onto the image data range (0->1). The minimum value will be represented by 0 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                TypeOverride = "";
                DefaultValue = 0f;
                MinValue = -1000.0f;
                DefaultMinValue = -1000.0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float value = (float)jsonData.MinValue;

                    // An override may only raise the floor: -500 replaces -1000, but -2000 logs a
                    // warning and keeps -1000.
                    if (value >= MinValue)
                    {
                        MinValue = value;
                    }
                    else
                    {
                            PelretorLogger.Instance.Log(Category.Warning, $"MappingInfB: Invalid MinValue {value.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}");
                    }
                }
                MaxValue = 1000.0f;
                DefaultMaxValue = 1000.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float value = (float)jsonData.MaxValue;

                    // An override may only lower the ceiling: 800 replaces 1000, but 1500 logs a
                    // warning and keeps 1000.
                    if (value <= MaxValue)
                    {
                        MaxValue = value;
                    }
                    else
                    {
                            PelretorLogger.Instance.Log(Category.Warning, $"MappingInfB: Invalid MaxValue {value.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}");
                    }
                }
                // No range check applies here, so any supplied step is used as is.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float) jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }
        }
    }
}
