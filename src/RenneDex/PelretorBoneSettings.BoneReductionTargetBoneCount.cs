/*
 * Builds the bone-reduction target bone count setting from optional configuration data. The
 * constructor starts from fixed defaults and replaces each one only when the data holds that key.
 * Out-of-range bounds are logged as warnings and the default is kept.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;

#pragma warning disable IDE0059
namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public partial class PelretorBoneReductionTargetBoneCountEx : PelretorSettingsProperty
        {
            public PelretorBoneReductionTargetBoneCountEx(dynamic jsonData) : base("BoneReductionTargetBoneCount")
            {
                // The hard-coded range below stays 0 to 500, whatever the help text says.
                Type = @"uint";
                HelpText = @"The desired bone count. The range is 0->inf.";
                TypeOverride = @"";
                DefaultValue = 100;
                MinValue = 0;
                DefaultMinValue = 0;
                // A missing key, or null data, leaves MinValue at 0. A supplied minimum is
                // accepted only if it is at least 0: 10 is used, while -5 is logged and 0 stays.
                if (jsonData != null && jsonData.GetValue("MinValue") != null) {
                    int localMinValue = (int)jsonData.MinValue;
                    if (localMinValue >= MinValue) {
                        MinValue = localMinValue;
                    } else {
                        PelretorLogger.Instance.Log(Category.Warning, "BoneReductionTargetBoneCount: Invalid MinValue " + localMinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                MaxValue = 500;
                DefaultMaxValue = 500;
                // A supplied maximum is accepted only if it is at most 500: 300 is used, while 600
                // is logged and 500 stays.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null) {
                    int localMaxValue = (int)jsonData.MaxValue;
                    if (localMaxValue <= MaxValue) {
                        MaxValue = localMaxValue;
                    } else {
                        PelretorLogger.Instance.Log(Category.Warning, "BoneReductionTargetBoneCount: Invalid MaxValue " + localMaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // Without a configured step, the slider moves one bone per tick.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null) {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                } else {
                    TicksFrequencyValue = 1;
                }
                HasDependencyObject = true;
                // The setting is shown unless the data holds a Visible value that converts to
                // false.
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
