using System;
using System.Xml.Serialization;

#if UNITY_2020_1_OR_NEWER
using UnityEditor;
#else
using UnityEditor.Experimental.AssetImporters;
#endif
using UnityEngine;
using Pelretor.Unity.EditorPlugin;
using System.Linq;
using Pelretor;

namespace RenneDex
{
	public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
	{
		protected void SetTemplateOverrides()
		{
			if (!String.IsNullOrEmpty(FilePath))
			{
				return;
			}

			// Reduction Pipeline
			if (PipelineType == EPelretorPipeline.ReductionPipeline && MenuPath == "Template/Advanced/Reduction")
			{
				VertexWeightSettings.WeightsFromColorLevel = 0;
				VertexWeightSettings.WeightsFromColorNameUI.VisibleOverride = false;
				VertexWeightSettings.WeightsFromColorLevelUI.VisibleOverride = false;
				MappingImageSettings.TexCoordGeneratorType = ETexcoordGeneratorType.ChartAggregator;
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				VisibilitySettings.HemisphereUpVector = EUpVector.PositiveY;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.HighDensityMeshReductionPipeline && MenuPath == "Template/Advanced/High density mesh reduction")
			{
				HighDensityMeshReductionSettings.OnScreenSizeEnabled = true;
				HighDensityMeshReductionSettings.OnScreenSize = 5000;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.RemeshingPipeline && MenuPath == "Template/Advanced/Remeshing")
			{
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				VisibilitySettings.HemisphereUpVector = EUpVector.PositiveY;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.AggregationPipeline && MenuPath == "Template/Advanced/Aggregation")
			{
				VertexWeightSettings.WeightsFromColorLevel = 0;
				VertexWeightSettings.WeightsFromColorNameUI.VisibleOverride = false;
				VertexWeightSettings.WeightsFromColorLevelUI.VisibleOverride = false;
				AggregationSettings.EnableGeometryCulling = true;
				MappingImageSettings.TexCoordGeneratorType = ETexcoordGeneratorType.ChartAggregator;
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				VisibilitySettings.HemisphereUpVector = EUpVector.PositiveY;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.BillboardCloudPipeline && MenuPath == "Template/Advanced/Billboard cloud")
			{
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				BillboardCloudSettings.BillboardModeUI.VisibleOverride = false;
				BillboardCloudSettings.BillboardMode = EBillboardMode.OuterShell;
				BillboardCloudSettings.OpacityChannel = "AlbedoMap";
				BillboardCloudSettings.OpacityChannelUI.Visible = false;
				BillboardCloudSettings.OpacityChannelComponent = EColorComponent.Alpha;
				BillboardCloudSettings.OpacityChannelComponentUI.Visible = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline && MenuPath == "Template/Advanced/Billboard cloud for vegetation")
			{
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				BillboardCloudSettings.FoliageSettings.SeparateFoliageMaterialsUI.VisibleOverride = false;
				BillboardCloudSettings.BillboardModeUI.VisibleOverride = false;
				BillboardCloudSettings.BillboardMode = EBillboardMode.Foliage;
				BillboardCloudSettings.OpacityChannel = "AlbedoMap";
				BillboardCloudSettings.OpacityChannelUI.Visible = false;
				BillboardCloudSettings.OpacityChannelComponent = EColorComponent.Alpha;
				BillboardCloudSettings.OpacityChannelComponentUI.Visible = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline && MenuPath == "Template/Advanced/Impostor from single view")
			{
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				ImpostorFromSingleViewSettings.ViewDirectionX = 0;
				ImpostorFromSingleViewSettings.ViewDirectionY = 0;
				ImpostorFromSingleViewSettings.ViewDirectionZ = -1;
				ImpostorFromSingleViewSettings.TwoSidedUI.VisibleOverride = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.OcclusionMeshPipeline && MenuPath == "Template/Advanced/Occlusion mesh")
			{
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}

			// Reduction Pipeline
			if (PipelineType == EPelretorPipeline.ReductionPipeline && MenuPath == "Template/Basic/Reduction")
			{
				ReductionSettings.PreserveQuadFlagsUI.VisibleOverride = false;
				MappingImageSettings.TexCoordGeneratorType = ETexcoordGeneratorType.ChartAggregator;
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				ReductionSettings.ReductionTargetTriangleCountUI.VisibleOverride = false;
				ReductionSettings.ReductionTargetMaxDeviationUI.VisibleOverride = false;
				ReductionSettings.ReductionTargetOnScreenSizeUI.VisibleOverride = false;
				ReductionSettings.ReductionTargetStopConditionUI.VisibleOverride = false;
				ReductionSettings.ReductionHeuristicsUI.VisibleOverride = false;
				ReductionSettings.GeometryImportanceUI.VisibleOverride = false;
				ReductionSettings.MaterialImportanceUI.VisibleOverride = false;
				ReductionSettings.TextureImportanceUI.VisibleOverride = false;
				ReductionSettings.ShadingImportanceUI.VisibleOverride = false;
				ReductionSettings.GroupImportanceUI.VisibleOverride = false;
				ReductionSettings.VertexColorImportanceUI.VisibleOverride = false;
				ReductionSettings.EdgeSetImportanceUI.VisibleOverride = false;
				ReductionSettings.SkinningImportanceUI.VisibleOverride = false;
				ReductionSettings.OutwardMoveMultiplierUI.VisibleOverride = false;
				ReductionSettings.InwardMoveMultiplierUI.VisibleOverride = false;
				ReductionSettings.KeepSymmetryUI.VisibleOverride = false;
				ReductionSettings.CreateGeomorphGeometryUI.VisibleOverride = false;
				ReductionSettings.DataCreationPreferencesUI.VisibleOverride = false;
				ReductionSettings.UseHighQualityNormalCalculationUI.VisibleOverride = false;
				ReductionSettings.LockGeometricBorderUI.VisibleOverride = false;
				ReductionSettings.MergeGeometriesUI.VisibleOverride = false;
				ReductionSettings.AllowDegenerateTexCoordsUI.VisibleOverride = false;
				ReductionSettings.KeepUnprocessedSceneMeshesUI.VisibleOverride = false;
				ReductionSettings.ReductionPerformanceModeUI.VisibleOverride = false;
				RepairSettings.VisibleOverride = false;
				NormalCalculationSettings.VisibleOverride = false;
				VisibilitySettings.VisibleOverride = false;
				BoneSettings.VisibleOverride = false;
				MappingImageSettings.VisibleOverride = false;
				VertexWeightSettings.VisibleOverride = false;
				AttributeTessellationSettings.VisibleOverride = false;

				ReductionSettings.LimitMaxEdgeLengthUI.VisibleOverride = false;
				ReductionSettings.MaxEdgeLengthUI.VisibleOverride = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.ReductionPipeline && MenuPath == "Template/Basic/Reduction with material baking")
			{
				ReductionSettings.PreserveQuadFlagsUI.VisibleOverride = false;

				MappingImageSettings.TexCoordGeneratorType = ETexcoordGeneratorType.ChartAggregator;
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;

				ReductionSettings.ReductionTargetTriangleCountUI.VisibleOverride = false;
				ReductionSettings.ReductionTargetMaxDeviationUI.VisibleOverride = false;
				ReductionSettings.ReductionTargetOnScreenSizeUI.VisibleOverride = false;
				ReductionSettings.ReductionTargetStopConditionUI.VisibleOverride = false;
				ReductionSettings.ReductionHeuristicsUI.VisibleOverride = false;
				ReductionSettings.GeometryImportanceUI.VisibleOverride = false;
				ReductionSettings.MaterialImportanceUI.VisibleOverride = false;
				ReductionSettings.TextureImportanceUI.VisibleOverride = false;
				ReductionSettings.ShadingImportanceUI.VisibleOverride = false;
				ReductionSettings.GroupImportanceUI.VisibleOverride = false;
				ReductionSettings.VertexColorImportanceUI.VisibleOverride = false;
				ReductionSettings.EdgeSetImportanceUI.VisibleOverride = false;
				ReductionSettings.SkinningImportanceUI.VisibleOverride = false;
				ReductionSettings.OutwardMoveMultiplierUI.VisibleOverride = false;
				ReductionSettings.InwardMoveMultiplierUI.VisibleOverride = false;
				ReductionSettings.KeepSymmetryUI.VisibleOverride = false;
				ReductionSettings.CreateGeomorphGeometryUI.VisibleOverride = false;
				ReductionSettings.DataCreationPreferencesUI.VisibleOverride = false;
				ReductionSettings.UseHighQualityNormalCalculationUI.VisibleOverride = false;
				ReductionSettings.LockGeometricBorderUI.VisibleOverride = false;
				ReductionSettings.MergeGeometriesUI.VisibleOverride = false;
				ReductionSettings.AllowDegenerateTexCoordsUI.VisibleOverride = false;
				ReductionSettings.KeepUnprocessedSceneMeshesUI.VisibleOverride = false;
				ReductionSettings.ReductionPerformanceModeUI.VisibleOverride = false;
				RepairSettings.VisibleOverride = false;
				NormalCalculationSettings.VisibleOverride = false;
				VisibilitySettings.VisibleOverride = false;
				BoneSettings.VisibleOverride = false;
				VertexWeightSettings.VisibleOverride = false;
				AttributeTessellationSettings.VisibleOverride = false;

				MappingImageSettings.GenerateMappingImageUI.VisibleOverride = false;
				MappingImageSettings.GenerateTexCoordsUI.VisibleOverride = false;
				MappingImageSettings.GenerateTangentsUI.VisibleOverride = false;
				MappingImageSettings.UseFullRetexturingUI.VisibleOverride = false;
				MappingImageSettings.ApplyNewMaterialIdsUI.VisibleOverride = false;
				MappingImageSettings.UseAutomaticTextureSizeUI.VisibleOverride = false;
				MappingImageSettings.AutomaticTextureSizeMultiplierUI.VisibleOverride = false;
				MappingImageSettings.ForcePower2TextureUI.VisibleOverride = false;
				MappingImageSettings.OnlyParameterizeInvalidUVsUI.VisibleOverride = false;
				MappingImageSettings.AllowTransparencyMappingUI.VisibleOverride = false;
				MappingImageSettings.MaximumLayersUI.VisibleOverride = false;
				MappingImageSettings.TexCoordLevelUI.VisibleOverride = false;
				MappingImageSettings.TexCoordNameUI.VisibleOverride = false;
				MappingImageSettings.TexCoordGeneratorTypeUI.VisibleOverride = false;
				MappingImageSettings.ParameterizerSettings.VisibleOverride = false;
				MappingImageSettings.ChartAggregatorSettings.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.MultisamplingLevelUI.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.GutterSpaceUI.VisibleOverride = false;

				ReductionSettings.LimitMaxEdgeLengthUI.VisibleOverride = false;
				ReductionSettings.MaxEdgeLengthUI.VisibleOverride = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}

			// Remeshing Pipeline
			if (PipelineType == EPelretorPipeline.RemeshingPipeline && MenuPath == "Template/Basic/Remeshing with material baking")
			{
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				RemeshingSettings.RemeshingModeManualPositionXUI.VisibleOverride = false;
				RemeshingSettings.RemeshingModeManualPositionYUI.VisibleOverride = false;
				RemeshingSettings.RemeshingModeManualPositionZUI.VisibleOverride = false;
				RemeshingSettings.ForceSoftEdgesWithinTextureChartsUI.VisibleOverride = false;
				RemeshingSettings.HoleFillingUI.VisibleOverride = false;
				RemeshingSettings.RemeshingModeUI.VisibleOverride = false;
				RemeshingSettings.SurfaceTransferModeUI.VisibleOverride = false;
				RemeshingSettings.HardEdgeAngleUI.VisibleOverride = false;
				RemeshingSettings.TransferNormalsUI.VisibleOverride = false;
				RemeshingSettings.TransferColorsUI.VisibleOverride = false;
				RemeshingSettings.KeepUnprocessedSceneMeshesUI.VisibleOverride = false;
				RemeshingSettings.GeometricalAccuracyUI.VisibleOverride = false;
				RemeshingSettings.TopologicalAccuracyUI.VisibleOverride = false;
				RemeshingSettings.RemeshingTargetUI.VisibleOverride = false;

				BoneSettings.VisibleOverride = false;
				GeometryCullingSettings.VisibleOverride = false;
				VisibilitySettings.VisibleOverride = false;
				AttributeTessellationSettings.VisibleOverride = false;

				MappingImageSettings.GenerateMappingImageUI.VisibleOverride = false;
				MappingImageSettings.GenerateTexCoordsUI.VisibleOverride = false;
				MappingImageSettings.GenerateTangentsUI.VisibleOverride = false;
				MappingImageSettings.UseFullRetexturingUI.VisibleOverride = false;
				MappingImageSettings.ApplyNewMaterialIdsUI.VisibleOverride = false;
				MappingImageSettings.UseAutomaticTextureSizeUI.VisibleOverride = false;
				MappingImageSettings.AutomaticTextureSizeMultiplierUI.VisibleOverride = false;
				MappingImageSettings.ForcePower2TextureUI.VisibleOverride = false;
				MappingImageSettings.OnlyParameterizeInvalidUVsUI.VisibleOverride = false;
				MappingImageSettings.AllowTransparencyMappingUI.VisibleOverride = false;
				MappingImageSettings.MaximumLayersUI.VisibleOverride = false;
				MappingImageSettings.TexCoordLevelUI.VisibleOverride = false;
				MappingImageSettings.TexCoordNameUI.VisibleOverride = false;
				MappingImageSettings.TexCoordGeneratorTypeUI.VisibleOverride = false;
				MappingImageSettings.ParameterizerSettings.VisibleOverride = false;
				MappingImageSettings.ChartAggregatorSettings.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.MultisamplingLevelUI.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.GutterSpaceUI.VisibleOverride = false;

				RemeshingSettings.LimitMaxEdgeLengthUI.VisibleOverride = false;
				RemeshingSettings.MaxEdgeLengthUI.VisibleOverride = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}

			// Aggregation Pipeline
			if (PipelineType == EPelretorPipeline.AggregationPipeline && MenuPath == "Template/Basic/Aggregation")
			{
				AggregationSettings.EnableGeometryCulling = true;
				MappingImageSettings.TexCoordGeneratorType = ETexcoordGeneratorType.ChartAggregator;
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;

				AggregationSettings.SubdivideGeometryBasedOnUVTilesUI.VisibleOverride = false;
				AggregationSettings.KeepUnprocessedSceneMeshesUI.VisibleOverride = false;
				VisibilitySettings.VisibleOverride = false;
				VertexWeightSettings.VisibleOverride = false;
				AttributeTessellationSettings.VisibleOverride = false;
				MappingImageSettings.VisibleOverride = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}
			if (PipelineType == EPelretorPipeline.AggregationPipeline && MenuPath == "Template/Basic/Aggregation with material baking")
			{
				AggregationSettings.EnableGeometryCulling = true;
				MappingImageSettings.TexCoordGeneratorType = ETexcoordGeneratorType.ChartAggregator;
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;

				AggregationSettings.SubdivideGeometryBasedOnUVTilesUI.VisibleOverride = false;
				AggregationSettings.KeepUnprocessedSceneMeshesUI.VisibleOverride = false;

				MappingImageSettings.GenerateMappingImageUI.VisibleOverride = false;
				MappingImageSettings.GenerateTexCoordsUI.VisibleOverride = false;
				MappingImageSettings.GenerateTangentsUI.VisibleOverride = false;
				MappingImageSettings.UseFullRetexturingUI.VisibleOverride = false;
				MappingImageSettings.ApplyNewMaterialIdsUI.VisibleOverride = false;
				MappingImageSettings.UseAutomaticTextureSizeUI.VisibleOverride = false;
				MappingImageSettings.AutomaticTextureSizeMultiplierUI.VisibleOverride = false;
				MappingImageSettings.ForcePower2TextureUI.VisibleOverride = false;
				MappingImageSettings.OnlyParameterizeInvalidUVsUI.VisibleOverride = false;
				MappingImageSettings.AllowTransparencyMappingUI.VisibleOverride = false;
				MappingImageSettings.MaximumLayersUI.VisibleOverride = false;
				MappingImageSettings.TexCoordLevelUI.VisibleOverride = false;
				MappingImageSettings.TexCoordNameUI.VisibleOverride = false;
				MappingImageSettings.TexCoordGeneratorTypeUI.VisibleOverride = false;
				MappingImageSettings.ParameterizerSettings.VisibleOverride = false;
				MappingImageSettings.ChartAggregatorSettings.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.MultisamplingLevelUI.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.GutterSpaceUI.VisibleOverride = false;
				VisibilitySettings.VisibleOverride = false;
				AttributeTessellationSettings.VisibleOverride = false;
				VertexWeightSettings.VisibleOverride = false;

				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}

			// Billboard Cloud Pipeline
			if (PipelineType == EPelretorPipeline.BillboardCloudPipeline && MenuPath == "Template/Basic/Billboard cloud")
			{
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				BillboardCloudSettings.BillboardModeUI.VisibleOverride = false;
				BillboardCloudSettings.BillboardDensityUI.VisibleOverride = true;
				BillboardCloudSettings.MaxPlaneCountUI.VisibleOverride = true;
				BillboardCloudSettings.GeometricComplexityUI.VisibleOverride = false;
				BillboardCloudSettings.UseVisibilityWeightsUI.VisibleOverride = false;
				BillboardCloudSettings.UpVectorXUI.VisibleOverride = false;
				BillboardCloudSettings.UpVectorYUI.VisibleOverride = false;
				BillboardCloudSettings.UpVectorZUI.VisibleOverride = false;
				BillboardCloudSettings.OpacityCutoffUI.VisibleOverride = false;
				BillboardCloudSettings.OpacityChannelUI.VisibleOverride = false;
				BillboardCloudSettings.OpacityChannelComponentUI.VisibleOverride = false;
				BillboardCloudSettings.BillboardMode = EBillboardMode.OuterShell;

				MappingImageSettings.GenerateMappingImageUI.VisibleOverride = false;
				MappingImageSettings.GenerateTexCoordsUI.VisibleOverride = false;
				MappingImageSettings.GenerateTangentsUI.VisibleOverride = false;
				MappingImageSettings.UseFullRetexturingUI.VisibleOverride = false;
				MappingImageSettings.ApplyNewMaterialIdsUI.VisibleOverride = false;
				MappingImageSettings.UseAutomaticTextureSizeUI.VisibleOverride = false;
				MappingImageSettings.AutomaticTextureSizeMultiplierUI.VisibleOverride = false;
				MappingImageSettings.ForcePower2TextureUI.VisibleOverride = false;
				MappingImageSettings.OnlyParameterizeInvalidUVsUI.VisibleOverride = false;
				MappingImageSettings.AllowTransparencyMappingUI.VisibleOverride = false;
				MappingImageSettings.MaximumLayersUI.VisibleOverride = false;
				MappingImageSettings.TexCoordLevelUI.VisibleOverride = false;
				MappingImageSettings.TexCoordNameUI.VisibleOverride = false;
				MappingImageSettings.TexCoordGeneratorTypeUI.VisibleOverride = false;
				MappingImageSettings.ParameterizerSettings.VisibleOverride = false;
				MappingImageSettings.ChartAggregatorSettings.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.MultisamplingLevelUI.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.GutterSpaceUI.VisibleOverride = false;

				BillboardCloudSettings.OpacityChannel = "AlbedoMap";
				BillboardCloudSettings.OpacityChannelUI.Visible = false;
				BillboardCloudSettings.OpacityChannelComponent = EColorComponent.Alpha;
				BillboardCloudSettings.OpacityChannelComponentUI.Visible = false;
				AttributeTessellationSettings.VisibleOverride = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}

			// Billboard Cloud Vegetation Pipeline
			if (PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline && MenuPath == "Template/Basic/Billboard cloud for vegetation")
			{
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				BillboardCloudSettings.BillboardModeUI.VisibleOverride = false;
				BillboardCloudSettings.BillboardDensityUI.VisibleOverride = true;
				BillboardCloudSettings.MaxPlaneCountUI.VisibleOverride = true;
				BillboardCloudSettings.GeometricComplexityUI.VisibleOverride = false;
				BillboardCloudSettings.UseVisibilityWeightsUI.VisibleOverride = false;
				BillboardCloudSettings.UpVectorXUI.VisibleOverride = false;
				BillboardCloudSettings.UpVectorYUI.VisibleOverride = false;
				BillboardCloudSettings.UpVectorZUI.VisibleOverride = false;
				BillboardCloudSettings.OpacityCutoffUI.VisibleOverride = false;
				BillboardCloudSettings.OpacityChannelUI.VisibleOverride = false;
				BillboardCloudSettings.OpacityChannelComponentUI.VisibleOverride = false;
				BillboardCloudSettings.FoliageSettings.MaintainLeafConnectionsUI.VisibleOverride = false;
				BillboardCloudSettings.FoliageSettings.SeparateFoliageMaterialsUI.VisibleOverride = false;
				BillboardCloudSettings.FoliageSettings.SeparateFoliageTriangleRatioUI.VisibleOverride = false;
				BillboardCloudSettings.FoliageSettings.SeparateFoliageTriangleThresholdUI.VisibleOverride = false;
				BillboardCloudSettings.FoliageSettings.SeparateFoliageAreaThresholdUI.VisibleOverride = false;
				BillboardCloudSettings.FoliageSettings.SeparateFoliageSizeThresholdUI.VisibleOverride = false;
				BillboardCloudSettings.FoliageSettings.TrunkReductionRatioUI.VisibleOverride = false;
				BillboardCloudSettings.BillboardMode = EBillboardMode.Foliage;

				MappingImageSettings.GenerateMappingImageUI.VisibleOverride = false;
				MappingImageSettings.GenerateTexCoordsUI.VisibleOverride = false;
				MappingImageSettings.GenerateTangentsUI.VisibleOverride = false;
				MappingImageSettings.UseFullRetexturingUI.VisibleOverride = false;
				MappingImageSettings.ApplyNewMaterialIdsUI.VisibleOverride = false;
				MappingImageSettings.UseAutomaticTextureSizeUI.VisibleOverride = false;
				MappingImageSettings.AutomaticTextureSizeMultiplierUI.VisibleOverride = false;
				MappingImageSettings.ForcePower2TextureUI.VisibleOverride = false;
				MappingImageSettings.OnlyParameterizeInvalidUVsUI.VisibleOverride = false;
				MappingImageSettings.AllowTransparencyMappingUI.VisibleOverride = false;
				MappingImageSettings.MaximumLayersUI.VisibleOverride = false;
				MappingImageSettings.TexCoordLevelUI.VisibleOverride = false;
				MappingImageSettings.TexCoordNameUI.VisibleOverride = false;
				MappingImageSettings.TexCoordGeneratorTypeUI.VisibleOverride = false;
				MappingImageSettings.ParameterizerSettings.VisibleOverride = false;
				MappingImageSettings.ChartAggregatorSettings.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.MultisamplingLevelUI.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.GutterSpaceUI.VisibleOverride = false;

				BillboardCloudSettings.OpacityChannel = "AlbedoMap";
				BillboardCloudSettings.OpacityChannelUI.Visible = false;
				BillboardCloudSettings.OpacityChannelComponent = EColorComponent.Alpha;
				BillboardCloudSettings.OpacityChannelComponentUI.Visible = false;
				AttributeTessellationSettings.VisibleOverride = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}

			// Impostor From Single View Pipeline
			if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline && MenuPath == "Template/Basic/Impostor from single view")
			{
				MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = "AlbedoMap";
				MappingImageSettings.ChartAggregatorSettings.LockUVRotation = true;
				ImpostorFromSingleViewSettings.TightFittingDepthOffsetUI.VisibleOverride = false;
				ImpostorFromSingleViewSettings.TexCoordPaddingUI.VisibleOverride = false;
				ImpostorFromSingleViewSettings.ViewDirectionX = 0;
				ImpostorFromSingleViewSettings.ViewDirectionY = 0;
				ImpostorFromSingleViewSettings.ViewDirectionZ = -1;

				MappingImageSettings.GenerateMappingImageUI.VisibleOverride = false;
				MappingImageSettings.GenerateTexCoordsUI.VisibleOverride = false;
				MappingImageSettings.GenerateTangentsUI.VisibleOverride = false;
				MappingImageSettings.UseFullRetexturingUI.VisibleOverride = false;
				MappingImageSettings.ApplyNewMaterialIdsUI.VisibleOverride = false;
				MappingImageSettings.UseAutomaticTextureSizeUI.VisibleOverride = false;
				MappingImageSettings.AutomaticTextureSizeMultiplierUI.VisibleOverride = false;
				MappingImageSettings.ForcePower2TextureUI.VisibleOverride = false;
				MappingImageSettings.OnlyParameterizeInvalidUVsUI.VisibleOverride = false;
				MappingImageSettings.AllowTransparencyMappingUI.VisibleOverride = false;
				MappingImageSettings.MaximumLayersUI.VisibleOverride = false;
				MappingImageSettings.TexCoordLevelUI.VisibleOverride = false;
				MappingImageSettings.TexCoordNameUI.VisibleOverride = false;
				MappingImageSettings.TexCoordGeneratorTypeUI.VisibleOverride = false;
				MappingImageSettings.ParameterizerSettings.VisibleOverride = false;
				MappingImageSettings.ChartAggregatorSettings.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.MultisamplingLevelUI.VisibleOverride = false;
				MappingImageSettings.OutputMaterialSettings.GutterSpaceUI.VisibleOverride = false;

				ImpostorFromSingleViewSettings.TwoSidedUI.VisibleOverride = false;
				AttributeTessellationSettings.VisibleOverride = false;
				GlobalSettings.DefaultTangentCalculatorType = ETangentSpaceMethod.MikkTSpace;
			}

			// Material Casters
			foreach (var materialCaster in MaterialCasters)
			{
				materialCaster.SetTemplateOverrides(true);
			}

			// Cascading Pipelines
			foreach (var pipeline in CascadedPipelines)
			{
				pipeline.SetTemplateOverrides();
			}
		}
	}
}
