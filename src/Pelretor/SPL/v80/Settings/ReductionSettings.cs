/*
 * Holds the reduction options: the targets, the stop condition, the importances and the symmetry options. Enabled, from BaseSettings, starts false.
 */
namespace Pelretor.SPL.v80.Settings
{
    /// <summary>
    /// Every member is an auto-property with no checks of its own, so a new instance holds 0 in
    /// each number, false in each bool and each enum's zero value. No range is enforced on any
    /// value that is set, so a negative importance or an out-of-range TriangleRatio is stored as
    /// given.
    /// </summary>
    public class ReductionSettings : BaseSettings
    {
        public bool AllowDegenerateTexCoords { get; set; }

        public Enum.DataCreationPreferences DataCreationPreferences { get; set; }

        public double EdgeSetImportance { get; set; }

        public double GeometryImportance { get; set; }

        public double GroupImportance { get; set; }

        public double InwardMoveMultiplier { get; set; }

        public bool KeepSymmetry { get; set; }

        public double MaterialImportance { get; set; }

        public double MaxDeviation { get; set; }

        public int OnScreenSize { get; set; }

        public double OutwardMoveMultiplier { get; set; }

        public Enum.ReductionHeuristics ReductionHeuristics { get; set; }

        public Enum.ReductionTargets ReductionTargets { get; set; }

        public double ShadingImportance { get; set; }

        public double SkinningImportance { get; set; }

        public Enum.StopCondition StopCondition { get; set; }

        /// <summary>
        /// SymmetryAxis is a plain int, and this class does not map it to any axis.
        /// </summary>
        public int SymmetryAxis { get; set; }

        public double SymmetryDetectionTolerance { get; set; }

        public double SymmetryOffset { get; set; }

        public double TextureImportance { get; set; }

        /// <summary>
        /// TriangleCount and TriangleRatio are separate fields. Nothing here ties either one to
        /// ReductionTargets or StopCondition, so setting one leaves the others unchanged.
        /// </summary>
        public int TriangleCount { get; set; }

        public double TriangleRatio { get; set; }

        public bool UseAutomaticSymmetryDetection { get; set; }

        public bool UseHighQualityNormalCalculation { get; set; }

        public bool UseSymmetryQuadRetriangulator { get; set; }

        public double VertexColorImportance { get; set; }
    }
}
