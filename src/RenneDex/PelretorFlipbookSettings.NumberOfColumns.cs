/*
 * Describes the atlas column-count setting for the editor: it fixes the type, help text and
 * default, sets built-in bounds, then applies any overrides found in the optional dynamic JSON
 * data. Each override is read only when jsonData is non-null and GetValue reports the key. Bounds
 * may only tighten, never widen. Tick step and visibility fall back to 1 and true.
 */
using Newtonsoft.Json;
using Pelretor.Unity;
using UnityEditor;
using UnityEngine;
using UnityEngine.UIElements;
using UnityEditor.UIElements;
using System;
using Pelretor.Unity.EditorPlugin;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorNumberOfColumnsEx : PelretorSettingsProperty
        {
            public PelretorNumberOfColumnsEx(dynamic jsonData) : base("NumberOfColumns")
            {
                Type = "uint";
                HelpText = "Determines the number of columns in the output atlas. If both NumberOfColumns and NumberOfRows are left at zero, the deprecated NumberOfViews will be used instead.";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = 0;
                DefaultMinValue = 0;
                // A minimum is kept only if it is at least the built-in 0. For example, 2 becomes
                // the new minimum, while -1 logs a warning and leaves 0.
                if(jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"NumberOfColumns: Invalid MinValue { minValue.ToString(System.Globalization.CultureInfo.InvariantCulture) }, using default value { DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture) }");
                    }
                }
                
                // The built-in maximum is assigned before the override check, so the check
                // compares against 64 rather than an unset value.
                MaxValue = 64;
                DefaultMaxValue = 64;
                if(jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // For example, 32 is accepted and 100 is rejected, leaving 64.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"NumberOfColumns: Invalid MaxValue { maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) }, using default value { DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) }");
                    }
                }

                // Unlike the bounds, the tick step is taken as given, with no range check.
                if(jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;
                }

                if(jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean lets the visibility override be given in any form that
                    // converts to a boolean, not just a boolean value.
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
