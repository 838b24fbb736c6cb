/*
 * Builds the editor property for the sphere fidelity setting, an unsigned value defaulting to 4
 * within 0 to 10. It then applies optional overrides from a dynamic settings object. Overrides
 * that would widen the range are rejected with a warning, and the default bound is kept.
 */
using System;
using System.Globalization;
using Pelretor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorSphereFidelityEx : PelretorSettingsProperty
        {
            public PelretorSphereFidelityEx(dynamic jsonData) : base("SphereFidelity")
            {
                this.Type = "uint";
                this.HelpText = "When using the VisibilityCameraMode 'Sphere', specifies the fidelity, i.e. how many samples to use when constructing the camera sphere.";
                this.TypeOverride = "";
                this.DefaultValue = 4;
                this.MinValue = 0;
                this.DefaultMinValue = 0;
                // The minimum is set to its default before the check, so an override is compared
                // with 0. For example, 2 is accepted, while -1 logs a warning and leaves 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int MinValue_test = (int)jsonData.MinValue;
                    if (!(MinValue_test < MinValue))
                    {
                        MinValue = MinValue_test;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SphereFidelity: Invalid MinValue " + MinValue_test.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                this.MaxValue = 10;
                this.DefaultMaxValue = 10;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int MaxValue_test = (int)jsonData.MaxValue;
                    // An override is accepted only if it does not exceed the default 10. For
                    // example, 6 becomes the maximum, while 12 logs a warning and keeps 10.
                    if (!(MaxValue_test > MaxValue))
                    {
                        MaxValue = MaxValue_test;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SphereFidelity: Invalid MaxValue " + MaxValue_test.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // Without an override, the slider tick step is 1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    this.TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 1;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean also turns a string such as "false" or a number into a
                    // flag. When the key is absent, the property stays visible.
                    this.Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }
        }
    }
}
