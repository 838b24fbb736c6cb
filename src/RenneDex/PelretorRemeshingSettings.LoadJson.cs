/*
 * Applies saved remeshing settings from a dynamically typed JSON object to this settings object's
 * properties, one key at a time in a fixed order. Each key whose GetValue lookup returns null is
 * skipped, and that property keeps the value it already holds. Enum and boolean keys are converted
 * and assigned directly. Numeric keys are converted to int or float and compared against the
 * inclusive DefaultMinValue to DefaultMaxValue range of the matching UI member. A value outside
 * that range is reported through PelretorLogger as a warning instead of being stored.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        /// <summary>
        /// Every member access and cast on jsonData is bound at run time. A key holding something
        /// that cannot be converted to the target type throws here, and because nothing in this
        /// method catches it, the keys after it are never applied.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // A null jsonData makes the method a no-op, so every setting keeps its current value.
            if (jsonData != null)
            {
                // Enum keys have no range check: whatever the runtime cast produces is stored as
                // the setting.
                if (jsonData.GetValue("RemeshingTarget") != null)
                {
                    RemeshingTarget = (ERemeshingTarget)jsonData.RemeshingTarget;
                }
                if (jsonData.GetValue("OnScreenSize") != null)
                {
                    // The value is read and converted once into a local, so the range check and
                    // the assignment both use the same converted number.
                    var reader = jsonData.OnScreenSize;
                    int value = (int)reader;
                    // Both bounds are inclusive. For example, with a range of 0 to 100, a stored
                    // 100 is accepted, while a stored 150 fails the upper test and falls through
                    // to the warning branch.
                    if (value >= OnScreenSizeUI.DefaultMinValue && value <= OnScreenSizeUI.DefaultMaxValue)
                    {
                        OnScreenSize = value;
                    }
                    else
                    {
                        // The message reports whatever OnScreenSize holds at this moment, which is
                        // the property's current value rather than necessarily a built-in default.
                        PelretorLogger.Instance.Log(Category.Warning, $"OnScreenSize: Invalid value {value}, using default value {OnScreenSize.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                    }
                }
                if (jsonData.GetValue("MaxDeviation") != null)
                {
                    var reader = jsonData.MaxDeviation;
                    // The float conversion happens before the check, so the bounds are compared
                    // against the float result and not against the raw JSON value.
                    float value = (float)reader;
                    // A NaN value fails both comparisons, so it is logged and rejected in the same
                    // way as an out-of-range number.
                    if (value >= MaxDeviationUI.DefaultMinValue && value <= MaxDeviationUI.DefaultMaxValue)
                    {
                        MaxDeviation = value;
                    }
                    else
                    {
                        // InvariantCulture keeps the decimal separator as a period in the log,
                        // whatever the editor's locale is.
                        PelretorLogger.Instance.Log(Category.Warning, $"MaxDeviation: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MaxDeviation.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                // Follows the same int read, inclusive range check and warn-and-keep pattern as
                // OnScreenSize.
                if (jsonData.GetValue("MaxDerivedOnScreenSize") != null)
                {
                    var reader = jsonData.MaxDerivedOnScreenSize;
                    int value = (int)reader;
                    if (value >= MaxDerivedOnScreenSizeUI.DefaultMinValue && value <= MaxDerivedOnScreenSizeUI.DefaultMaxValue)
                    {
                        MaxDerivedOnScreenSize = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"MaxDerivedOnScreenSize: Invalid value {value}, using default value " + MaxDerivedOnScreenSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                // RemeshingMode and HoleFilling are plain enum casts, applied whenever their keys
                // are present.
                if (jsonData.GetValue("RemeshingMode") != null)
                {
                    RemeshingMode = (ERemeshingMode)jsonData.RemeshingMode;
                }
                if (jsonData.GetValue("HoleFilling") != null)
                {
                    HoleFilling = (EHoleFilling)jsonData.HoleFilling;
                }
                // Each of the three position axes is read and checked on its own. If one axis is
                // out of range, only that axis keeps its old value while valid neighbours are
                // still applied.
                if (jsonData.GetValue("RemeshingModeManualPositionX") != null)
                {
                    var reader = jsonData.RemeshingModeManualPositionX;
                    float value = (float)reader;
                    if (value >= RemeshingModeManualPositionXUI.DefaultMinValue && value <= RemeshingModeManualPositionXUI.DefaultMaxValue)
                    {
                        RemeshingModeManualPositionX = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"RemeshingModeManualPositionX: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + RemeshingModeManualPositionX.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                if (jsonData.GetValue("RemeshingModeManualPositionY") != null)
                {
                    var reader = jsonData.RemeshingModeManualPositionY;
                    float value = (float)reader;
                    if (value >= RemeshingModeManualPositionYUI.DefaultMinValue && value <= RemeshingModeManualPositionYUI.DefaultMaxValue)
                    {
                        RemeshingModeManualPositionY = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"RemeshingModeManualPositionY: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + RemeshingModeManualPositionY.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                if (jsonData.GetValue("RemeshingModeManualPositionZ") != null)
                {
                    var reader = jsonData.RemeshingModeManualPositionZ;
                    float value = (float)reader;
                    if (value >= RemeshingModeManualPositionZUI.DefaultMinValue && value <= RemeshingModeManualPositionZUI.DefaultMaxValue)
                    {
                        RemeshingModeManualPositionZ = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"RemeshingModeManualPositionZ: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + RemeshingModeManualPositionZ.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                // SurfaceTransferMode is stored without validation, like the other enum keys.
                if (jsonData.GetValue("SurfaceTransferMode") != null)
                {
                    SurfaceTransferMode = (ESurfaceTransferMode)jsonData.SurfaceTransferMode;
                }
                // HardEdgeAngle is checked against HardEdgeAngleUI's bounds before being stored.
                if (jsonData.GetValue("HardEdgeAngle") != null)
                {
                    var reader = jsonData.HardEdgeAngle;
                    float value = (float)reader;
                    if (value >= HardEdgeAngleUI.DefaultMinValue && value <= HardEdgeAngleUI.DefaultMaxValue)
                    {
                        HardEdgeAngle = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"HardEdgeAngle: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + HardEdgeAngle.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                // Boolean keys are cast and stored directly, with no range to check.
                if (jsonData.GetValue("TransferNormals") != null)
                {
                    TransferNormals = (bool)jsonData.TransferNormals;
                }
                if (jsonData.GetValue("TransferColors") != null)
                {
                    TransferColors = (bool)jsonData.TransferColors;
                }
                // LimitMaxEdgeLength and MaxEdgeLength are loaded independently, so the JSON may
                // set one without the other. A missing key leaves its current state in place.
                if (jsonData.GetValue("LimitMaxEdgeLength") != null)
                {
                    LimitMaxEdgeLength = (bool)jsonData.LimitMaxEdgeLength;
                }
                // MaxEdgeLength is range-checked even when LimitMaxEdgeLength is false, so a
                // stored but unused length can still produce a warning.
                if (jsonData.GetValue("MaxEdgeLength") != null)
                {
                    var reader = jsonData.MaxEdgeLength;
                    float value = (float)reader;
                    if (value >= MaxEdgeLengthUI.DefaultMinValue && value <= MaxEdgeLengthUI.DefaultMaxValue)
                    {
                        MaxEdgeLength = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"MaxEdgeLength: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MaxEdgeLength.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                // GeometricalAccuracy and TopologicalAccuracy each use their own UI member's
                // bounds. A rejected value in one does not affect the other.
                if (jsonData.GetValue("GeometricalAccuracy") != null)
                {
                    var reader = jsonData.GeometricalAccuracy;
                    float value = (float)reader;
                    if (value >= GeometricalAccuracyUI.DefaultMinValue && value <= GeometricalAccuracyUI.DefaultMaxValue)
                    {
                        GeometricalAccuracy = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"GeometricalAccuracy: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + GeometricalAccuracy.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                if (jsonData.GetValue("TopologicalAccuracy") != null)
                {
                    var reader = jsonData.TopologicalAccuracy;
                    float value = (float)reader;
                    if (value >= TopologicalAccuracyUI.DefaultMinValue && value <= TopologicalAccuracyUI.DefaultMaxValue)
                    {
                        TopologicalAccuracy = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"TopologicalAccuracy: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + TopologicalAccuracy.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                // The last two keys are booleans applied with no validation. This completes the
                // load, and nothing is returned or reported on success.
                if (jsonData.GetValue("ForceSoftEdgesWithinTextureCharts") != null)
                {
                    ForceSoftEdgesWithinTextureCharts = (bool)jsonData.ForceSoftEdgesWithinTextureCharts;
                }
                if (jsonData.GetValue("KeepUnprocessedSceneMeshes") != null)
                {
                    KeepUnprocessedSceneMeshes = (bool)jsonData.KeepUnprocessedSceneMeshes;
                }
            }
        }
        
    }
}
