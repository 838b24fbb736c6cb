/*
 * Builds a copy of the displacement caster settings whose option items are fresh copies of the
 * current ones. Each option goes through the same three steps: deep-copy the item, set the copy's
 * Parent to the new settings object, and append it to the new Items list. The Items list of the
 * result therefore holds the options in exactly the order of these steps.
 */
namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        /// <summary>
        /// The return type is the base PelretorSettings, so a caller needing the displacement
        /// caster members must cast the result.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            PelretorDisplacementCasterSettings output = new PelretorDisplacementCasterSettings();

            // Items is emptied first so the copy holds only the items appended below, with no
            // duplicates from anything the constructor may have added.
            output.Items.Clear();

            output.MaterialChannelUI = MaterialChannelUI.DeepCopy();
            // The Parent link ties the copied item to the new settings object rather than leaving
            // it as DeepCopy returned it.
            output.MaterialChannelUI.Parent = output;
            // Append order sets the position of each option in Items, here first.
            output.Items.Add(output.MaterialChannelUI);

            output.OpacityChannelUI = OpacityChannelUI.DeepCopy();
            output.OpacityChannelUI.Parent = output;
            output.Items.Add(output.OpacityChannelUI);

            output.OpacityChannelComponentUI = OpacityChannelComponentUI.DeepCopy();
            output.OpacityChannelComponentUI.Parent = output;
            output.Items.Add(output.OpacityChannelComponentUI);

            output.DitherTypeUI = DitherTypeUI.DeepCopy();
            output.DitherTypeUI.Parent = output;
            output.Items.Add(output.DitherTypeUI);

            output.FillModeUI = FillModeUI.DeepCopy();
            output.FillModeUI.Parent = output;
            output.Items.Add(output.FillModeUI);

            output.DilationUI = DilationUI.DeepCopy();
            output.DilationUI.Parent = output;
            output.Items.Add(output.DilationUI);

            output.UseMultisamplingUI = UseMultisamplingUI.DeepCopy();
            output.UseMultisamplingUI.Parent = output;
            output.Items.Add(output.UseMultisamplingUI);

            output.OutputPixelFormatUI = OutputPixelFormatUI.DeepCopy();
            output.OutputPixelFormatUI.Parent = output;
            output.Items.Add(output.OutputPixelFormatUI);

            output.OutputImageFileFormatUI = OutputImageFileFormatUI.DeepCopy();
            output.OutputImageFileFormatUI.Parent = output;
            output.Items.Add(output.OutputImageFileFormatUI);

            output.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.DeepCopy();
            output.OutputDDSCompressionTypeUI.Parent = output;
            output.Items.Add(output.OutputDDSCompressionTypeUI);

            output.DistanceScalingUI = DistanceScalingUI.DeepCopy();
            output.DistanceScalingUI.Parent = output;
            output.Items.Add(output.DistanceScalingUI);

            output.GenerateScalarDisplacementUI = GenerateScalarDisplacementUI.DeepCopy();
            output.GenerateScalarDisplacementUI.Parent = output;
            output.Items.Add(output.GenerateScalarDisplacementUI);

            output.OutputToTessellatedAttributesUI = OutputToTessellatedAttributesUI.DeepCopy();
            output.OutputToTessellatedAttributesUI.Parent = output;
            output.Items.Add(output.OutputToTessellatedAttributesUI);

            output.GenerateTangentSpaceDisplacementUI = GenerateTangentSpaceDisplacementUI.DeepCopy();
            output.GenerateTangentSpaceDisplacementUI.Parent = output;
            output.Items.Add(output.GenerateTangentSpaceDisplacementUI);

            // A new option in this class needs the same copy, Parent and Add steps here, or the
            // copy will lack it.
            output.NormalMapTexCoordLevelUI = NormalMapTexCoordLevelUI.DeepCopy();
            output.NormalMapTexCoordLevelUI.Parent = output;
            output.Items.Add(output.NormalMapTexCoordLevelUI);

            return output;
        }
    }
}
