/*
 * Builds the dilation property for the displacement caster from an optional dynamic settings
 * object. The constructor first assigns built-in values, then overrides each one whose key is
 * present. The minimum and maximum keys are accepted only when they stay inside the built-in
 * bounds. A null object or a missing key keeps the built-in value, so the property works without
 * any settings.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        #region PelretorDilationEx
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorDilationEx(dynamic jsonData) : base("Dilation")
            {
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";

                DefaultValue = 10;
                MinValue = 0;
                DefaultMinValue = 0;

                // A configured minimum is checked against the floor of 0 set just above. For
                // example, -5 is rejected with a warning and MinValue stays 0, while 3 replaces
                // it.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }

                }

                MaxValue = 1000;
                DefaultMaxValue = 1000;

                // A configured maximum may only lower the ceiling of 1000. For example, 500 is
                // taken, while 2000 logs a warning and MaxValue stays 1000.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                // Without a configured tick spacing, the spacing is 1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;
                }
                // The property is visible unless the settings say otherwise. A present value is
                // converted with Convert.ToBoolean rather than cast.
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
        #endregion
    }
}
