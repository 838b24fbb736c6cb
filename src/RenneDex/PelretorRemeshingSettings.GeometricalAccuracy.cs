/*
 * Builds one real-valued remeshing property, the geometric accuracy, from optional configuration
 * data. The constructor fixes the type, help text and default of 1.0, then starts from built-in
 * limits of 0.5 and 10.0. The data may only narrow these limits; a value outside them is logged as
 * a warning and the built-in limit is kept. Tick step and visibility fall back to 0.1 and true
 * when the data lacks them or is null.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    /// <summary>
    /// Remeshing settings.
    /// </summary>
    public partial class PelretorRemeshingSettings : PelretorSettings
    {

        /// <summary>
        /// Geometrical accuracy settings.
        /// </summary>
        /// <seealso cref="PelretorSettingsProperty" />
        public partial class PelretorGeometricalAccuracyEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData is dynamic, so GetValue and the member reads are bound at run time; null
            /// data leaves every built-in value in place.
            /// </summary>
            public PelretorGeometricalAccuracyEx(dynamic jsonData) : base("GeometricalAccuracy")
            {
                Type = "real";
                HelpText = "Set the relative geometrical accuracy of the output mesh. A value less than 1 will lower the accuracy, and lower the output triangle count, but might introduce intersections in the output geometry. A value above 1 will introduce more triangles, and will be able to capture the input geometry more accurately in the output.";
                TypeOverride = "";
                DefaultValue = 1.0f;
                MinValue = 0.5f;
                DefaultMinValue = 0.5f;

                bool minValuePresent = jsonData != null && jsonData.GetValue("MinValue") != null;
                if (minValuePresent)
                {
                    // Example: a configured 0.8 passes the check and becomes the minimum, while
                    // 0.3 is rejected and 0.5 stays.
                    float reportedMinValue = (float)jsonData.MinValue;
                    if (reportedMinValue >= MinValue)
                    {
                        MinValue = reportedMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GeometricalAccuracy: Invalid MinValue " + reportedMinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                MaxValue = 10.0f;
                DefaultMaxValue = 10.0f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float reportedMaxValue = (float)jsonData.MaxValue;
                    // Example: 8 narrows the maximum, while 12 is rejected and 10 stays; the
                    // minimum and maximum are checked separately, so nothing here keeps the
                    // minimum below the maximum.
                    if (reportedMaxValue <= MaxValue)
                    {
                        MaxValue = reportedMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GeometricalAccuracy: Invalid MaxValue " + reportedMaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean picks its overload from the runtime type of the value, and
                    // a value it cannot convert throws.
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
