/*
 * The processors ProcessorConverter creates. Each names its type and holds its settings blocks,
 * which start at their defaults (disabled) so a file lists only the blocks it enables. DeepCopy
 * copies every block.
 */
using Pelretor.SPL.v80.Base;
using Pelretor.SPL.v80.Settings;

namespace Pelretor.SPL.v80.Processor
{
    /// <summary>
    /// Holds six settings blocks, each created in the constructor, so none is null on a freshly
    /// built processor.
    /// </summary>
    public class ReductionProcessor : BaseProcessor
    {
        public ReductionSettings ReductionSettings { get; set; }

        public MappingImageSettings MappingImageSettings { get; set; }

        public NormalCalculationSettings NormalCalculationSettings { get; set; }

        public RepairSettings RepairSettings { get; set; }

        public VisibilitySettings VisibilitySettings { get; set; }

        public BoneSettings BoneSettings { get; set; }

        /// <summary>
        /// Type is set before the blocks. The order among the block assignments does not matter,
        /// because none of them reads another.
        /// </summary>
        public ReductionProcessor()
        {
            Type = "ReductionProcessor";
            ReductionSettings = new ReductionSettings();
            MappingImageSettings = new MappingImageSettings();
            NormalCalculationSettings = new NormalCalculationSettings();
            RepairSettings = new RepairSettings();
            VisibilitySettings = new VisibilitySettings();
            BoneSettings = new BoneSettings();
        }

        /// <summary>
        /// MemberwiseClone copies Type and every reference as-is, so the copy would share all six
        /// blocks with the original until each is swapped for its own DeepCopy. A block set to null
        /// makes this throw NullReferenceException. Any new block property must get a line here or
        /// it stays shared.
        /// </summary>
        protected override BaseProcessor InternalDeepCopy()
        {
            // The as cast cannot fail here, because MemberwiseClone returns an object of the
            // runtime type, which is ReductionProcessor or a subclass of it.
            ReductionProcessor newObj = ( this.MemberwiseClone() as ReductionProcessor );
            newObj.ReductionSettings = ( ReductionSettings.DeepCopy() as ReductionSettings );
            newObj.MappingImageSettings = ( MappingImageSettings.DeepCopy() as MappingImageSettings );
            newObj.NormalCalculationSettings = ( NormalCalculationSettings.DeepCopy() as NormalCalculationSettings );
            newObj.RepairSettings = ( RepairSettings.DeepCopy() as RepairSettings );
            newObj.VisibilitySettings = ( VisibilitySettings.DeepCopy() as VisibilitySettings );
            newObj.BoneSettings = ( BoneSettings.DeepCopy() as BoneSettings );
            return newObj;
        }
    }

    /// <summary>
    /// Follows the same pattern with four blocks: remeshing, mapping image, visibility and bones,
    /// without the normal calculation and repair blocks of ReductionProcessor.
    /// </summary>
    public class RemeshingProcessor : BaseProcessor
    {
        public RemeshingSettings RemeshingSettings { get; set; }

        public MappingImageSettings MappingImageSettings { get; set; }

        public VisibilitySettings VisibilitySettings { get; set; }

        public BoneSettings BoneSettings { get; set; }

        public RemeshingProcessor()
        {
            Type = "RemeshingProcessor";
            RemeshingSettings = new RemeshingSettings();
            MappingImageSettings = new MappingImageSettings();
            VisibilitySettings = new VisibilitySettings();
            BoneSettings = new BoneSettings();
        }

        /// <summary>
        /// Copies exactly the four blocks the constructor creates, and each DeepCopy result is cast
        /// back with as.
        /// </summary>
        protected override BaseProcessor InternalDeepCopy()
        {
            RemeshingProcessor newObj = ( this.MemberwiseClone() as RemeshingProcessor );
            newObj.RemeshingSettings = ( RemeshingSettings.DeepCopy() as RemeshingSettings );
            newObj.MappingImageSettings = ( MappingImageSettings.DeepCopy() as MappingImageSettings );
            newObj.VisibilitySettings = ( VisibilitySettings.DeepCopy() as VisibilitySettings );
            newObj.BoneSettings = ( BoneSettings.DeepCopy() as BoneSettings );
            return newObj;
        }
    }

    /// <summary>
    /// Holds three blocks: aggregation, mapping image and visibility.
    /// </summary>
    public class AggregationProcessor : BaseProcessor
    {
        public AggregationSettings AggregationSettings { get; set; }

        public MappingImageSettings MappingImageSettings { get; set; }

        public VisibilitySettings VisibilitySettings { get; set; }

        public AggregationProcessor()
        {
            Type = "AggregationProcessor";
            AggregationSettings = new AggregationSettings();
            MappingImageSettings = new MappingImageSettings();
            VisibilitySettings = new VisibilitySettings();
        }

        /// <summary>
        /// The shallow clone is made first so Type carries over, and then the three blocks are
        /// replaced.
        /// </summary>
        protected override BaseProcessor InternalDeepCopy()
        {
            AggregationProcessor newObj = ( this.MemberwiseClone() as AggregationProcessor );
            newObj.AggregationSettings = ( AggregationSettings.DeepCopy() as AggregationSettings );
            newObj.MappingImageSettings = ( MappingImageSettings.DeepCopy() as MappingImageSettings );
            newObj.VisibilitySettings = ( VisibilitySettings.DeepCopy() as VisibilitySettings );
            return newObj;
        }
    }

    /// <summary>
    /// Holds two blocks: foliage and mapping image.
    /// </summary>
    public class FoliageProcessor : BaseProcessor
    {
        public FoliageSettings FoliageSettings { get; set; }

        public MappingImageSettings MappingImageSettings { get; set; }

        public FoliageProcessor()
        {
            Type = "FoliageProcessor";
            FoliageSettings = new FoliageSettings();
            MappingImageSettings = new MappingImageSettings();
        }

        /// <summary>
        /// Only the two settings references need fresh copies; everything else comes over with the
        /// memberwise clone.
        /// </summary>
        protected override BaseProcessor InternalDeepCopy()
        {
            FoliageProcessor newObj = ( this.MemberwiseClone() as FoliageProcessor );
            newObj.FoliageSettings = ( FoliageSettings.DeepCopy() as FoliageSettings );
            newObj.MappingImageSettings = ( MappingImageSettings.DeepCopy() as MappingImageSettings );
            return newObj;
        }
    }

    /// <summary>
    /// Has no settings blocks of its own, so its copy needs no replacements.
    /// </summary>
    public class ImpostorProcessor : BaseProcessor
    {
        public ImpostorProcessor()
        {
            Type = "ImpostorProcessor";
        }

        /// <summary>
        /// Returns only the memberwise clone, because this class declares no reference members, so
        /// the copy shares nothing this class defines.
        /// </summary>
        protected override BaseProcessor InternalDeepCopy()
        {
            return ( this.MemberwiseClone() as ImpostorProcessor );
        }
    }

    public class OcclusionMeshProcessor : BaseProcessor
    {
        public OcclusionMeshProcessor()
        {
            Type = "OcclusionMeshProcessor";
        }

        /// <summary>
        /// Works like ImpostorProcessor: the clone alone is enough, because this class declares no
        /// settings.
        /// </summary>
        protected override BaseProcessor InternalDeepCopy()
        {
            return ( this.MemberwiseClone() as OcclusionMeshProcessor );
        }
    }
}
