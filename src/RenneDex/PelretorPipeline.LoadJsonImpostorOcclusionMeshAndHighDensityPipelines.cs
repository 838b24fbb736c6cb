/*
 * Builds pipeline settings from parsed JSON and registers texture-baking steps, called material
 * casters, on a pipeline. Each JSON loader wraps one or more named sub-nodes of the given data in
 * settings objects and appends them to Settings, doing nothing when the data is null.
 * AddMaterialCaster reuses an existing caster for a material channel name rather than adding a
 * second one. When it does add a caster, it links the caster back to this pipeline. For seven of
 * the pipeline types it then turns on the mapping-image settings that baking depends on.
 */
using System.Linq;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        /// <summary>
        /// Reads three nodes, the single-view impostor node being nested one level deeper under
        /// ImpostorSettings, and appends their settings in the order impostor, attribute
        /// tessellation, mapping image.
        /// </summary>
        protected void LoadJsonImpostorFromSingleViewPipeline(dynamic jsonData)
        {
            // A null node means there is nothing to load, so Settings is left unchanged instead of
            // the member accesses below failing.
            if (jsonData == null)
            {
                return;
            }

            Settings.Add(new PelretorImpostorFromSingleViewSettings(jsonData.ImpostorSettings.ImpostorFromSingleViewSettings));
            Settings.Add(new PelretorAttributeTessellationSettings(jsonData.AttributeTessellationSettings));
            Settings.Add(new PelretorMappingImageSettings(jsonData.MappingImageSettings));
        }

        /// <summary>
        /// Appends one occlusion mesh settings object built from the OcclusionMeshSettings node, or
        /// nothing when the data is null.
        /// </summary>
        protected void LoadJsonOcclusionMeshPipeline(dynamic jsonData)
        {
            if (jsonData == null)
            {
                return;
            }

            Settings.Add(new PelretorOcclusionMeshSettings(jsonData.OcclusionMeshSettings));
        }

        /// <summary>
        /// Appends one high density mesh reduction settings object built from the
        /// HighDensityMeshReductionSettings node, or nothing when the data is null.
        /// </summary>
        protected void LoadJsonHighDensityMeshReductionPipeline(dynamic jsonData)
        {
            if (jsonData == null)
            {
                return;
            }

            Settings.Add(new PelretorHighDensityMeshReductionSettings(jsonData.HighDensityMeshReductionSettings));
        }

        /// <summary>
        /// Creates and registers a caster only when none exists for the channel. A match is
        /// returned as it is, so a repeat call with a different caster type or override flag
        /// changes nothing on the existing caster.
        /// </summary>
        public PelretorMaterialCaster AddMaterialCaster(EPelretorMaterialCaster materialCasterType, string materialChannelName, bool allowMaterialChannelOverride = true)
        {
            // Takes the first caster whose channel name equals materialChannelName by ordinary
            // string equality, so names that differ only in letter case count as different
            // channels.
            PelretorMaterialCaster pelretorMaterialCaster = MaterialCasters.Where(i => i.MaterialChannelName == materialChannelName).FirstOrDefault();
            if (pelretorMaterialCaster == null)
            {
                // The template path comes from the enum member's name, so a caster type named X
                // gives "Template/Advanced/X".
                pelretorMaterialCaster = new PelretorMaterialCaster(PipelineType, materialCasterType, materialChannelName, "Template/Advanced/" + materialCasterType, allowMaterialChannelOverride);
                // Sets the back-reference so the new caster can reach its owning pipeline.
                pelretorMaterialCaster.Pipeline = this;
                MaterialCasters.Add(pelretorMaterialCaster);

                // Each flag is set from whether MaterialCasters is non-empty, switching mapping
                // image generation, texture coordinates, tangents, full retexturing and new
                // material ids together. The same five assignments repeat for each listed pipeline
                // type, and any other type leaves MappingImageSettings untouched.
                if (PipelineType == EPelretorPipeline.ReductionPipeline)
                {
                    MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
                }

                if (PipelineType == EPelretorPipeline.RemeshingPipeline)
                {
                    MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
                }

                if (PipelineType == EPelretorPipeline.AggregationPipeline)
                {
                    MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
                }

                if (PipelineType == EPelretorPipeline.BillboardCloudPipeline)
                {
                    MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
                }

                if (PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline)
                {
                    MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
                }

                if (PipelineType == EPelretorPipeline.FlipbookPipeline)
                {
                    MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
                }

                if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline)
                {
                    MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                    MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
                }
            }

            // Returns either the reused caster or the newly registered one, so the result is never
            // null.
            return pelretorMaterialCaster;
        }
    }
}
