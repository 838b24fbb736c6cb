/*
 * Holds the normal calculation options. Enabled, from BaseSettings, starts false.
 */
namespace Pelretor.SPL.v80.Settings
{
    public class NormalCalculationSettings : BaseSettings
    {
        public double HardEdgeAngleInRadians { get; set; }

        public bool RepairInvalidNormals { get; set; }

        public bool ReplaceNormals { get; set; }

        public bool ReplaceTangents { get; set; }

        public bool ScaleByAngle { get; set; }

        public bool ScaleByArea { get; set; }
    }
}
