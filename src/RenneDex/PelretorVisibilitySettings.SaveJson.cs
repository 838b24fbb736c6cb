/*
 * Serializes the visibility settings of this partial class into a Newtonsoft JObject, overriding
 * the base settings' SaveJson. Each setting is written under its own property name. When
 * serializeUIComponents is true, the matching UI control's SaveJson result is added right after it
 * under the same name plus "UI". The result has 17 value keys, or 34 keys with UI state, in a
 * fixed interleaved order.
 */
namespace RenneDex
{
    using UnityEngine;
    using Pelretor;
    using Pelretor.Unity.EditorPlugin;
    using Newtonsoft.Json.Linq;

    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Declared dynamic so that each member assignment below goes through JObject's dynamic
            // support, which creates a key named after the member and converts the value to a
            // JToken.
            dynamic jsonData = new JObject();

            // Enums are stored as their integer values rather than names, so changing the enum's
            // numbering changes how saved files are read back; the same holds for the other three
            // int casts.
            jsonData.VisibilityCameraMode = (int)this.VisibilityCameraMode;
            // This flag check is repeated after every setting, so that setting and UI keys
            // alternate, for example VisibilityCameraMode followed by VisibilityCameraModeUI.
            if (serializeUIComponents)
            {
                jsonData.VisibilityCameraModeUI = this.VisibilityCameraModeUI.SaveJson();
            }
            // Stores the result of PelretorUtils.ConvertUpVector instead of the raw field, so the
            // JSON holds whatever form that helper produces.
            jsonData.HemisphereUpVector = PelretorUtils.ConvertUpVector(this.HemisphereUpVector);
            if (serializeUIComponents)
            {
                jsonData.HemisphereUpVectorUI = this.HemisphereUpVectorUI.SaveJson();
            }
            jsonData.HemisphereCoverageAngle = this.HemisphereCoverageAngle;
            if (serializeUIComponents)
            {
                jsonData.HemisphereCoverageAngleUI = this.HemisphereCoverageAngleUI.SaveJson();
            }
            jsonData.HemisphereFidelity = this.HemisphereFidelity;
            if (serializeUIComponents)
            {
                jsonData.HemisphereFidelityUI = this.HemisphereFidelityUI.SaveJson();
            }
            jsonData.SphereFidelity = this.SphereFidelity;
            if (serializeUIComponents)
            {
                jsonData.SphereFidelityUI = this.SphereFidelityUI.SaveJson();
            }
            // Selection sets are referenced by name only, not by their contents.
            jsonData.CameraSelectionSetName = this.CameraSelectionSetName;
            if (serializeUIComponents)
            {
                jsonData.CameraSelectionSetNameUI = this.CameraSelectionSetNameUI.SaveJson();
            }
            jsonData.OccluderSelectionSetName = this.OccluderSelectionSetName;
            if (serializeUIComponents)
            {
                jsonData.OccluderSelectionSetNameUI = this.OccluderSelectionSetNameUI.SaveJson();
            }
            jsonData.RemoveTrianglesNotOccludingOtherTriangles = this.RemoveTrianglesNotOccludingOtherTriangles;
            if (serializeUIComponents)
            {
                jsonData.RemoveTrianglesNotOccludingOtherTrianglesUI = this.RemoveTrianglesNotOccludingOtherTrianglesUI.SaveJson();
            }
            jsonData.FillNonVisibleAreaThreshold = this.FillNonVisibleAreaThreshold;
            if (serializeUIComponents)
            {
                jsonData.FillNonVisibleAreaThresholdUI = this.FillNonVisibleAreaThresholdUI.SaveJson();
            }
            jsonData.UseBackfaceCulling = this.UseBackfaceCulling;
            if (serializeUIComponents)
            {
                jsonData.UseBackfaceCullingUI = this.UseBackfaceCullingUI.SaveJson();
            }
            jsonData.CullOccludedGeometry = this.CullOccludedGeometry;
            if (serializeUIComponents)
            {
                jsonData.CullOccludedGeometryUI = this.CullOccludedGeometryUI.SaveJson();
            }
            jsonData.ConservativeMode = this.ConservativeMode;
            if (serializeUIComponents)
            {
                jsonData.ConservativeModeUI = this.ConservativeModeUI.SaveJson();
            }
            jsonData.VisibilityWeightsPower = this.VisibilityWeightsPower;
            if (serializeUIComponents)
            {
                jsonData.VisibilityWeightsPowerUI = this.VisibilityWeightsPowerUI.SaveJson();
            }
            jsonData.UseVisibilityWeightsInTexcoordGenerator = this.UseVisibilityWeightsInTexcoordGenerator;
            if (serializeUIComponents)
            {
                jsonData.UseVisibilityWeightsInTexcoordGeneratorUI = this.UseVisibilityWeightsInTexcoordGeneratorUI.SaveJson();
            }
            jsonData.UseVisibilityWeightsInReducer = this.UseVisibilityWeightsInReducer;
            if (serializeUIComponents)
            {
                jsonData.UseVisibilityWeightsInReducerUI = this.UseVisibilityWeightsInReducerUI.SaveJson();
            }
            jsonData.ForceVisibilityCalculation = this.ForceVisibilityCalculation;
            if (serializeUIComponents)
            {
                jsonData.ForceVisibilityCalculationUI = this.ForceVisibilityCalculationUI.SaveJson();
            }
            // Cast to int like the other enum-valued settings above.
            jsonData.ComputeVisibilityMode = (int)this.ComputeVisibilityMode;
            if (serializeUIComponents)
            {
                jsonData.ComputeVisibilityModeUI = this.ComputeVisibilityModeUI.SaveJson();
            }
            // Casts the dynamic value back to JObject to match the declared return type; the
            // object is the same one built above.
            return (JObject)jsonData;
        }
    }
}
