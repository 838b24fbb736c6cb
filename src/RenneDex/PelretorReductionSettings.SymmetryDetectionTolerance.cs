/*
 * Builds the editor option for the symmetry detection tolerance, a real number relative to the
 * mesh's bounding box size. Its constructor fills in the help text, a default of 0.0001 and the
 * range 0 to 1. It then lets optional JSON data narrow that range, set the slider step and hide
 * the option. Each JSON key is applied only when it is present.
 */
using System;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        #region Inner Class

        public partial class PelretorSymmetryDetectionToleranceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, in which case every setting keeps its built-in value; each key
            /// is also checked on its own, so a partial object overrides only what it contains.
            /// </summary>
            public PelretorSymmetryDetectionToleranceEx(dynamic jsonData)
                : base("SymmetryDetectionTolerance")
            {
                Type = "real";
                HelpText =
                    "The tolerance used when detecting symmetry. Values in the ranges 1e-5 to 1e-3 will usually produce good results. This specific tolerance corresponds to the off-plane tolerance, ie. the tolerance of the coordinate components that are not the symmetry axis. The in-plane tolerance is always 10 times the off-plane tolerance. This value is relative to the size of the Geometry, so 0.01 would mean 1% of the bounding box size of the Geometry.";
                TypeOverride = "";
                DefaultValue = (float) 0.0001;
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MinValue") != null)
                    {
                        float localMinValue = (float) jsonData.MinValue;
                        // A minimum can only raise the floor: 0.001 is accepted, while -0.5 is
                        // logged and MinValue stays 0.
                        if (localMinValue >= MinValue)
                        {
                            MinValue = localMinValue;
                        }
                        else
                        {
                            // Invariant culture keeps the logged numbers using a dot as decimal
                            // separator whatever the editor's locale.
                            Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, string.Format("{0}: Invalid MinValue {1}, using default value {2}", "SymmetryDetectionTolerance", localMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture), DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)), null);
                        }
                    }
                }

                MaxValue = (float) 1.0;
                DefaultMaxValue = (float) 1.0;
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MaxValue") != null)
                    {
                        float localMaxValue = (float) jsonData.MaxValue;
                        // A maximum can only lower the ceiling: 0.5 is accepted, while 2.0 is
                        // logged and MaxValue stays 1.
                        if (localMaxValue <= MaxValue)
                        {
                            MaxValue = localMaxValue;
                        }
                        else
                        {
                            Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, string.Format("{0}: Invalid MaxValue {1}, using default value {2}", "SymmetryDetectionTolerance", localMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture), DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)), null);
                        }
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float) jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Without a JSON step, the slider moves in steps equal to the default
                    // tolerance.
                    TicksFrequencyValue = (float) 0.0001;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean takes the JSON value as a boolean or its text form; an
                    // absent key leaves the option shown.
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }

        #endregion
    }
}
