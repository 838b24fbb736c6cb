/*
 * Turns a parsed pipeline definition into this pipeline's state. LoadJson first rejects content
 * with no pipeline name or no version, and only logs a warning when the version is not 10.3. It
 * then maps the pipeline name onto PipelineType and builds the global and pipeline settings. Next
 * it hands the matching processor block to a type-specific loader. Last, it appends chained
 * sub-pipelines and material casters. PipelineType must be settled before the processor dispatch
 * and the caster construction, since both read it.
 */
using UnityEngine;
using System;
using System.Linq;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
	{
		/// <summary>
		/// Throws a plain Exception for empty content, a null Pipeline field or a null Version
		/// field, so callers see the failure before any state is changed.
		/// </summary>
		protected void LoadJson(dynamic jsonData)
		{
			if (jsonData == null)
			{
				throw new Exception("Invalid pipeline - content is empty.");
			}

			if ((string)jsonData.Pipeline == null)
			{
				throw new Exception("Invalid pipeline - pipeline type could not be resolved.");
			}

			if ((string)jsonData.Version == null)
			{
				throw new Exception("Invalid pipeline - pipeline version could not be resolved.");
			}

			// Passthrough has no processor branch below, so only its settings, cascaded pipelines
			// and casters are read.
			if ((string)jsonData.Pipeline == "Passthrough")
			{
				PipelineType = EPelretorPipeline.Passthrough;
			}

			// Any other version string, for example "10.2", only logs this warning; loading goes
			// on with the data as read.
			if ((string)jsonData.Version != "10.3")
			{
				PelretorLogger.Instance.Log(Category.Warning, "Pipeline '" + FilePath + "' updated to version 10.3. Please save the updated pipeline so it can be used with the Pelretor 10.3 API.", null);
			}

			// Each name is tested by its own if, so a name matching none of them leaves
			// PipelineType at whatever value it already held.
			if ((string)jsonData.Pipeline == "Reduction")
			{
				PipelineType = EPelretorPipeline.ReductionPipeline;
			}

			if ((string)jsonData.Pipeline == "QuadReduction")
			{
				PipelineType = EPelretorPipeline.QuadReductionPipeline;
			}

			if ((string)jsonData.Pipeline == "Remeshing")
			{
				PipelineType = EPelretorPipeline.RemeshingPipeline;
			}

			if ((string)jsonData.Pipeline == "Aggregation")
			{
				PipelineType = EPelretorPipeline.AggregationPipeline;
			}

			if ((string)jsonData.Pipeline == "BillboardCloud")
			{
				PipelineType = EPelretorPipeline.BillboardCloudPipeline;
			}

			if ((string)jsonData.Pipeline == "BillboardCloudVegetation")
			{
				PipelineType = EPelretorPipeline.BillboardCloudVegetationPipeline;
			}

			if ((string)jsonData.Pipeline == "Flipbook")
			{
				PipelineType = EPelretorPipeline.FlipbookPipeline;
			}

			if ((string)jsonData.Pipeline == "ImpostorFromSingleView")
			{
				PipelineType = EPelretorPipeline.ImpostorFromSingleViewPipeline;
			}

			if ((string)jsonData.Pipeline == "OcclusionMesh")
			{
				PipelineType = EPelretorPipeline.OcclusionMeshPipeline;
			}

			if ((string)jsonData.Pipeline == "HighDensityMeshReduction")
			{
				PipelineType = EPelretorPipeline.HighDensityMeshReductionPipeline;
			}

			// Without a Settings block, both settings objects are built with their parameterless
			// constructors.
			if (jsonData.Settings != null) {
				GlobalSettings = new PelretorGlobalSettings(jsonData.Settings.GlobalSettings);
				PipelineSettings = new PelretorPipelineSettings(jsonData.Settings.PipelineSettings);
			} else {
				GlobalSettings = new PelretorGlobalSettings();
				PipelineSettings = new PelretorPipelineSettings();
			}

			// Each pipeline type reads its own processor block. The four billboard, flipbook and
			// single-view impostor kinds all share ImpostorProcessor.
			if (PipelineType == EPelretorPipeline.ReductionPipeline)
			{
				LoadJsonReductionPipeline(jsonData.Settings.ReductionProcessor);
			}

			if (PipelineType == EPelretorPipeline.QuadReductionPipeline)
			{
				LoadJsonQuadReductionPipeline(jsonData.Settings.QuadReductionProcessor);
			}

			if (PipelineType == EPelretorPipeline.RemeshingPipeline)
			{
				LoadJsonRemeshingPipeline(jsonData.Settings.RemeshingProcessor);
			}

			if (PipelineType == EPelretorPipeline.AggregationPipeline)
			{
				LoadJsonAggregationPipeline(jsonData.Settings.AggregationProcessor);
			}

			if (PipelineType == EPelretorPipeline.BillboardCloudPipeline)
			{
				LoadJsonBillboardCloudPipeline(jsonData.Settings.ImpostorProcessor);
			}

			if (PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline)
			{
				LoadJsonBillboardCloudVegetationPipeline(jsonData.Settings.ImpostorProcessor);
			}

			if (PipelineType == EPelretorPipeline.FlipbookPipeline)
			{
				LoadJsonFlipbookPipeline(jsonData.Settings.ImpostorProcessor);
			}

			if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline)
			{
				LoadJsonImpostorFromSingleViewPipeline(jsonData.Settings.ImpostorProcessor);
			}

			if (PipelineType == EPelretorPipeline.OcclusionMeshPipeline)
			{
				LoadJsonOcclusionMeshPipeline(jsonData.Settings.OcclusionMeshProcessor);
			}

			if (PipelineType == EPelretorPipeline.HighDensityMeshReductionPipeline)
			{
				LoadJsonHighDensityMeshReductionPipeline(jsonData.Settings.HighDensityMeshReductionProcessor);
			}

			// Each Cascaded entry becomes a new PelretorPipeline built with this pipeline's
			// FilePath, so its warnings name the same file. Entries are added in array order.
			if (jsonData.GetValue("Cascaded") != null) {
				int index = 0;
				while(index < jsonData.Cascaded.Count) {
					PelretorPipeline Cascaded = new PelretorPipeline(FilePath, jsonData.Cascaded[index]);
					CascadedPipelines.Add(Cascaded);
					index++;
				}
			}

			// Casters are built after type detection because each one receives the resolved
			// PipelineType. They are appended in file order.
			if (jsonData.Settings != null && jsonData.Settings.GetValue("MaterialCaster") != null) {
				int index = 0;
				while(index < jsonData.Settings.MaterialCaster.Count) {
					
					PelretorMaterialCaster MaterialCaster = new PelretorMaterialCaster(PipelineType, jsonData.Settings.MaterialCaster[index]);
					MaterialCasters.Add(MaterialCaster);
					index++;			
				}
			}
		}
	}
}
