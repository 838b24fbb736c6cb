/*
 * Builds the edge-set importance setting from an optional dynamic JSON object. It starts each
 * field from a built-in default and replaces it only when the JSON has a non-null entry for that
 * key. Minimum and maximum limits are accepted only inside the built-in range of 0 to 10.
 * Otherwise a warning is logged and the built-in limit stays. Tick frequency and visibility are
 * taken as given, falling back to 1 and true.
 */
namespace RenneDex
{
    using System;
    using Pelretor.Unity.EditorPlugin;

    public partial class PelretorReductionSettings : PelretorSettings
    {
        /// <summary>
        /// Defines a custom PelretorEdgeSetImportanceEx.
        /// </summary>
        public partial class PelretorEdgeSetImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="jsonData"></param>
            public PelretorEdgeSetImportanceEx(dynamic jsonData) : base("EdgeSetImportance")
            {
                Type = "real";
                HelpText = "The importance value of user selected edges. Can be used when a Boolean UserCornerField with the name SgEdgeSelectionSet is added to the Geometry. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
                TypeOverride = "";
                DefaultValue = 1f;

                // Import MinValue.
                MinValue = 0f;
                DefaultMinValue = 0f;
                // Both a null JSON object and a missing key skip the import, so the cast below
                // only runs on a value that is present.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // The comparison is against the built-in floor of 0 set just above, so 0.5 is
                    // accepted while -1 is rejected and leaves MinValue at 0.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        // Invariant culture keeps the logged numbers formatted with a period
                        // decimal separator whatever the editor's locale.
                        PelretorLogger.Instance.Log(Category.Warning, "EdgeSetImportance: Invalid MinValue " + minValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                    }
                }

                // Import MaxValue.
                MaxValue = 10f;
                DefaultMaxValue = 10f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // Likewise the ceiling is the built-in 10, so 8 replaces it while 12 is
                    // rejected and MaxValue stays 10.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "EdgeSetImportance: Invalid MaxValue " + maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                    }
                }

                // Import TicksFrequencyValue.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // No range check applies here; any supplied step is used as is.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1f;
                }

                // Import Visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean converts the JSON value instead of casting it directly.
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
