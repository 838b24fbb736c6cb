namespace RenneDex
{
    /// <summary>The kinds of pipeline the editor creates.</summary>
    public enum EPelretorPipeline
    {
        Passthrough,
        ReductionPipeline,
        QuadReductionPipeline,
        RemeshingPipeline,
        AggregationPipeline,
        BillboardCloudPipeline,
        BillboardCloudVegetationPipeline,
        FlipbookPipeline,
        ImpostorFromSingleViewPipeline,
        OcclusionMeshPipeline,
        HighDensityMeshReductionPipeline
    }

    /// <summary>The kinds of material caster a pipeline can hold.</summary>
    public enum EPelretorMaterialCaster
    {
        ColorCaster,
        OpacityCaster,
        NormalCaster,
        DisplacementCaster,
        AmbientOcclusionCaster,
        GeometryDataCaster,
        VertexColorCaster,
        ComputeCaster
    }
}
