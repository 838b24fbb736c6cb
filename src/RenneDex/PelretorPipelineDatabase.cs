/*
 * The pipeline and material caster templates that the pipeline dropdown and the material caster
 * menu offer. Each template is built from its menu path, which is also what selects the template's
 * values in SetTemplateOverrides.
 */
using System.Collections.Generic;
using System.Linq;

namespace RenneDex
{
    /// <summary>
    /// Both collections are built anew on every read, so callers may change what they get without
    /// affecting later reads.
    /// </summary>
    public static class PelretorPipelineDatabase
    {
        /// <summary>
        /// Returns an array, so one read can be enumerated more than once without building the
        /// pipelines again.
        /// </summary>
        public static IEnumerable<PelretorPipeline> PipelineTemplates
        {
            get
            {
                // Eighteen templates, eight basic and ten advanced. Several share a kind, such as
                // the three ReductionPipeline entries, and differ only by menu path, which is what
                // gives them distinct values. Each entry runs the full pipeline constructor,
                // creating its settings groups and applying its template overrides.
                return new[]
                {
                    new PelretorPipeline(EPelretorPipeline.ReductionPipeline, "Template/Basic/Reduction"),
                    new PelretorPipeline(EPelretorPipeline.ReductionPipeline, "Template/Basic/Reduction with material baking"),
                    new PelretorPipeline(EPelretorPipeline.RemeshingPipeline, "Template/Basic/Remeshing with material baking"),
                    new PelretorPipeline(EPelretorPipeline.AggregationPipeline, "Template/Basic/Aggregation"),
                    new PelretorPipeline(EPelretorPipeline.AggregationPipeline, "Template/Basic/Aggregation with material baking"),
                    new PelretorPipeline(EPelretorPipeline.BillboardCloudPipeline, "Template/Basic/Billboard cloud"),
                    new PelretorPipeline(EPelretorPipeline.BillboardCloudVegetationPipeline, "Template/Basic/Billboard cloud for vegetation"),
                    new PelretorPipeline(EPelretorPipeline.ImpostorFromSingleViewPipeline, "Template/Basic/Impostor from single view"),
                    new PelretorPipeline(EPelretorPipeline.ReductionPipeline, "Template/Advanced/Reduction"),
                    new PelretorPipeline(EPelretorPipeline.QuadReductionPipeline, "Template/Advanced/Quad reduction"),
                    new PelretorPipeline(EPelretorPipeline.HighDensityMeshReductionPipeline, "Template/Advanced/High density mesh reduction"),
                    new PelretorPipeline(EPelretorPipeline.RemeshingPipeline, "Template/Advanced/Remeshing"),
                    new PelretorPipeline(EPelretorPipeline.AggregationPipeline, "Template/Advanced/Aggregation"),
                    new PelretorPipeline(EPelretorPipeline.BillboardCloudPipeline, "Template/Advanced/Billboard cloud"),
                    new PelretorPipeline(EPelretorPipeline.BillboardCloudVegetationPipeline, "Template/Advanced/Billboard cloud for vegetation"),
                    new PelretorPipeline(EPelretorPipeline.FlipbookPipeline, "Template/Advanced/Flipbook"),
                    new PelretorPipeline(EPelretorPipeline.ImpostorFromSingleViewPipeline, "Template/Advanced/Impostor from single view"),
                    new PelretorPipeline(EPelretorPipeline.OcclusionMeshPipeline, "Template/Advanced/Occlusion mesh"),
                };
            }
        }

        /// <summary>
        /// One caster of each kind, on the channel that the kind bakes by default; the menu path
        /// is the one AddMaterialCaster gives a caster of that kind.
        /// </summary>
        public static IEnumerable<PelretorMaterialCaster> MaterialCasterTemplates
        {
            get
            {
                // Eight caster kinds, each paired with one channel name that
                // NewMaterialCasterSelected turns into a texture property when it picks casters
                // automatically. Select is lazy, so each enumeration builds new casters. They
                // carry the Passthrough kind, and their menu path ends with the enum name, for
                // example Template/Advanced/ColorCaster.
                return new[]
                {
                    new { Type = EPelretorMaterialCaster.ColorCaster, Channel = "AlbedoMap" },
                    new { Type = EPelretorMaterialCaster.OpacityCaster, Channel = "Opacity" },
                    new { Type = EPelretorMaterialCaster.NormalCaster, Channel = "NormalMap" },
                    new { Type = EPelretorMaterialCaster.DisplacementCaster, Channel = "displacement" },
                    new { Type = EPelretorMaterialCaster.AmbientOcclusionCaster, Channel = "occlusion" },
                    new { Type = EPelretorMaterialCaster.GeometryDataCaster, Channel = "geometry" },
                    new { Type = EPelretorMaterialCaster.VertexColorCaster, Channel = "diffuseColor" },
                    new { Type = EPelretorMaterialCaster.ComputeCaster, Channel = "BaseMap" },
                }.Select(i => new PelretorMaterialCaster(EPelretorPipeline.Passthrough, i.Type, i.Channel, "Template/Advanced/" + i.Type));
            }
        }
    }
}
