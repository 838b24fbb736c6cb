/*
 * Restores mesh-reduction settings from a dynamic JSON object, changing only the fields whose keys
 * are present. Enabled flags and the stop condition are cast and assigned directly. On-screen size
 * and maximum deviation are kept only inside the inclusive bounds of their UI controls, and
 * otherwise the current value stays and a warning is logged.
 */
using Pelretor.Unity.EditorPlugin;
using System.Globalization;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorHighDensityMeshReductionSettings : PelretorSettings
    {
        /// <summary>
        /// Declared with new, so it hides the base LoadJson instead of overriding it, and calls
        /// through a base-typed reference run the base method.
        /// </summary>
        protected new void LoadJson(dynamic jsonData)
        {
            // A null object leaves every setting unchanged.
            if (jsonData != null)
            {
                if (jsonData.GetValue("OnScreenSizeEnabled") != null)
                {
                    OnScreenSizeEnabled = (bool)jsonData.OnScreenSizeEnabled;
                }

                if (jsonData.GetValue("OnScreenSize") != null)
                {
                    int tempValue = (int)jsonData.OnScreenSize;
                    // Both bounds are inclusive, so a value equal to DefaultMaxValue is accepted.
                    if (tempValue >= OnScreenSizeUI.DefaultMinValue && tempValue <= OnScreenSizeUI.DefaultMaxValue)
                    {
                        OnScreenSize = tempValue;
                    }
                    else
                    {
                        // The value reported as the default is whatever OnScreenSize holds now,
                        // which may come from an earlier load.
                        PelretorLogger.Instance.Log(Category.Warning, $"OnScreenSize: Invalid value {tempValue}, using default value {OnScreenSize.ToString(CultureInfo.InvariantCulture)}");
                    }
                }

                if (jsonData.GetValue("MaxDeviationEnabled") != null)
                {
                    MaxDeviationEnabled = (bool)jsonData.MaxDeviationEnabled;
                }

                if (jsonData.GetValue("MaxDeviation") != null)
                {
                    float tmpValue = (float)jsonData.MaxDeviation;
                    if (tmpValue >= MaxDeviationUI.DefaultMinValue && tmpValue <= MaxDeviationUI.DefaultMaxValue)
                    {
                        MaxDeviation = tmpValue;
                    }
                    else
                    {
                        // Invariant culture keeps the decimal point in the log the same under any
                        // system locale.
                        PelretorLogger.Instance.Log(Category.Warning, $"MaxDeviation: Invalid value {tmpValue.ToString(CultureInfo.InvariantCulture)}, using default value {MaxDeviation.ToString(CultureInfo.InvariantCulture)}");
                    }
                }

                if (jsonData.GetValue("StopCondition") != null)
                {
                    StopCondition = (Pelretor.EStopCondition)jsonData.StopCondition;
                }
            }
        }
    }
}
