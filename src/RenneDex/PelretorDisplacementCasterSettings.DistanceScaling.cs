/*
 * Builds the editor entry for the displacement caster's DistanceScaling value from an optional
 * dynamic configuration object. Each optional key is checked for presence before it is read, and a
 * null object or a missing key leaves the default. A minimum or maximum outside the default bounds
 * is logged as a warning and ignored.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorDistanceScalingEx : PelretorSettingsProperty
        {
            public PelretorDistanceScalingEx(dynamic jsonData) : base("DistanceScaling")
            {
                Type = "real";
                HelpText = "All the delta values are divided by this value before storing them into an image.";
                TypeOverride = "";

                DefaultValue = 1.0f;
                MinValue = 0f;
                DefaultMinValue = 0f;

                // A configured minimum is accepted only if it is at least the default 0; for
                // example, -2 is rejected and the minimum stays 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float user = (float)jsonData.MinValue;
                    if (user >= MinValue)
                    {
                        MinValue = user;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning,
                            "DistanceScaling: Invalid MinValue " + user.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                MaxValue = 10.0f;
                DefaultMaxValue = 10.0f;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float user = (float)jsonData.MaxValue;
                    // A configured maximum can only narrow the range: 5 replaces 10, while 25 is
                    // logged and the maximum stays 10.
                    if (user <= MaxValue)
                    {
                        MaxValue = user;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning,
                            "DistanceScaling: Invalid MaxValue " + user.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // The slider step has no range check, and without the key it is 0.1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)(jsonData.TicksFrequencyValue);
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // With dynamic dispatch, Convert.ToBoolean accepts a boolean value or a string
                    // such as "true".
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
