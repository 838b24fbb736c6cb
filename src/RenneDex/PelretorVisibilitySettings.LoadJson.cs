/*
 * Applies visibility options from a dynamic JSON object onto the current settings, one key at a
 * time, so an absent key leaves its property untouched. Each key's presence is tested with
 * GetValue before the member is read through dynamic access, and the value read is cast at runtime
 * to the property's type. The four numeric values are checked against the inclusive minimum and
 * maximum of their UI counterparts. A value outside that range is not applied, and a warning is
 * logged instead.
 */
using UnityEngine;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        /// <summary>
        /// Meant to run on an object that already holds defaults or earlier values, because every
        /// skipped or rejected key keeps whatever the property held before the call.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // A null object is a no-op: nothing is changed and nothing is logged.
            if (jsonData == null) return;

            // VisibilityCameraMode
            if (jsonData.GetValue("VisibilityCameraMode") != null)
            {
                // The dynamic binder converts the value to the enum at runtime. If that conversion
                // fails, the exception leaves the method, so keys after the failing one are not
                // applied.
                VisibilityCameraMode = (EVisibilityCameraMode)jsonData.VisibilityCameraMode;
            }

            // HemisphereUpVector
            if (jsonData.GetValue("HemisphereUpVector") != null)
            {
                HemisphereUpVector = Pelretor.Unity.EditorPlugin.PelretorUtils.ConvertUpVector((EUpVector)(int)jsonData.HemisphereUpVector);
            }

            // HemisphereCoverageAngle
            if (jsonData.GetValue("HemisphereCoverageAngle") != null)
            {
                float angle = (float)jsonData.HemisphereCoverageAngle;
                // Both bounds are inclusive. If the UI range were 0 to 180, an angle of 180 would
                // be applied and 180.5 would be rejected.
                if (angle >= HemisphereCoverageAngleUI.DefaultMinValue && angle <= HemisphereCoverageAngleUI.DefaultMaxValue)
                {
                    HemisphereCoverageAngle = angle;
                }
                else
                {
                    // The message prints the property's current value, which is the one that stays
                    // in effect. It uses the invariant culture so decimals are written with a dot
                    // whatever the machine's locale.
                    PelretorLogger.Instance.Log(Category.Warning, $"HemisphereCoverageAngle: Invalid value {angle.ToString(CultureInfo.InvariantCulture)}, using default value {HemisphereCoverageAngle.ToString(CultureInfo.InvariantCulture)}");
                }
            }

            // HemisphereFidelity
            if (jsonData.GetValue("HemisphereFidelity") != null)
            {
                // The value is converted to int before the range test, so the check runs on the
                // converted number rather than on the raw JSON value.
                int fidelity = (int)jsonData.HemisphereFidelity;
                if (fidelity >= HemisphereFidelityUI.DefaultMinValue && fidelity <= HemisphereFidelityUI.DefaultMaxValue)
                {
                    HemisphereFidelity = fidelity;
                }
                else
                {
                    // An out-of-range fidelity is dropped and the earlier value is kept, the same
                    // rule as for the angle.
                    PelretorLogger.Instance.Log(Category.Warning, $"HemisphereFidelity: Invalid value {fidelity}, using default value {HemisphereFidelity.ToString(CultureInfo.InvariantCulture)}");
                }
            }

            // SphereFidelity
            if (jsonData.GetValue("SphereFidelity") != null)
            {
                int fidelity = (int)jsonData.SphereFidelity;
                // Sphere fidelity is checked against its own bounds from SphereFidelityUI, not
                // against the hemisphere bounds.
                if (fidelity >= SphereFidelityUI.DefaultMinValue && fidelity <= SphereFidelityUI.DefaultMaxValue)
                {
                    SphereFidelity = fidelity;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"SphereFidelity: Invalid value {fidelity}, using default value {SphereFidelity.ToString(CultureInfo.InvariantCulture)}");
                }
            }

            // CameraSelectionSetName
            if (jsonData.GetValue("CameraSelectionSetName") != null)
            {
                // Only presence is checked, so any string is stored as given, with no validation.
                CameraSelectionSetName = (string)jsonData.CameraSelectionSetName;
            }

            // OccluderSelectionSetName
            if (jsonData.GetValue("OccluderSelectionSetName") != null)
            {
                OccluderSelectionSetName = (string)jsonData.OccluderSelectionSetName;
            }

            // RemoveTrianglesNotOccludingOtherTriangles
            if (jsonData.GetValue("RemoveTrianglesNotOccludingOtherTriangles") != null)
            {
                // Boolean keys have no range check; any value that converts to bool is applied
                // directly.
                RemoveTrianglesNotOccludingOtherTriangles = (bool)jsonData.RemoveTrianglesNotOccludingOtherTriangles;
            }

            // FillNonVisibleAreaThreshold
            if (jsonData.GetValue("FillNonVisibleAreaThreshold") != null)
            {
                float threshold = (float)jsonData.FillNonVisibleAreaThreshold;
                // The threshold gets the same inclusive check, against
                // FillNonVisibleAreaThresholdUI's bounds.
                if (threshold >= FillNonVisibleAreaThresholdUI.DefaultMinValue && threshold <= FillNonVisibleAreaThresholdUI.DefaultMaxValue)
                {
                    FillNonVisibleAreaThreshold = threshold;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"FillNonVisibleAreaThreshold: Invalid value {threshold.ToString(CultureInfo.InvariantCulture)}, using default value {FillNonVisibleAreaThreshold.ToString(CultureInfo.InvariantCulture)}");
                }
            }

            // UseBackfaceCulling
            if (jsonData.GetValue("UseBackfaceCulling") != null)
            {
                UseBackfaceCulling = (bool)jsonData.UseBackfaceCulling;
            }

            // CullOccludedGeometry
            if (jsonData.GetValue("CullOccludedGeometry") != null)
            {
                CullOccludedGeometry = (bool)jsonData.CullOccludedGeometry;
            }

            // ConservativeMode
            if (jsonData.GetValue("ConservativeMode") != null)
            {
                ConservativeMode = (bool)jsonData.ConservativeMode;
            }

            // VisibilityWeightsPower
            if (jsonData.GetValue("VisibilityWeightsPower") != null)
            {
                float power = (float)jsonData.VisibilityWeightsPower;
                // Bounds come from VisibilityWeightsPowerUI. If they were 0 and 2, a power of 2.0
                // would be applied and 2.1 would trigger the warning below.
                if (power >= VisibilityWeightsPowerUI.DefaultMinValue && power <= VisibilityWeightsPowerUI.DefaultMaxValue)
                {
                    VisibilityWeightsPower = power;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"VisibilityWeightsPower: Invalid value {power.ToString(CultureInfo.InvariantCulture)}, using default value {VisibilityWeightsPower.ToString(CultureInfo.InvariantCulture)}");
                }
            }

            // UseVisibilityWeightsInTexcoordGenerator
            if (jsonData.GetValue("UseVisibilityWeightsInTexcoordGenerator") != null)
            {
                UseVisibilityWeightsInTexcoordGenerator = (bool)jsonData.UseVisibilityWeightsInTexcoordGenerator;
            }

            // UseVisibilityWeightsInReducer
            if (jsonData.GetValue("UseVisibilityWeightsInReducer") != null)
            {
                UseVisibilityWeightsInReducer = (bool)jsonData.UseVisibilityWeightsInReducer;
            }

            // ForceVisibilityCalculation
            if (jsonData.GetValue("ForceVisibilityCalculation") != null)
            {
                ForceVisibilityCalculation = (bool)jsonData.ForceVisibilityCalculation;
            }

            // ComputeVisibilityMode
            if (jsonData.GetValue("ComputeVisibilityMode") != null)
            {
                // Unlike the numeric fields, this enum gets no range check, so the cast result is
                // assigned directly.
                ComputeVisibilityMode = (EComputeVisibilityMode)jsonData.ComputeVisibilityMode;
            }
        }
    }
}
