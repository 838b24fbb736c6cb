/*
 * Builds the editor description of one integer setting that picks a vertex color field by index,
 * starting from fixed defaults and letting optional dynamic configuration data override them. A
 * supplied minimum is kept only if it is not below -1, and a supplied maximum only if it is not
 * above 10; otherwise a warning is logged and the default stays. Tick step and visibility are
 * taken as given when present, else 1 and true.
 */
using System;
using System.Globalization;
using UnityEditor;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        public partial class PelretorWeightsFromColorLevelEx : PelretorSettingsProperty
        {
            public PelretorWeightsFromColorLevelEx(dynamic jsonData) : base("WeightsFromColorLevel")
            {
                Type = "rid";

                HelpText = string.Empty +
                            "If the index of an existing vertex color field in the " +
                            "input geometry is set here, the existing VertexWeights " +
                            "field will be overwritten by a set created by converting the " +
                            "selected color field according to the other WeightsFromColor " +
                            "settings in this settings object. If both this and the " +
                            "corresponding ColorName is set, the processors will " +
                            "prioritize the name.";
                TypeOverride = "";
                DefaultValue = -1;
                MinValue = -1;
                DefaultMinValue = -1;
                // The null test short-circuits before GetValue, so a missing configuration object
                // leaves every default in place; member access on jsonData is resolved at runtime.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int tempMin = (int)jsonData.MinValue;
                    // Compared against the default -1 just set, so 2 is accepted while -3 logs a
                    // warning and leaves -1.
                    if (tempMin >= MinValue)
                    {
                        MinValue = tempMin;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "WeightsFromColorLevel: Invalid MinValue " + tempMin.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = 10;
                DefaultMaxValue = 10;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int tempMax = (int)jsonData.MaxValue;
                    // Compared against the default 10 just set, so 8 is accepted while 12 logs a
                    // warning and leaves 10.
                    if (tempMax <= MaxValue)
                    {
                        MaxValue = tempMax;
                    }
                    else 
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "WeightsFromColorLevel: Invalid MaxValue " + tempMax.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }


                if(jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else {
                    TicksFrequencyValue = 1;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean lets the value arrive as a bool or as text such as "true".
                    Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
