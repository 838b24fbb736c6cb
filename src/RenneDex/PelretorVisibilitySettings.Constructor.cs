/*
 * Builds the visibility settings group from an optional dynamic JSON object. Each option gets the
 * same steps: it is built from its own JSON sub-object (or from null when the data or the key is
 * absent), linked back to this group, used to seed the group's matching property with its
 * DefaultValue, and appended to Items. After all seventeen items exist, LoadJson receives the same
 * JSON object. The class is partial and derives from PelretorSettings, whose constructor gets the
 * group name.
 */
using UnityEditor;
using UnityEngine;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace RenneDex
{
	public partial class PelretorVisibilitySettings : PelretorSettings
	{
		/// <summary>
		/// jsonData is dynamic, so the key lookups below bind at run time. A null argument is
		/// accepted and produces a group whose items are all built from null.
		/// </summary>
		public PelretorVisibilitySettings(dynamic jsonData) : base("VisibilitySettings")
		{
			this.Visible = true;

			// The null check comes first and && stops before indexing, so a null jsonData is never
			// indexed. A missing key takes the same else branch. For example, data with no
			// "VisibilityCameraModeUI" key builds this item exactly as when jsonData is null.
			if ((jsonData != null) && (jsonData["VisibilityCameraModeUI"] != null))
				VisibilityCameraModeUI = new PelretorVisibilityCameraModeEx(jsonData["VisibilityCameraModeUI"]);
			else
				VisibilityCameraModeUI = new PelretorVisibilityCameraModeEx(null);
			// Parent is set right after construction, before DefaultValue is read or the item is
			// added to Items, giving each item a back-reference to this group.
			VisibilityCameraModeUI.Parent = this;
			// The group property is seeded from the item, not from jsonData directly, so whatever
			// DefaultValue the item holds after its own construction becomes the starting value
			// here.
			this.VisibilityCameraMode = this.VisibilityCameraModeUI.DefaultValue;

			// Blocks append in source order, so the camera mode is the first entry and
			// ComputeVisibilityModeUI the last; moving a block moves its item in Items.
			this.Items.Add(VisibilityCameraModeUI);






			// Each later block repeats the same four steps for its own key and item type. A new
			// option needs all four, including Add, or it is built but never reaches Items.
			if ((jsonData != null) && (jsonData["HemisphereUpVectorUI"] != null))
				HemisphereUpVectorUI = new PelretorHemisphereUpVectorEx(jsonData["HemisphereUpVectorUI"]);
			else
				HemisphereUpVectorUI = new PelretorHemisphereUpVectorEx(null);
			HemisphereUpVectorUI.Parent = this;
			this.HemisphereUpVector = this.HemisphereUpVectorUI.DefaultValue;

			this.Items.Add(HemisphereUpVectorUI);





			if ((jsonData != null) && (jsonData["HemisphereCoverageAngleUI"] != null))
				HemisphereCoverageAngleUI = new PelretorHemisphereCoverageAngleEx(jsonData["HemisphereCoverageAngleUI"]);
			else
				HemisphereCoverageAngleUI = new PelretorHemisphereCoverageAngleEx(null);
			HemisphereCoverageAngleUI.Parent = this;
			this.HemisphereCoverageAngle = this.HemisphereCoverageAngleUI.DefaultValue;

			this.Items.Add(HemisphereCoverageAngleUI);





			// HemisphereFidelity and SphereFidelity are separate items read from separate keys, so
			// saved data for one does not feed the other.
			if ((jsonData != null) && (jsonData["HemisphereFidelityUI"] != null))
				HemisphereFidelityUI = new PelretorHemisphereFidelityEx(jsonData["HemisphereFidelityUI"]);
			else
				HemisphereFidelityUI = new PelretorHemisphereFidelityEx(null);
			HemisphereFidelityUI.Parent = this;
			this.HemisphereFidelity = this.HemisphereFidelityUI.DefaultValue;

			this.Items.Add(HemisphereFidelityUI);





			if ((jsonData != null) && (jsonData["SphereFidelityUI"] != null))
				SphereFidelityUI = new PelretorSphereFidelityEx(jsonData["SphereFidelityUI"]);
			else
				SphereFidelityUI = new PelretorSphereFidelityEx(null);
			SphereFidelityUI.Parent = this;
			this.SphereFidelity = this.SphereFidelityUI.DefaultValue;

			this.Items.Add(SphereFidelityUI);






			if ((jsonData != null) && (jsonData["CameraSelectionSetNameUI"] != null))
				CameraSelectionSetNameUI = new PelretorCameraSelectionSetNameEx(jsonData["CameraSelectionSetNameUI"]);
			else
				CameraSelectionSetNameUI = new PelretorCameraSelectionSetNameEx(null);
			CameraSelectionSetNameUI.Parent = this;
			this.CameraSelectionSetName = this.CameraSelectionSetNameUI.DefaultValue;

			this.Items.Add(CameraSelectionSetNameUI);






			if ((jsonData != null) && (jsonData["OccluderSelectionSetNameUI"] != null))
				OccluderSelectionSetNameUI = new PelretorOccluderSelectionSetNameEx(jsonData["OccluderSelectionSetNameUI"]);
			else
				OccluderSelectionSetNameUI = new PelretorOccluderSelectionSetNameEx(null);
			OccluderSelectionSetNameUI.Parent = this;
			this.OccluderSelectionSetName = this.OccluderSelectionSetNameUI.DefaultValue;

			this.Items.Add(OccluderSelectionSetNameUI);





			// Each key string is the property name with "UI" appended. A mismatched key is treated
			// like a missing one and takes the null path without any error.
			if ((jsonData != null) && (jsonData["RemoveTrianglesNotOccludingOtherTrianglesUI"] != null))
				RemoveTrianglesNotOccludingOtherTrianglesUI = new PelretorRemoveTrianglesNotOccludingOtherTrianglesEx(jsonData["RemoveTrianglesNotOccludingOtherTrianglesUI"]);
			else
				RemoveTrianglesNotOccludingOtherTrianglesUI = new PelretorRemoveTrianglesNotOccludingOtherTrianglesEx(null);
			RemoveTrianglesNotOccludingOtherTrianglesUI.Parent = this;
			this.RemoveTrianglesNotOccludingOtherTriangles = this.RemoveTrianglesNotOccludingOtherTrianglesUI.DefaultValue;

			this.Items.Add(RemoveTrianglesNotOccludingOtherTrianglesUI);





			if ((jsonData != null) && (jsonData["FillNonVisibleAreaThresholdUI"] != null))
				FillNonVisibleAreaThresholdUI = new PelretorFillNonVisibleAreaThresholdEx(jsonData["FillNonVisibleAreaThresholdUI"]);
			else
				FillNonVisibleAreaThresholdUI = new PelretorFillNonVisibleAreaThresholdEx(null);
			FillNonVisibleAreaThresholdUI.Parent = this;
			this.FillNonVisibleAreaThreshold = this.FillNonVisibleAreaThresholdUI.DefaultValue;

			this.Items.Add(FillNonVisibleAreaThresholdUI);






			if ((jsonData != null) && (jsonData["UseBackfaceCullingUI"] != null))
				UseBackfaceCullingUI = new PelretorUseBackfaceCullingEx(jsonData["UseBackfaceCullingUI"]);
			else
				UseBackfaceCullingUI = new PelretorUseBackfaceCullingEx(null);
			UseBackfaceCullingUI.Parent = this;
			this.UseBackfaceCulling = this.UseBackfaceCullingUI.DefaultValue;

			this.Items.Add(UseBackfaceCullingUI);






			if ((jsonData != null) && (jsonData["CullOccludedGeometryUI"] != null))
				CullOccludedGeometryUI = new PelretorCullOccludedGeometryEx(jsonData["CullOccludedGeometryUI"]);
			else
				CullOccludedGeometryUI = new PelretorCullOccludedGeometryEx(null);
			CullOccludedGeometryUI.Parent = this;
			this.CullOccludedGeometry = this.CullOccludedGeometryUI.DefaultValue;

			this.Items.Add(CullOccludedGeometryUI);






			if ((jsonData != null) && (jsonData["ConservativeModeUI"] != null))
				ConservativeModeUI = new PelretorConservativeModeEx(jsonData["ConservativeModeUI"]);
			else
				ConservativeModeUI = new PelretorConservativeModeEx(null);
			ConservativeModeUI.Parent = this;
			this.ConservativeMode = this.ConservativeModeUI.DefaultValue;

			this.Items.Add(ConservativeModeUI);





			// Like the other items, this one's DefaultValue is read only once, here in the
			// constructor. Later changes to the item do not flow into VisibilityWeightsPower
			// through this code.
			if ((jsonData != null) && (jsonData["VisibilityWeightsPowerUI"] != null))
				VisibilityWeightsPowerUI = new PelretorVisibilityWeightsPowerEx(jsonData["VisibilityWeightsPowerUI"]);
			else
				VisibilityWeightsPowerUI = new PelretorVisibilityWeightsPowerEx(null);
			VisibilityWeightsPowerUI.Parent = this;
			this.VisibilityWeightsPower = this.VisibilityWeightsPowerUI.DefaultValue;

			this.Items.Add(VisibilityWeightsPowerUI);





			if ((jsonData != null) && (jsonData["UseVisibilityWeightsInTexcoordGeneratorUI"] != null))
				UseVisibilityWeightsInTexcoordGeneratorUI = new PelretorUseVisibilityWeightsInTexcoordGeneratorEx(jsonData["UseVisibilityWeightsInTexcoordGeneratorUI"]);
			else
				UseVisibilityWeightsInTexcoordGeneratorUI = new PelretorUseVisibilityWeightsInTexcoordGeneratorEx(null);
			UseVisibilityWeightsInTexcoordGeneratorUI.Parent = this;
			this.UseVisibilityWeightsInTexcoordGenerator = this.UseVisibilityWeightsInTexcoordGeneratorUI.DefaultValue;

			this.Items.Add(UseVisibilityWeightsInTexcoordGeneratorUI);






			if ((jsonData != null) && (jsonData["UseVisibilityWeightsInReducerUI"] != null))
				UseVisibilityWeightsInReducerUI = new PelretorUseVisibilityWeightsInReducerEx(jsonData["UseVisibilityWeightsInReducerUI"]);
			else
				UseVisibilityWeightsInReducerUI = new PelretorUseVisibilityWeightsInReducerEx(null);
			UseVisibilityWeightsInReducerUI.Parent = this;
			this.UseVisibilityWeightsInReducer = this.UseVisibilityWeightsInReducerUI.DefaultValue;

			this.Items.Add(UseVisibilityWeightsInReducerUI);





			if ((jsonData != null) && (jsonData["ForceVisibilityCalculationUI"] != null))
				ForceVisibilityCalculationUI = new PelretorForceVisibilityCalculationEx(jsonData["ForceVisibilityCalculationUI"]);
			else
				ForceVisibilityCalculationUI = new PelretorForceVisibilityCalculationEx(null);
			ForceVisibilityCalculationUI.Parent = this;
			this.ForceVisibilityCalculation = this.ForceVisibilityCalculationUI.DefaultValue;

			this.Items.Add(ForceVisibilityCalculationUI);






			if ((jsonData != null) && (jsonData["ComputeVisibilityModeUI"] != null))
				ComputeVisibilityModeUI = new PelretorComputeVisibilityModeEx(jsonData["ComputeVisibilityModeUI"]);
			else
				ComputeVisibilityModeUI = new PelretorComputeVisibilityModeEx(null);
			ComputeVisibilityModeUI.Parent = this;
			this.ComputeVisibilityMode = this.ComputeVisibilityModeUI.DefaultValue;

			this.Items.Add(ComputeVisibilityModeUI);

			// LoadJson runs last and gets the same jsonData, null included. By then all seventeen
			// items are in Items and each property holds its item's DefaultValue.
			this.LoadJson(jsonData);
		}
	}
}
