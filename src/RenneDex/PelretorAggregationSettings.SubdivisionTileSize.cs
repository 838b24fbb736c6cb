/*
 * Builds a single settings property by setting fixed type, help text and default, then taking the
 * minimum, maximum, tick step and visibility from optional JSON data. Each JSON key is read only
 * when jsonData is non-null and its GetValue for that key returns non-null; otherwise the built-in
 * value stands.
 */
namespace RenneDex
{
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        public partial class PelretorSubdivisionTileSizeEx : PelretorSettingsProperty
        {
            public PelretorSubdivisionTileSizeEx(dynamic jsonData) : base("SubdivisionTileSize")
            {
                Type = "uint";
                HelpText = "The cutting frequency used when SubdivideGeometryBasedOnUVTiles is enabled.";
                TypeOverride = "";
                DefaultValue = 1;

                MinValue = 0;
                DefaultMinValue = 0;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    // An override is kept only if it is at least the built-in floor of 0. For
                    // example, -3 logs a warning and MinValue stays 0, while 5 raises it to 5.
                    int tempMin = jsonData.MinValue;
                    if (tempMin >= MinValue)
                    {
                        MinValue = tempMin;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, "SubdivisionTileSize: Invalid MinValue " + tempMin.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                    }
                }
                MaxValue = 100;
                DefaultMaxValue = 100;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {

                    // An override is kept only if it does not exceed the built-in ceiling of 100.
                    // For example, 150 logs a warning and MaxValue stays 100, while 50 lowers it
                    // to 50.
                    int tempMax = jsonData.MaxValue;
                    if (tempMax <= MaxValue)
                    {
                        MaxValue = tempMax;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, "SubdivisionTileSize: Invalid MaxValue " + tempMax.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a bool or a "true"/"false" string in any case, and
                    // throws FormatException for other strings.
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
                
            }

        }
    }
}
