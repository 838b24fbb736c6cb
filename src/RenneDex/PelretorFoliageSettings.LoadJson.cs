#if !(UNITY_IOS || UNITY_WEBGL || UNITY_ANDROID || UNITY_TIZEN ||  UNITY_TVOS || UNITY_WSA || UNITY_PS4 || UNITY_WII || UNITY_XBOXONE || UNITY_LUMIN || UNITY_SWITCH || UNITY_GAMECORE || UNITY_PS5)
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData != null)
            {
                if (jsonData.GetValue("MaintainLeafConnections") != null)
                    MaintainLeafConnections = (bool)jsonData.MaintainLeafConnections;

                if (jsonData.GetValue("SeparateTrunkAndFoliage") != null)
                    SeparateTrunkAndFoliage = (bool)jsonData.SeparateTrunkAndFoliage;

                if (jsonData.GetValue("SeparateFoliageMaterials") != null)
                    SeparateFoliageMaterials = (string)jsonData.SeparateFoliageMaterials;

                if (jsonData.GetValue("SeparateFoliageTriangleRatio") != null)
                {
                    var value = (float)jsonData.SeparateFoliageTriangleRatio;
                    if (
                        value >= SeparateFoliageTriangleRatioUI.DefaultMinValue
                        && value <= SeparateFoliageTriangleRatioUI.DefaultMaxValue
                    )
                        SeparateFoliageTriangleRatio = value;
                    else
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"SeparateFoliageTriangleRatio: Invalid value {value.ToString(CultureInfo.InvariantCulture)}, using default value {SeparateFoliageTriangleRatio.ToString(CultureInfo.InvariantCulture)}",
                            null
                        );
                }

                if (jsonData.GetValue("SeparateFoliageTriangleThreshold") != null)
                {
                    var value = (int)jsonData.SeparateFoliageTriangleThreshold;
                    if (
                        value >= SeparateFoliageTriangleThresholdUI.DefaultMinValue
                        && value <= SeparateFoliageTriangleThresholdUI.DefaultMaxValue
                    )
                        SeparateFoliageTriangleThreshold = value;
                    else
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"SeparateFoliageTriangleThreshold: Invalid value {value}, using default value {SeparateFoliageTriangleThreshold.ToString(CultureInfo.InvariantCulture)}",
                            null
                        );
                }

                if (jsonData.GetValue("SeparateFoliageAreaThreshold") != null)
                {
                    var value = (float)jsonData.SeparateFoliageAreaThreshold;
                    if (
                        value >= SeparateFoliageAreaThresholdUI.DefaultMinValue
                        && value <= SeparateFoliageAreaThresholdUI.DefaultMaxValue
                    )
                        SeparateFoliageAreaThreshold = value;
                    else
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"SeparateFoliageAreaThreshold: Invalid value {value.ToString(CultureInfo.InvariantCulture)}, using default value {SeparateFoliageAreaThreshold.ToString(CultureInfo.InvariantCulture)}",
                            null
                        );
                }

                if (jsonData.GetValue("SeparateFoliageSizeThreshold") != null)
                {
                    var value = (float)jsonData.SeparateFoliageSizeThreshold;
                    if (
                        value >= SeparateFoliageSizeThresholdUI.DefaultMinValue
                        && value <= SeparateFoliageSizeThresholdUI.DefaultMaxValue
                    )
                        SeparateFoliageSizeThreshold = value;
                    else
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"SeparateFoliageSizeThreshold: Invalid value {value.ToString(CultureInfo.InvariantCulture)}, using default value {SeparateFoliageSizeThreshold.ToString(CultureInfo.InvariantCulture)}",
                            null
                        );
                }

                if (jsonData.GetValue("TrunkReductionRatio") != null)
                {
                    var value = (float)jsonData.TrunkReductionRatio;
                    if (value >= TrunkReductionRatioUI.DefaultMinValue && value <= TrunkReductionRatioUI.DefaultMaxValue)
                        TrunkReductionRatio = value;
                    else
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"TrunkReductionRatio: Invalid value {value.ToString(CultureInfo.InvariantCulture)}, using default value {TrunkReductionRatio.ToString(CultureInfo.InvariantCulture)}",
                            null
                        );
                }
            }
        }
    }
}
#endif
