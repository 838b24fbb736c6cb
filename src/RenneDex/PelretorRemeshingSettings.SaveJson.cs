/*
 * Builds a JSON object holding every remeshing option of this settings class, keyed by the
 * option's member name. When asked, it also stores each option's editor control state under the
 * same name with a "UI" suffix, written right after that option's value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;

namespace RenneDex {
	public partial class PelretorRemeshingSettings : PelretorSettings {
		public override JObject SaveJson(bool serializeUIComponents) {
			// Declared dynamic so each assignment such as result.X = value adds or replaces a JSON
			// property named X through JObject's dynamic support.
			dynamic result = new JObject();

			// Enum options are cast to int, so the JSON holds numbers rather than names, and
			// renumbering an enum would change what earlier saved profiles mean.
			result.RemeshingTarget = (int)RemeshingTarget;
			// UI entries are written only when the flag is true, so a profile saved with false
			// contains option values alone and no keys ending in "UI".
			if(serializeUIComponents) result.RemeshingTargetUI = RemeshingTargetUI.SaveJson();
			result.OnScreenSize = OnScreenSize;
			if(serializeUIComponents) result.OnScreenSizeUI = OnScreenSizeUI.SaveJson();
			result.MaxDeviation = MaxDeviation;
			if(serializeUIComponents) result.MaxDeviationUI = MaxDeviationUI.SaveJson();
			result.MaxDerivedOnScreenSize = MaxDerivedOnScreenSize;
			if(serializeUIComponents) result.MaxDerivedOnScreenSizeUI = MaxDerivedOnScreenSizeUI.SaveJson();
			result.RemeshingMode = (int)RemeshingMode;
			if(serializeUIComponents) result.RemeshingModeUI = RemeshingModeUI.SaveJson();
			result.HoleFilling = (int)HoleFilling;
			if(serializeUIComponents) result.HoleFillingUI = HoleFillingUI.SaveJson();
			// The manual position is stored as three separate scalar properties (X, Y, Z) rather
			// than as one nested object.
			result.RemeshingModeManualPositionX = RemeshingModeManualPositionX;
			if(serializeUIComponents) result.RemeshingModeManualPositionXUI = RemeshingModeManualPositionXUI.SaveJson();
			result.RemeshingModeManualPositionY = RemeshingModeManualPositionY;
			if(serializeUIComponents) result.RemeshingModeManualPositionYUI = RemeshingModeManualPositionYUI.SaveJson();
			result.RemeshingModeManualPositionZ = RemeshingModeManualPositionZ;
			if(serializeUIComponents) result.RemeshingModeManualPositionZUI = RemeshingModeManualPositionZUI.SaveJson();
			result.SurfaceTransferMode = (int)SurfaceTransferMode;
			if(serializeUIComponents) result.SurfaceTransferModeUI = SurfaceTransferModeUI.SaveJson();
			result.HardEdgeAngle = HardEdgeAngle;
			if(serializeUIComponents) result.HardEdgeAngleUI = HardEdgeAngleUI.SaveJson();
			result.TransferNormals = TransferNormals;
			if(serializeUIComponents) result.TransferNormalsUI = TransferNormalsUI.SaveJson();
			result.TransferColors = TransferColors;
			if(serializeUIComponents) result.TransferColorsUI = TransferColorsUI.SaveJson();
			result.LimitMaxEdgeLength = LimitMaxEdgeLength;
			if(serializeUIComponents) result.LimitMaxEdgeLengthUI = LimitMaxEdgeLengthUI.SaveJson();
			result.MaxEdgeLength = MaxEdgeLength;
			if(serializeUIComponents) result.MaxEdgeLengthUI = MaxEdgeLengthUI.SaveJson();
			result.GeometricalAccuracy = GeometricalAccuracy;
			if(serializeUIComponents) result.GeometricalAccuracyUI = GeometricalAccuracyUI.SaveJson();
			result.TopologicalAccuracy = TopologicalAccuracy;
			if(serializeUIComponents) result.TopologicalAccuracyUI = TopologicalAccuracyUI.SaveJson();
			result.ForceSoftEdgesWithinTextureCharts = ForceSoftEdgesWithinTextureCharts;
			if(serializeUIComponents) result.ForceSoftEdgesWithinTextureChartsUI = ForceSoftEdgesWithinTextureChartsUI.SaveJson();
			result.KeepUnprocessedSceneMeshes = KeepUnprocessedSceneMeshes;
			if(serializeUIComponents) result.KeepUnprocessedSceneMeshesUI = KeepUnprocessedSceneMeshesUI.SaveJson();

			// The dynamic value is a JObject at runtime, so the return needs no cast.
			return result;
		}
	}
}
