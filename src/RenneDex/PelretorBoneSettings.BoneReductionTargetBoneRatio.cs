/*
 * Builds the bone-ratio slider setting from optional configuration data. Fixed defaults are set
 * first, and each key present in the data may then replace one of them. Minimum and maximum
 * overrides are accepted only inside the default range of 0 to 1; otherwise a warning is logged
 * and the default stands. The tick step and visibility take any supplied value.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {


        public partial class PelretorBoneReductionTargetBoneRatioEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, and every override check tests it first, so null leaves the
            /// defaults: a range of 0 to 1, a step of 0.1, and visible.
            /// </summary>
            public PelretorBoneReductionTargetBoneRatioEx(dynamic jsonData) : base("BoneReductionTargetBoneRatio")
            {
                Type = "real";
                HelpText = "The desired bone reduction ratio. The range is 0->1.";
                TypeOverride = "";
                DefaultValue = 0.5f;

                MinValue = 0;
                DefaultMinValue = 0;

                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float _MinValue = (float)jsonData.MinValue;

                    // Only values at or above the default 0 are accepted. For example, 0.2 becomes
                    // the minimum, while -0.1 logs a warning and 0 is kept.
                    if (_MinValue >= MinValue)
                    {
                        MinValue = _MinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "BoneReductionTargetBoneRatio: Invalid MinValue " + _MinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = 1;
                DefaultMaxValue = 1;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float _MaxValue = (float)jsonData.MaxValue;

                    // This compares against the 1 assigned just above, so 0.8 is accepted and 1.5
                    // is rejected.
                    if (_MaxValue <= MaxValue)
                    {
                        MaxValue = _MaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "BoneReductionTargetBoneRatio: Invalid MaxValue " + _MaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // Unlike the limits, the step has no range check.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }

                HasDependencyObject = true;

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
