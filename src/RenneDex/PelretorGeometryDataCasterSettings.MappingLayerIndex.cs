/*
 * Builds the settings entry for the mapping layer index, an unsigned value whose default is 0 and
 * whose range is 0 to 10. The constructor starts from these defaults and lets optional JSON data
 * narrow the range, set the slider tick step and toggle visibility. A null JSON object leaves
 * every default in place, and an override that would widen the range is logged as a warning and
 * ignored.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingLayerIndexEx : PelretorSettingsProperty
        {
            public PelretorMappingLayerIndexEx(dynamic jsonData) : base("MappingLayerIndex")
            {
                Type = "uint";
                HelpText = "The MappingLayerIndex setting, which specifies the layer of the mapping image to use for mapping the geometry data. This is useful eg if you have decals which are on layer 0, and the real geometry on layer 1";
                TypeOverride = "";
                DefaultValue =  0;
                MinValue =  0;
                DefaultMinValue =  0;
                // A minimum is taken only if it is at least the current minimum of 0, so the range
                // can shrink but never widen; -1 would be logged and 0 kept.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        var logString = $"MappingLayerIndex: Invalid MinValue {minValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}";
                        PelretorLogger.Instance.Log(Category.Warning, logString);
                    }
                }
                MaxValue =  10;
                DefaultMaxValue =  10;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // Same narrowing rule for the maximum: 4 replaces 10, while 12 is logged and
                    // 10 stays.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        var logString = $"MappingLayerIndex: Invalid MaxValue {maxValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}";
                        PelretorLogger.Instance.Log(Category.Warning, logString);
                    }
                }
                // Without an override the slider steps by one layer.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                else
                {
                    TicksFrequencyValue = 1;
                }
                // The entry is shown unless the JSON turns it off.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
