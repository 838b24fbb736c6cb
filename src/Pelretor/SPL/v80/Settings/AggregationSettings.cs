/*
 * Holds the option sets for aggregation and for foliage processing. A shared base class supplies
 * the Enabled flag, which starts off false, and a copy method. Each constructor fills in the
 * defaults for its own options.
 */
namespace Pelretor.SPL.v80.Settings
{
    public abstract class BaseSettings : IDeepCopy<BaseSettings>
    {
        public bool Enabled { get; set; }

        public BaseSettings()
        {
            Enabled = false;
        }

        public BaseSettings DeepCopy()
        {
            // MemberwiseClone keeps the runtime subclass, so copying an AggregationSettings yields
            // an AggregationSettings. The copy is shallow. For AggregationSettings, whose members
            // are bools, ints and a string, that is enough for an independent copy.
            return this.MemberwiseClone() as BaseSettings;
        }
    }

    public class AggregationSettings : BaseSettings
    {
        public bool BaseAtlasOnOriginalTexCoords { get; set; }

        public bool MergeMaterials { get; set; }

        public string ProcessSelectionSetName { get; set; }

        public bool MergeGeometries { get; set; }

        public bool SubdivideGeometryBasedOnUVTiles { get; set; }

        public int SubdivisionTileSize { get; set; }

        public AggregationSettings()
        {
            BaseAtlasOnOriginalTexCoords = true;
            MergeMaterials = true;
            ProcessSelectionSetName = "";
            MergeGeometries = true;
            SubdivideGeometryBasedOnUVTiles = false;
            // With a tile size of 1, subdivision would use single-unit tiles, but it only applies
            // once SubdivideGeometryBasedOnUVTiles is switched on.
            SubdivisionTileSize = 1;
        }
    }
}
