/*
 * Defines a real-valued view-direction Y setting whose constructor starts from fixed bounds of -1
 * to 1 and a default of 0, then lets optional JSON settings data narrow those bounds, set the
 * slider step and set visibility. Each override applies only when the data is non-null and its
 * GetValue lookup for that key is non-null; otherwise the built-in value stays.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.ComponentModel;
using System.Globalization;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        //*******************************************************************
        public partial class PelretorViewDirectionYEx : PelretorSettingsProperty
        {
            //*************************************************************************
            public PelretorViewDirectionYEx(dynamic jsonData) :
                base("ViewDirectionY")
            {
                Type = "real";
                HelpText = "The Y component of the ViewDirection vector. The ViewDirection determines the direction of the first view. The rest of the views are uniformly distributed around the scene rotated around the up-vector. The resulting billboard will be oriented in the negative view direction.";
                TypeOverride = "";
                DefaultValue = 0.0f;

                // MinValue is set before the data check because that check compares the incoming
                // value against it: a data value of -0.5 is kept, while -1.5 logs a warning and
                // leaves -1.
                MinValue = -1.0f;
                DefaultMinValue = -1.0f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var value = (float)jsonData.MinValue;
                    if (value >= MinValue)
                        MinValue = value;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, $"ViewDirectionY: Invalid MinValue {value.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}");
                }

                // Follows the same rule as the minimum: a data value of 0.8 is kept, while 1.2
                // logs a warning and leaves 1.
                MaxValue = 1.0f;
                DefaultMaxValue = 1.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var value = (float)jsonData.MaxValue;
                    if (value <= MaxValue)
                        MaxValue = value;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, $"ViewDirectionY: Invalid MaxValue {value.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}");
                }

                // The default step of 0.1 splits the full -1 to 1 range into 20 ticks.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

                // Convert.ToBoolean accepts both booleans and strings such as "true" or "False",
                // ignoring case.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }
        }
    }
}
