/*
 * Holds the repair options: welding and T-junction removal. Enabled, from BaseSettings, starts false.
 */
namespace Pelretor.SPL.v80.Settings
{
    public class RepairSettings : BaseSettings
    {
        public int ProgressivePasses { get; set; }

        public double TJuncDist { get; set; }

        public bool UseTJunctionRemover { get; set; }

        public bool UseWelding { get; set; }

        public double WeldDist { get; set; }

        public bool WeldOnlyBorderVertices { get; set; }
    }
}
