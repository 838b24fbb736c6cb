/*
 * Defines the Z component of the billboard cloud up vector as a real setting that defaults to 0
 * and ranges from -1 to 1. The constructor first sets fixed defaults, then lets optional jsonData
 * fields narrow the limits and set the slider step and visibility. A null jsonData keeps every
 * default.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorUpVectorZEx : PelretorSettingsProperty
        {
            public PelretorUpVectorZEx(dynamic jsonData) : base("UpVectorZ")
            {
                Type = "real";
                HelpText = "The UpVector used in the Billboard Cloud Processor. Set this if the input scene has an up vector other than Y+. If FavorVerticalPlanes is enabled, the UpVector determines verticality.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                MinValue = -1.0f;
                DefaultMinValue = -1.0f;

                // A read minimum is kept only if it is at least -1; for example, -0.5 is accepted,
                // while -2 logs a warning and leaves -1.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float readMinValue = (float)jsonData.MinValue;

                    if (readMinValue >= MinValue)
                        MinValue = readMinValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, $"UpVectorZ: Invalid MinValue {readMinValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(CultureInfo.InvariantCulture)}");
                }

                MaxValue = 1.0f;
                DefaultMaxValue = 1.0f;

                // A read maximum is kept only if it is at most 1; for example, 1.5 logs a warning
                // and leaves 1.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float readMaxValue = (float)jsonData.MaxValue;

                    if (readMaxValue <= MaxValue)
                        MaxValue = readMaxValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, $"UpVectorZ: Invalid MaxValue {readMaxValue.ToString(CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(CultureInfo.InvariantCulture)}");
                }

                // The step value is taken as given, with no range check; 0.1 is used when it is
                // absent.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

                // Convert.ToBoolean also accepts strings such as "true" or "False".
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }
        }
    }
}
