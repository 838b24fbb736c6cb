/*
 * Builds the hemisphere coverage angle property from an optional dynamic JSON object, starting
 * from built-in values and letting present keys override the minimum, maximum, tick step and
 * visibility. Each key is read only when jsonData is not null and GetValue finds it. JSON limits
 * can only narrow the built-in range, never widen it.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorHemisphereCoverageAngleEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="jsonData">json object for this component</param>
            public PelretorHemisphereCoverageAngleEx(dynamic jsonData)
                : base("HemisphereCoverageAngle")
            {
                Type = "real";

                HelpText = "When using the VisibilityCameraMode 'Hemisphere', specifies the coverage angle of the " +
                           "hemisphere. 180 is exactly half a sphere, and 360 is a full sphere. Moving this " +
                           "from its default value moves the visibility horizon up or down.";

                TypeOverride = "";
                DefaultValue = 170.0f;
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;

                // MinValue is already 0 here, so a JSON minimum is accepted only if it is at least
                // 0: 10 becomes the new minimum, while -5 is rejected and the minimum stays 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float val = (float)jsonData.MinValue;

                    if (val >= MinValue)
                    {
                        MinValue = val;
                    }
                    else
                    {
                        // The reported default equals the current MinValue, since the rejected
                        // value never replaced it.
                        PelretorLogger.Instance.Log(Category.Warning, "HemisphereCoverageAngle: Invalid MinValue " + val.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                MaxValue = 360.0f;
                DefaultMaxValue = 360.0f;

                // MaxValue has just been set to 360, so a JSON maximum is kept only if it is at
                // most 360: 300 is accepted, while 400 is logged and the maximum stays 360.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float val = (float)jsonData.MaxValue;

                    if (val <= MaxValue)
                    {
                        MaxValue = val;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "HemisphereCoverageAngle: Invalid MaxValue " + val.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // Without a JSON value the slider step is 1 degree.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1f;
                }

                // Without a JSON value the property is shown.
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
