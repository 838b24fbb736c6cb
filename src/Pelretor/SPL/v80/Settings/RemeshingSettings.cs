/*
 * Holds the remeshing options: on-screen size, hard edge angle and the surface transfer. Enabled, from BaseSettings, starts false.
 */
namespace Pelretor.SPL.v80.Settings
{
    public class RemeshingSettings : BaseSettings
    {
        public double HardEdgeAngleInRadians { get; set; }

        public int OnScreenSize { get; set; }

        public Enum.SurfaceTransferMode SurfaceTransferMode { get; set; }

        public bool TransferColors { get; set; }

        public bool TransferNormals { get; set; }
    }
}
