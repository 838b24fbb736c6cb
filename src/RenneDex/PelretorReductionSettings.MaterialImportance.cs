/*
 * The constructor builds the MaterialImportance property by first assigning fixed built-in values,
 * then letting an optional JSON object override them key by key. Each key is tested with GetValue
 * before the dynamic member is read, so a null object or a missing key simply keeps the built-in
 * value. Limits from JSON can only narrow the built-in 0 to 10 range, never widen it.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorMaterialImportanceEx : PelretorSettingsProperty
        {
            public PelretorMaterialImportanceEx(dynamic jsonData) : base("MaterialImportance")
            {
                Type = "real";
                HelpText = "The importance value of the boundary between triangles with different materials. For example, if triangles with a metallic material are connected to triangles with a wood material, this setting will determine how important it is to keep the border between them intact. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";

                TypeOverride = "";

                DefaultValue = 1.0f;

                MinValue = 0f;
                DefaultMinValue = 0f;
                // A JSON MinValue of 0.5 becomes the lower limit, but -1 is below the floor of 0,
                // so it is only logged and the floor stays.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var jsonMin = (float)jsonData.MinValue;
                    if (jsonMin >= MinValue)
                        MinValue = jsonMin;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "MaterialImportance: Invalid MinValue " + jsonMin.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                }

                MaxValue = 10f;
                DefaultMaxValue = 10f;
                // This mirrors the minimum check: a JSON MaxValue of 8 is taken, while 12 exceeds
                // the ceiling of 10 and is only logged.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var jsonMax = (float)jsonData.MaxValue;
                    if (jsonMax <= MaxValue)
                        MaxValue = jsonMax;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "MaterialImportance: Invalid MaxValue " + jsonMax.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                }

                // The slider step falls back to 1 whenever the key or the whole JSON object is
                // missing.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null) 
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1f;
                }

                // Visible defaults to true, so the setting is shown unless the JSON says
                // otherwise.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }
        }
    }
}
