/*
 * Makes a full, independent copy of the ambient occlusion caster settings by building a new
 * instance and filling it option by option. Each of the fifteen option members is deep-copied, its
 * Parent is pointed at the new instance, and it is appended to the copy's Items list. The copy's
 * Items end up holding those fifteen copies in the order of the steps below.
 */
namespace RenneDex {
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings {
        /// <summary>
        /// Returns the copy typed as PelretorSettings, and the source object is only read. Every
        /// option member is dereferenced, so a null option throws a NullReferenceException.
        /// </summary>
        public override PelretorSettings DeepCopy() {
            PelretorAmbientOcclusionCasterSettings ComponentCopy = new PelretorAmbientOcclusionCasterSettings();
            // Clearing first makes Items hold exactly the copies added below, whatever the new
            // instance started with, with no duplicates.
            ComponentCopy.Items.Clear();
            ComponentCopy.MaterialChannelUI = MaterialChannelUI.DeepCopy();
            // Setting Parent links the copied option to the new instance rather than keeping
            // whatever Parent its own DeepCopy gave it.
            ComponentCopy.MaterialChannelUI.Parent = ComponentCopy;
            // Items order follows the order of these steps, so moving a block changes the option
            // order in the copy.
            ComponentCopy.Items.Add(ComponentCopy.MaterialChannelUI);
            ComponentCopy.OpacityChannelUI = OpacityChannelUI.DeepCopy();
            ComponentCopy.OpacityChannelUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.OpacityChannelUI);
            ComponentCopy.OpacityChannelComponentUI = OpacityChannelComponentUI.DeepCopy();
            ComponentCopy.OpacityChannelComponentUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.OpacityChannelComponentUI);
            ComponentCopy.DitherTypeUI = DitherTypeUI.DeepCopy();
            ComponentCopy.DitherTypeUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.DitherTypeUI);
            ComponentCopy.FillModeUI = FillModeUI.DeepCopy();
            ComponentCopy.FillModeUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.FillModeUI);
            ComponentCopy.DilationUI = DilationUI.DeepCopy();
            ComponentCopy.DilationUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.DilationUI);
            ComponentCopy.UseMultisamplingUI = UseMultisamplingUI.DeepCopy();
            ComponentCopy.UseMultisamplingUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.UseMultisamplingUI);
            ComponentCopy.OutputPixelFormatUI = OutputPixelFormatUI.DeepCopy();
            ComponentCopy.OutputPixelFormatUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.OutputPixelFormatUI);
            ComponentCopy.OutputImageFileFormatUI = OutputImageFileFormatUI.DeepCopy();
            ComponentCopy.OutputImageFileFormatUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.OutputImageFileFormatUI);
            // Every option follows the same three steps: copy it, set its Parent, then add it to
            // Items.
            ComponentCopy.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.DeepCopy();
            ComponentCopy.OutputDDSCompressionTypeUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.OutputDDSCompressionTypeUI);
            ComponentCopy.RaysPerPixelUI = RaysPerPixelUI.DeepCopy();
            ComponentCopy.RaysPerPixelUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.RaysPerPixelUI);
            ComponentCopy.OcclusionFalloffUI = OcclusionFalloffUI.DeepCopy();
            ComponentCopy.OcclusionFalloffUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.OcclusionFalloffUI);
            ComponentCopy.OcclusionMultiplierUI = OcclusionMultiplierUI.DeepCopy();
            ComponentCopy.OcclusionMultiplierUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.OcclusionMultiplierUI);
            ComponentCopy.UseSimpleOcclusionModeUI = UseSimpleOcclusionModeUI.DeepCopy();
            ComponentCopy.UseSimpleOcclusionModeUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.UseSimpleOcclusionModeUI);
            // A new option needs all three steps here too, or the copy lacks it or holds it
            // unlinked.
            ComponentCopy.FlipBackfacingNormalsUI = FlipBackfacingNormalsUI.DeepCopy();
            ComponentCopy.FlipBackfacingNormalsUI.Parent = ComponentCopy;
            ComponentCopy.Items.Add(ComponentCopy.FlipBackfacingNormalsUI);

            // The copy shares no option object with the source, so edits to one do not reach the
            // other.
            return ComponentCopy;
        }
    }
}
