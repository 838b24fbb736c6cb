/*
 * Describes the culling-precision setting: fixed type and help text, a default of 0.5, then
 * optional overrides read from a dynamic configuration object. Configured limits can only narrow
 * the fixed 0 to 1 range, and a bound outside it is logged as a warning while the fixed bound
 * stays. Step size and visibility fall back to 0.1 and true when the object or the key is absent.
 */
using System.Globalization;
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        public partial class PelretorGeometryCullingPrecisionEx : PelretorSettingsProperty
        {
            public PelretorGeometryCullingPrecisionEx(dynamic jsonData) : base("GeometryCullingPrecision")
            {
                Type = "real";
                HelpText = "The accuracy of the triangle intersection math to find and cull insides used by the EnableTriangleCulling setting. Defined from 0 to 1 where 0 is max speed and 1 is max precision.";
                TypeOverride = "";

                DefaultValue = 0.5f;

                // Min
                MinValue = 0f;
                DefaultMinValue = 0f;
                // The jsonData null check comes first so GetValue is never called on a null
                // object, since && stops at the first false.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float min = (float)jsonData.MinValue;
                    // For example, a min of 0.2 raises the lower bound, while -0.1 falls below the
                    // fixed 0 and is rejected.
                    if (min >= MinValue)
                    {
                        MinValue = min;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GeometryCullingPrecision: Invalid MinValue " + min.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // Max
                MaxValue = 1f;
                DefaultMaxValue = 1f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float max = (float)jsonData.MaxValue;
                    // For example, a max of 0.8 lowers the upper bound, while 1.5 exceeds the
                    // fixed 1 and is rejected.
                    if (max <= MaxValue)
                    {
                        MaxValue = max;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GeometryCullingPrecision: Invalid MaxValue " + max.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // Ticks frequency
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    this.TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 0.1f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a bool or a "true"/"false" string, so either form
                    // works in the configuration.
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }
        }
    }
}
