/*
 * Each loader appends settings objects to the shared Settings list, and each group is built from
 * the matching member of a dynamic JSON object that is bound at runtime.
 */
using PelretorImporter;

namespace RenneDex
{
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        /// <summary>
        /// Appends rather than replaces, so any groups already in Settings stay ahead of these
        /// eight.
        /// </summary>
        protected void LoadJsonReductionPipeline(dynamic jsonData)
        {
            if (jsonData == null)
            {
                return;
            }
            // The order of the Add calls is the order of the list: reduction comes first and
            // mapping image comes last.
            Settings.Add(new PelretorReductionSettings(jsonData.ReductionSettings));
            Settings.Add(new PelretorRepairSettings(jsonData.RepairSettings));
            Settings.Add(new PelretorNormalCalculationSettings(jsonData.NormalCalculationSettings));
            Settings.Add(new PelretorVisibilitySettings(jsonData.VisibilitySettings));
            Settings.Add(new PelretorBoneSettings(jsonData.BoneSettings));
            Settings.Add(new PelretorVertexWeightSettings(jsonData.VertexWeightSettings));
            Settings.Add(new PelretorAttributeTessellationSettings(jsonData.AttributeTessellationSettings));
            Settings.Add(new PelretorMappingImageSettings(jsonData.MappingImageSettings));
        }

        protected void LoadJsonQuadReductionPipeline(dynamic jsonData)
        {
            if (jsonData == null)
            {
                return;
            }
            // Builds its own vertex-weight group from this pipeline's JSON member, so it shares no
            // instance with the reduction loader.
            Settings.Add(new PelretorQuadReductionSettings(jsonData.QuadReductionSettings));
            Settings.Add(new PelretorVertexWeightSettings(jsonData.VertexWeightSettings));
        }
    }
}
