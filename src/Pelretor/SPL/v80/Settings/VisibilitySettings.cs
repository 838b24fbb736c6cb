/*
 * Holds the visibility options: occlusion culling and visibility weights. Enabled, from BaseSettings, starts false.
 */
namespace Pelretor.SPL.v80.Settings
{
    /// <summary>
    /// Adds auto-properties with no validation or initializers to BaseSettings, so each bool starts
    /// false, each double 0 and OccluderSelectionSetName null until a caller sets it.
    /// </summary>
    public class VisibilitySettings : BaseSettings
    {
        public bool ConservativeMode { get; set; }

        public bool CullOccludedGeometry { get; set; }

        /// <summary>
        /// Any double is accepted here, including negative values or NaN, since the setter does not
        /// clamp or check it.
        /// </summary>
        public double FillNonVisibleAreaThreshold { get; set; }

        public bool ForceVisibilityCalculation { get; set; }

        public string OccluderSelectionSetName { get; set; }

        public bool RemoveTrianglesNotOccludingOtherTriangles { get; set; }

        public bool UseBackfaceCulling { get; set; }

        public bool UseVisibilityWeightsInReducer { get; set; }

        public bool UseVisibilityWeightsInTexcoordGenerator { get; set; }

        /// <summary>
        /// No range check is applied, so zero or negative powers are stored as given.
        /// </summary>
        public double VisibilityWeightsPower { get; set; }
    }
}
