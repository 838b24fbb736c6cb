/*
 * The material casters MaterialCasterConverter creates; each names its type and adds its own
 * fields to those of BaseMaterialCaster.
 */
namespace Pelretor.SPL.v80.MaterialCaster
{
    /// <summary>
    /// Type has a protected setter in BaseMaterialCaster, so each subclass constructor is where
    /// that string gets set, and a new caster needs the same step.
    /// </summary>
    public class ColorCaster : Base.BaseMaterialCaster
    {
        /// <summary>
        /// Unset bool fields stay false and numeric ones stay 0, since no constructor here gives
        /// other defaults.
        /// </summary>
        public bool BakeOpacityInAlpha { get; set; }

        public bool OutputSRGB { get; set; }

        public bool UseMultisampling { get; set; }

        public ColorCaster()
        {
            Type = "ColorCaster";
        }
    }

    public class NormalCaster : Base.BaseMaterialCaster
    {
        public bool FlipBackfacingNormals { get; set; }

        public bool FlipGreen { get; set; }

        public bool GenerateTangentSpaceNormals { get; set; }

        public NormalCaster()
        {
            Type = "NormalCaster";
        }
    }

    public class AmbientOcclusionCaster : Base.BaseMaterialCaster
    {
        /// <summary>
        /// Both doubles start at 0.0 and RaysPerPixel at 0 until they are set.
        /// </summary>
        public double OcclusionFalloff { get; set; }

        public double OcclusionMultiplier { get; set; }

        public int RaysPerPixel { get; set; }

        public bool UseSimpleOcclusionMode { get; set; }

        public AmbientOcclusionCaster()
        {
            Type = "AmbientOcclusionCaster";
        }
    }

    /// <summary>
    /// Adds no fields, so only its Type string sets it apart from the base caster's settings.
    /// </summary>
    public class OpacityCaster : Base.BaseMaterialCaster
    {
        public OpacityCaster()
        {
            Type = "OpacityCaster";
        }
    }

    public class DisplacementCaster : Base.BaseMaterialCaster
    {
        /// <summary>
        /// DistanceScaling starts at 0.0 and is the only numeric field this caster adds.
        /// </summary>
        public double DistanceScaling { get; set; }

        public bool GenerateScalarDisplacement { get; set; }

        public bool GenerateTangentSpaceDisplacement { get; set; }

        public DisplacementCaster()
        {
            Type = "DisplacementCaster";
        }
    }
}
