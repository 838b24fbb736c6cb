/*
 * Builds a new JSON object holding every reduction setting, one property per setting, in a fixed
 * order: targets, importance weights, vertex-move and edge limits, symmetry, then output flags.
 * When asked, each setting is followed by a companion entry holding its on-screen control's state,
 * produced by that control's own SaveJson. The settings are only read, never changed, and each
 * call returns a fresh object.
 */
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorReductionSettings
	{
		/// <summary>
		/// With serializeUIComponents false the result holds only plain settings, for example
		/// "KeepSymmetry": true with no "KeepSymmetryUI" key. With it true, every ...UI member is
		/// dereferenced, so each must be non-null or a NullReferenceException stops the save
		/// partway through.
		/// </summary>
		public override JObject SaveJson(bool serializeUIComponents)
		{
			// Typed as dynamic so each assignment below adds a JSON property whose key is the
			// member name on the left. Renaming one of those names changes the saved key, so
			// anything reading this JSON must use the same spelling. Dynamic binding needs the
			// Microsoft.CSharp runtime binder.
			dynamic saveObject = new JObject();

			{
				// Each value goes in before its UI entry, and JObject keeps insertion order, so
				// the JSON lists every setting directly followed by its control state.
				saveObject.ReductionTargetTriangleRatioEnabled = ReductionTargetTriangleRatioEnabled;
				// The control's SaveJson is called only inside this check, so with the flag off
				// the UI members are never touched.
				if (serializeUIComponents) { saveObject.ReductionTargetTriangleRatioEnabledUI = ReductionTargetTriangleRatioEnabledUI.SaveJson(); }
				saveObject.ReductionTargetTriangleRatio = ReductionTargetTriangleRatio;
				if (serializeUIComponents) { saveObject.ReductionTargetTriangleRatioUI = ReductionTargetTriangleRatioUI.SaveJson(); }
				saveObject.ReductionTargetTriangleCountEnabled = ReductionTargetTriangleCountEnabled;
				if (serializeUIComponents) { saveObject.ReductionTargetTriangleCountEnabledUI = ReductionTargetTriangleCountEnabledUI.SaveJson(); }
				saveObject.ReductionTargetTriangleCount = ReductionTargetTriangleCount;
				if (serializeUIComponents) { saveObject.ReductionTargetTriangleCountUI = ReductionTargetTriangleCountUI.SaveJson(); }
				saveObject.ReductionTargetMaxDeviationEnabled = ReductionTargetMaxDeviationEnabled;
				if (serializeUIComponents) { saveObject.ReductionTargetMaxDeviationEnabledUI = ReductionTargetMaxDeviationEnabledUI.SaveJson(); }
				saveObject.ReductionTargetMaxDeviation = ReductionTargetMaxDeviation;
				if (serializeUIComponents) { saveObject.ReductionTargetMaxDeviationUI = ReductionTargetMaxDeviationUI.SaveJson(); }
				saveObject.ReductionTargetOnScreenSizeEnabled = ReductionTargetOnScreenSizeEnabled;
				if (serializeUIComponents) { saveObject.ReductionTargetOnScreenSizeEnabledUI = ReductionTargetOnScreenSizeEnabledUI.SaveJson(); }
				saveObject.ReductionTargetOnScreenSize = ReductionTargetOnScreenSize;
				if (serializeUIComponents) { saveObject.ReductionTargetOnScreenSizeUI = ReductionTargetOnScreenSizeUI.SaveJson(); }
				// Enum settings are cast to int, so the JSON holds the numeric value rather than
				// the member name. For example, a member whose value is 2 is saved as 2, so
				// renumbering these enums changes what previously saved JSON means.
				saveObject.ReductionPerformanceMode = (int)ReductionPerformanceMode;
				if (serializeUIComponents) { saveObject.ReductionPerformanceModeUI = ReductionPerformanceModeUI.SaveJson(); }
				saveObject.ReductionTargetStopCondition = (int)ReductionTargetStopCondition;
				if (serializeUIComponents) { saveObject.ReductionTargetStopConditionUI = ReductionTargetStopConditionUI.SaveJson(); }
				saveObject.ReductionHeuristics = (int)ReductionHeuristics;
				if (serializeUIComponents) { saveObject.ReductionHeuristicsUI = ReductionHeuristicsUI.SaveJson(); }
				// The importance weights are written as they stand, with no scaling or clamping
				// here, so whatever range they hold reaches the JSON unchanged.
				saveObject.GeometryImportance = GeometryImportance;
				if (serializeUIComponents) { saveObject.GeometryImportanceUI = GeometryImportanceUI.SaveJson(); }
				saveObject.MaterialImportance = MaterialImportance;
				if (serializeUIComponents) { saveObject.MaterialImportanceUI = MaterialImportanceUI.SaveJson(); }
				saveObject.TextureImportance = TextureImportance;
				if (serializeUIComponents) { saveObject.TextureImportanceUI = TextureImportanceUI.SaveJson(); }
				saveObject.ShadingImportance = ShadingImportance;
				if (serializeUIComponents) { saveObject.ShadingImportanceUI = ShadingImportanceUI.SaveJson(); }
				saveObject.GroupImportance = GroupImportance;
				if (serializeUIComponents) { saveObject.GroupImportanceUI = GroupImportanceUI.SaveJson(); }
				saveObject.VertexColorImportance = VertexColorImportance;
				if (serializeUIComponents) { saveObject.VertexColorImportanceUI = VertexColorImportanceUI.SaveJson(); }
				saveObject.EdgeSetImportance = EdgeSetImportance;
				if (serializeUIComponents) { saveObject.EdgeSetImportanceUI = EdgeSetImportanceUI.SaveJson(); }
				saveObject.SkinningImportance = SkinningImportance;
				if (serializeUIComponents) { saveObject.SkinningImportanceUI = SkinningImportanceUI.SaveJson(); }
				saveObject.OutwardMoveMultiplier = OutwardMoveMultiplier;
				if (serializeUIComponents) { saveObject.OutwardMoveMultiplierUI = OutwardMoveMultiplierUI.SaveJson(); }
				saveObject.InwardMoveMultiplier = InwardMoveMultiplier;
				if (serializeUIComponents) { saveObject.InwardMoveMultiplierUI = InwardMoveMultiplierUI.SaveJson(); }
				saveObject.LimitMaxEdgeLength = LimitMaxEdgeLength;
				if (serializeUIComponents) { saveObject.LimitMaxEdgeLengthUI = LimitMaxEdgeLengthUI.SaveJson(); }
				saveObject.MaxEdgeLength = MaxEdgeLength;
				if (serializeUIComponents) { saveObject.MaxEdgeLengthUI = MaxEdgeLengthUI.SaveJson(); }
				saveObject.KeepSymmetry = KeepSymmetry;
				if (serializeUIComponents) { saveObject.KeepSymmetryUI = KeepSymmetryUI.SaveJson(); }
				saveObject.UseSymmetryQuadRetriangulator = UseSymmetryQuadRetriangulator;
				if (serializeUIComponents) { saveObject.UseSymmetryQuadRetriangulatorUI = UseSymmetryQuadRetriangulatorUI.SaveJson(); }
				saveObject.UseAutomaticSymmetryDetection = UseAutomaticSymmetryDetection;
				if (serializeUIComponents) { saveObject.UseAutomaticSymmetryDetectionUI = UseAutomaticSymmetryDetectionUI.SaveJson(); }
				saveObject.SymmetryDetectionTolerance = SymmetryDetectionTolerance;
				if (serializeUIComponents) { saveObject.SymmetryDetectionToleranceUI = SymmetryDetectionToleranceUI.SaveJson(); }
				saveObject.SymmetryAxis = (int)SymmetryAxis;
				if (serializeUIComponents) { saveObject.SymmetryAxisUI = SymmetryAxisUI.SaveJson(); }
				saveObject.SymmetryOffset = SymmetryOffset;
				if (serializeUIComponents) { saveObject.SymmetryOffsetUI = SymmetryOffsetUI.SaveJson(); }
				saveObject.CreateGeomorphGeometry = CreateGeomorphGeometry;
				if (serializeUIComponents) { saveObject.CreateGeomorphGeometryUI = CreateGeomorphGeometryUI.SaveJson(); }
				saveObject.DataCreationPreferences = (int)DataCreationPreferences;
				if (serializeUIComponents) { saveObject.DataCreationPreferencesUI = DataCreationPreferencesUI.SaveJson(); }
				saveObject.UseHighQualityNormalCalculation = UseHighQualityNormalCalculation;
				if (serializeUIComponents) { saveObject.UseHighQualityNormalCalculationUI = UseHighQualityNormalCalculationUI.SaveJson(); }
				saveObject.LockGeometricBorder = LockGeometricBorder;
				if (serializeUIComponents) { saveObject.LockGeometricBorderUI = LockGeometricBorderUI.SaveJson(); }
				saveObject.MergeGeometries = MergeGeometries;
				if (serializeUIComponents) { saveObject.MergeGeometriesUI = MergeGeometriesUI.SaveJson(); }
				saveObject.AllowDegenerateTexCoords = AllowDegenerateTexCoords;
				if (serializeUIComponents) { saveObject.AllowDegenerateTexCoordsUI = AllowDegenerateTexCoordsUI.SaveJson(); }
				saveObject.KeepUnprocessedSceneMeshes = KeepUnprocessedSceneMeshes;
				if (serializeUIComponents) { saveObject.KeepUnprocessedSceneMeshesUI = KeepUnprocessedSceneMeshesUI.SaveJson(); }
				// PreserveQuadFlags is the last setting written. A new setting on this class is
				// saved only if its value line, and its UI line, are added to this block.
				saveObject.PreserveQuadFlags = PreserveQuadFlags;
				if (serializeUIComponents) { saveObject.PreserveQuadFlagsUI = PreserveQuadFlagsUI.SaveJson(); }
			}

			// The dynamic value is converted to the declared JObject return type at run time,
			// which succeeds because the object was created as a JObject.
			return saveObject;
		}
	}
}
