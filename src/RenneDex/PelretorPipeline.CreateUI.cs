/*
 * Fills a tree view with the settings groups that apply to this pipeline's kind, reading
 * PipelineType and passing the same tree view, parent item and invisible-item flag to each group's
 * CreateUI. The groups add their own rows; this method only chooses which groups take part and
 * calls them in a fixed order. Several groups, such as vertex weight, attribute tessellation and
 * mapping image settings, are the same objects reused across kinds, so they hold one set of values
 * whichever kind shows them. A kind that matches no check adds nothing.
 */
namespace RenneDex
{
    using System;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// The pipeline class.
    /// </summary>
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        /// <inheritdoc />
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, Boolean createInvisibleTreeViewItems)
        {
            // The checks are separate ifs rather than an else-if chain, and each one reads
            // PipelineType again; a kind reaches one branch because every branch tests a different
            // enum value.
            if (this.PipelineType == EPelretorPipeline.ReductionPipeline)
            {
                // The reduction kind shows the widest set, eight groups; the call order here is
                // the order in which the groups are asked to add themselves under
                // treeViewParentItem.
                this.ReductionSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.RepairSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.NormalCalculationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.VisibilitySettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.BoneSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.VertexWeightSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.AttributeTessellationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.MappingImageSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.QuadReductionPipeline)
            {
                // Quad reduction shares only the vertex weight group with the other kinds.
                this.QuadReductionSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.VertexWeightSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.RemeshingPipeline)
            {
                // Remeshing shows geometry culling where reduction shows repair and normal
                // calculation; otherwise it reuses the same group objects.
                this.RemeshingSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.BoneSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.GeometryCullingSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.VisibilitySettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.AttributeTessellationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.MappingImageSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.AggregationPipeline)
            {
                // Aggregation reuses the visibility, culling, vertex weight, tessellation and
                // mapping image groups, the same instances that the reduction and remeshing
                // branches call.
                this.AggregationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.VisibilitySettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.GeometryCullingSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.VertexWeightSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.AttributeTessellationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.MappingImageSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.BillboardCloudPipeline)
            {
                // From here the image-based kinds pair their own group with attribute tessellation
                // and mapping image settings; those two trailing calls appear in seven of the ten
                // branches.
                this.BillboardCloudSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.AttributeTessellationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.MappingImageSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline)
            {
                // The vegetation kind calls the same BillboardCloudSettings object as the plain
                // billboard cloud kind, so switching between the two keeps its values and shows
                // identical rows.
                this.BillboardCloudSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.AttributeTessellationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.MappingImageSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.FlipbookPipeline)
            {
                this.FlipbookSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.AttributeTessellationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.MappingImageSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline)
            {
                this.ImpostorFromSingleViewSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.AttributeTessellationSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
                this.MappingImageSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.OcclusionMeshPipeline)
            {
                // Occlusion mesh and high density reduction each show a single group with no
                // tessellation or mapping image settings, since neither branch calls them.
                this.OcclusionMeshSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }

            if (this.PipelineType == EPelretorPipeline.HighDensityMeshReductionPipeline)
            {
                this.HighDensityMeshReductionSettings.CreateUI(treeView, treeViewParentItem, createInvisibleTreeViewItems);
            }
        }

    }

}
