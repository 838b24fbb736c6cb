/*
 * Builds an independent copy of a color-baking settings group whose options are child entries in a
 * tree. Each child is deep-copied from this instance, pointed at the new group as its parent, and
 * appended to the copy's Items list, so no child of the copy refers back to the source group. The
 * order of the Add calls fixes the order of the copy's child entries.
 */
namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public override PelretorSettings DeepCopy()
        {
            PelretorColorCasterSettings result = new PelretorColorCasterSettings();
            // Items is emptied before any child is added, so the copy's list ends up holding only
            // the children appended below, in this exact order; any entries a constructor put
            // there are dropped.
            result.Items.Clear();
            result.MaterialChannelUI = MaterialChannelUI.DeepCopy();
            // The parent must be the new group, not this one; otherwise the copied child would
            // still report the source group as its owner.
            result.MaterialChannelUI.Parent = result;
            // The cast fails at run time with an InvalidCastException if the copied child is not a
            // PelretorTreeViewItem.
            result.Items.Add(result.MaterialChannelUI);
            result.OpacityChannelUI = OpacityChannelUI.DeepCopy();
            result.OpacityChannelUI.Parent = result;
            result.Items.Add(result.OpacityChannelUI);
            result.OpacityChannelComponentUI = OpacityChannelComponentUI.DeepCopy();
            result.OpacityChannelComponentUI.Parent = result;
            result.Items.Add(result.OpacityChannelComponentUI);
            result.DitherTypeUI = DitherTypeUI.DeepCopy();
            result.DitherTypeUI.Parent = result;
            result.Items.Add(result.DitherTypeUI);
            result.FillModeUI = FillModeUI.DeepCopy();
            result.FillModeUI.Parent = result;
            result.Items.Add(result.FillModeUI);
            result.DilationUI = DilationUI.DeepCopy();
            result.DilationUI.Parent = result;
            result.Items.Add(result.DilationUI);
            result.UseMultisamplingUI = UseMultisamplingUI.DeepCopy();
            result.UseMultisamplingUI.Parent = result;
            result.Items.Add(result.UseMultisamplingUI);
            result.OutputPixelFormatUI = OutputPixelFormatUI.DeepCopy();
            result.OutputPixelFormatUI.Parent = result;
            result.Items.Add(result.OutputPixelFormatUI);
            result.OutputSRGBUI = OutputSRGBUI.DeepCopy();
            result.OutputSRGBUI.Parent = result;
            result.Items.Add(result.OutputSRGBUI);

            // The remaining options follow the same three steps: copy, re-parent, append.
            result.OutputImageFileFormatUI = OutputImageFileFormatUI.DeepCopy();
            result.OutputImageFileFormatUI.Parent = result;
            result.Items.Add(result.OutputImageFileFormatUI);

            result.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.DeepCopy();
            result.OutputDDSCompressionTypeUI.Parent = result;
            result.Items.Add(result.OutputDDSCompressionTypeUI);

            result.BakeOpacityInAlphaUI = BakeOpacityInAlphaUI.DeepCopy();
            result.BakeOpacityInAlphaUI.Parent = result;
            result.Items.Add(result.BakeOpacityInAlphaUI);
            result.SkipCastingIfNoInputChannelUI = SkipCastingIfNoInputChannelUI.DeepCopy();
            result.SkipCastingIfNoInputChannelUI.Parent = result;
            result.Items.Add(result.SkipCastingIfNoInputChannelUI);
            result.OutputOpacityTypeUI = OutputOpacityTypeUI.DeepCopy();
            result.OutputOpacityTypeUI.Parent = result;
            result.Items.Add(result.OutputOpacityTypeUI);
            // The copy is returned through the base type, so callers must cast it to reach
            // color-specific members.
            return result;
        }
    }
}
