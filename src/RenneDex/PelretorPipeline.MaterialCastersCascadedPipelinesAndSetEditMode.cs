/*
 * Keeps a pipeline's material casters and cascaded pipelines in step with its mapping-image
 * toggles and its edit state. Adding or removing a caster sets five mapping-image toggles from
 * whether any casters remain, for the pipeline types that use them. The quad reduction, occlusion
 * mesh and high-density mesh reduction types leave those toggles untouched. Cascaded pipelines are
 * only added to or removed from a list here. SetEditMode passes one flag down through settings,
 * casters and nested pipelines, then calls ToggleEdit.
 */
namespace RenneDex
{
    using global::System.Collections.Generic;
    using UnityEditor;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using UnityEngine.Assertions;
    using UnityEngine.SceneManagement;

    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        /// <summary>
        /// Links the caster to this pipeline and then turns the mapping-image toggles on or off for
        /// the pipeline's type. Nothing checks for duplicates, so the same caster passed twice is
        /// added twice. Both add and remove run the same branch table, so the toggles always follow
        /// the caster count for the seven types that set them.
        /// </summary>
        public void AddMaterialCaster(PelretorMaterialCaster materialCaster)
        {
            // The back-reference is set before the caster joins the list, so the caster already
            // points at its owner when it is stored.
            materialCaster.Pipeline = this;
            MaterialCasters.Add(materialCaster);

            // Right after the Add the count is at least one, so in every branch that sets values
            // all five toggles end up true. The branches for quad reduction, occlusion mesh and
            // high-density mesh reduction are empty, so those types keep whatever the toggles held
            // before.
            if (PipelineType == EPelretorPipeline.ReductionPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.QuadReductionPipeline)
            {
            }
            else if (PipelineType == EPelretorPipeline.RemeshingPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.AggregationPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.BillboardCloudPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.FlipbookPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.OcclusionMeshPipeline)
            {
            }
            else if (PipelineType == EPelretorPipeline.HighDensityMeshReductionPipeline)
            {
            }
        }
        /// <summary>
        /// Removes the caster and then sets the same five toggles again from the count that is
        /// left. The caster's Pipeline reference is not cleared, so it still points at this
        /// pipeline after removal.
        /// </summary>
        public void RemoveMaterialCaster(PelretorMaterialCaster materialCaster)
        {
            MaterialCasters.Remove(materialCaster);

            // Worked example: with one caster, removing it leaves a count of 0, so all five
            // toggles become false. With three casters, removing one leaves 2 and the toggles stay
            // true. The toggles are set again even if the caster was not in the list, using the
            // current count.
            if ((PipelineType == EPelretorPipeline.ReductionPipeline))
            {
                // These five assignments must stay the same as the matching block in
                // AddMaterialCaster, or adding and then removing a caster would not return the
                // toggles to the same state.
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.QuadReductionPipeline)
            {
            }
            else if (PipelineType==EPelretorPipeline.RemeshingPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.AggregationPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.BillboardCloudPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType==EPelretorPipeline.BillboardCloudVegetationPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.FlipbookPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline)
            {
                MappingImageSettings.GenerateMappingImageUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTexCoordsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.GenerateTangentsUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.UseFullRetexturingUI.Value = MaterialCasters.Count > 0;
                MappingImageSettings.ApplyNewMaterialIdsUI.Value = MaterialCasters.Count > 0;
            }
            else if (PipelineType == EPelretorPipeline.OcclusionMeshPipeline)
            {

            }
            else if (PipelineType==EPelretorPipeline.HighDensityMeshReductionPipeline)
            {

            }
        }
        /// <summary>
        /// Builds a new child pipeline of the given type, appends it, and returns it so the caller
        /// can set it up further. The child gets an empty string and false as its other two
        /// constructor arguments. Its edit mode is not copied from this pipeline, so callers that
        /// need them to match should call SetEditMode afterwards.
        /// </summary>
        public PelretorPipeline AddCascadedPipeline(EPelretorPipeline pipelineType)
        {
            // The constructor runs before the Add, so the list never holds a pipeline that is only
            // partly built.
            PelretorPipeline pipeline = new PelretorPipeline(pipelineType, string.Empty, false);

            // Cascaded pipelines are kept in the order they were added.
            CascadedPipelines.Add(pipeline);

            return pipeline;
        }
        /// <summary>
        /// Overload for a pipeline built elsewhere. It is appended as given, with no duplicate
        /// check and no change to its edit mode.
        /// </summary>
        public void AddCascadedPipeline(PelretorPipeline pipeline)
        {
            CascadedPipelines.Add(pipeline);
        }
        /// <summary>
        /// Takes a child pipeline out of this pipeline's cascade. Its own settings, casters and
        /// nested pipelines are left as they are.
        /// </summary>
        public void RemoveCascadedPipeline(PelretorPipeline pipeline)
        {
            CascadedPipelines.Remove(pipeline);
        }
        /// <summary>
        /// Sets this pipeline's flag first, then every setting and caster, then each cascaded
        /// pipeline through a recursive call. The recursion goes as deep as the nesting, so the
        /// cascade has to form a tree: a pipeline reachable from itself would never end the
        /// recursion.
        /// </summary>
        public void SetEditMode(bool isEditEnabled)
        {
            // The flag is stored before any children are visited.
            IsEditEnabled = isEditEnabled;

            foreach (PelretorSettings setting in Settings)
            {
                setting.SetEditMode(isEditEnabled);
            }

            foreach (PelretorMaterialCaster materialCaster in MaterialCasters)
            {
                materialCaster.SetEditMode(isEditEnabled);
            }

            // Each nested pipeline repeats this whole method, so its own settings, casters, nested
            // pipelines and its own ToggleEdit call are all handled before the loop moves on.
            foreach (PelretorPipeline cascadedPipeline in CascadedPipelines)
            {
                cascadedPipeline.SetEditMode(isEditEnabled);
            }

            // Called last, so it runs only after this pipeline's flag and the flags of all its
            // settings, casters and nested pipelines have been set.
            ToggleEdit();
        }
    }
}
