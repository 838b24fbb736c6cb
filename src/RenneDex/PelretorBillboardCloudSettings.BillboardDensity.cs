/*
 * Builds the BillboardDensity property's metadata from optional stored JSON. Hardcoded defaults
 * are set first, and each JSON key present then overrides its field. The minimum is accepted only
 * if it does not fall below 0, and the maximum only if it does not exceed 1, so stored data can
 * narrow the range but never widen it. A rejected bound keeps its default and logs a warning.
 */
using System;
using System.Globalization;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;


namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorBillboardDensityEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null. Each key is probed with GetValue before it is read, so an
            /// absent key leaves the default in place.
            /// </summary>
            public PelretorBillboardDensityEx(dynamic jsonData) : base("BillboardDensity")
            {
                Type = "real";
                HelpText = "Determines how many billboards to create. A large BillboardDensity means that more billboards will be created to represent spatially spread out triangles better. Having a low BillboardDensity means that fewer billboards will be created and the distances from original leaves to billboards will get larger. The range is 0->1.";
                TypeOverride = "";
                DefaultValue = 0.2f;
                MinValue = 0f;
                DefaultMinValue = 0f;
                // For example, a stored MinValue of 0.05 raises the minimum, while -0.1 is below 0
                // and is rejected.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        // The invariant culture keeps the logged numbers using a '.' decimal
                        // separator on any machine locale.
                        PelretorLogger.Instance.Log(Category.Warning, String.Format("BillboardDensity: Invalid MinValue {0}, using default value {1}", minValue.ToString(CultureInfo.InvariantCulture), DefaultMinValue.ToString(CultureInfo.InvariantCulture)));
                    }
                }
                MaxValue = 1f;
                DefaultMaxValue = 1f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // For example, 0.8 narrows the range to 0..0.8, while 1.5 exceeds 1 and is
                    // rejected.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, String.Format("BillboardDensity: Invalid MaxValue {0}, using default value {1}", maxValue.ToString(CultureInfo.InvariantCulture), DefaultMaxValue.ToString(CultureInfo.InvariantCulture)));
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The stored tick frequency is used as it is, with no range check.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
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
