/*
 * Builds the opacity cutoff property by setting its fixed type, help text and default, then
 * reading optional JSON fields in order: minimum, maximum, tick frequency and visibility. A field
 * is used only when the data is non-null and GetValue finds that key. Otherwise the built-in value
 * stays. A minimum or maximum can only narrow the built-in 0 to 1 bounds, and a looser value is
 * logged and ignored.
 */
using System;
using System.Globalization;
using UnityEditor;
using UnityEngine;
using UnityEngine.Rendering;
using Object = UnityEngine.Object;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        /// <summary>
        /// The new modifier hides an inherited member of the same name in PelretorSettings.
        /// </summary>
        public new partial class PelretorOpacityCutoffEx : PelretorSettingsProperty
        {
            public PelretorOpacityCutoffEx(dynamic jsonData) : base("OpacityCutoff")
            {
                Type = "real";
                HelpText = "The value that compared with the opacity value determines if the surface is either opaque or transparent.";
                TypeOverride = "";
                DefaultValue = (float)0.5f;

                // Min value.
                MinValue = 0;
                DefaultMinValue = 0;

                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var defaultMinValue = (float)jsonData.MinValue;

                    // A supplied minimum is kept only if it is at least 0, so 0.2 becomes the
                    // minimum while -0.1 logs a warning and leaves it at 0.
                    if (defaultMinValue >= MinValue)
                    {
                        MinValue = defaultMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"OpacityCutoff: Invalid MinValue {defaultMinValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}");
                    }
                }

                // Max value.
                MaxValue = 1;
                DefaultMaxValue = 1;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var maxDefaultValue = (float)jsonData.MaxValue;

                    // A supplied maximum is kept only if it is at most 1, so 0.8 is kept while 1.5
                    // logs a warning and leaves it at 1.
                    if (maxDefaultValue <= MaxValue)
                    {
                        MaxValue = maxDefaultValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"OpacityCutoff: Invalid MaxValue {maxDefaultValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}");
                    }
                }

                // Tickfrequency.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // With no tick setting, the slider steps by 0.1. A supplied value is taken
                    // without a range check.
                    TicksFrequencyValue = 0.1f;
                }

                // Visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    // The setting is shown unless the data explicitly sets Visible.
                    Visible = true;
                }
            }
        };
    }
}
