/*
 * Builds the OutputColorLevel option from optional loaded settings data. It starts from fixed
 * defaults: value -1, range -1 to 10, step 1, and visible. It replaces each default only where the
 * data holds that key, so null data keeps them all. Loaded limits may only narrow the built-in
 * range, and a widening limit is logged as a warning and ignored.
 */
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputColorLevelEx : PelretorSettingsProperty
        {
            public PelretorOutputColorLevelEx(dynamic jsonData) : base("OutputColorLevel")
            {
                Type = "rid";
                HelpText = "The OutputColorLevel index.";
                TypeOverride = "";
                DefaultValue = -1;
                MinValue = -1;
                DefaultMinValue = -1;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var jsonDataMinValue = (int)jsonData.MinValue;
                    // MinValue is still -1 here, so loaded data can only raise the floor: 2 is
                    // kept, while -3 logs a warning and leaves -1.
                    if (jsonDataMinValue >= MinValue)
                        MinValue = jsonDataMinValue;
                    else
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, "OutputColorLevel" + ": Invalid MinValue " + jsonDataMinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                }
                MaxValue = 10;
                DefaultMaxValue = 10;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var jsonDataMaxValue = (int)jsonData.MaxValue;
                    // This mirrors the minimum check: MaxValue is still 10, so 8 is kept and 12 is
                    // rejected with a warning.
                    if (jsonDataMaxValue <= MaxValue)
                        MaxValue = jsonDataMaxValue;
                    else
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, "OutputColorLevel" + ": Invalid MaxValue " + jsonDataMaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                }
                // Ticks and visibility take loaded values with no range check, and fall back to a
                // step of 1 and a shown option.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;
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
