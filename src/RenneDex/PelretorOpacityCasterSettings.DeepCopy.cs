/*
 * Builds an independent duplicate of the opacity-casting settings group. A fresh instance has its
 * item list emptied, and then each of thirteen option objects is deep-copied, given the new
 * instance as its parent, and appended to that list. The order of the append calls sets the order
 * of the copy's items.
 */
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        // Copies this settings object through a series of ".DeepCopy()" calls, starting from the first layer of the settings object hierarchy.
        public override PelretorSettings DeepCopy()
        {
            var SettingsCopy = new PelretorOpacityCasterSettings();
            // Emptying the list first means it ends up holding exactly the copies appended below,
            // whatever the constructor left in it.
            SettingsCopy.Items.Clear();

            SettingsCopy.MaterialChannelUI = this.MaterialChannelUI.DeepCopy();
            // Setting the parent ties the copied option to the new settings object, so the copy's
            // options belong to the copy.
            SettingsCopy.MaterialChannelUI.Parent = SettingsCopy;
            // Each append adds to the end of the list, so this option comes first in the copy's
            // items.
            SettingsCopy.Items.Add(SettingsCopy.MaterialChannelUI);

            // Every later option repeats the same three steps: copy, set the parent, then append.
            SettingsCopy.OpacityChannelUI = this.OpacityChannelUI.DeepCopy();
            SettingsCopy.OpacityChannelUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.OpacityChannelUI);

            SettingsCopy.OpacityChannelComponentUI = this.OpacityChannelComponentUI.DeepCopy();
            SettingsCopy.OpacityChannelComponentUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.OpacityChannelComponentUI);

            SettingsCopy.DitherTypeUI = this.DitherTypeUI.DeepCopy();
            SettingsCopy.DitherTypeUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.DitherTypeUI);

            SettingsCopy.FillModeUI = this.FillModeUI.DeepCopy();
            SettingsCopy.FillModeUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.FillModeUI);

            SettingsCopy.DilationUI = this.DilationUI.DeepCopy();
            SettingsCopy.DilationUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.DilationUI);

            SettingsCopy.UseMultisamplingUI = this.UseMultisamplingUI.DeepCopy();
            SettingsCopy.UseMultisamplingUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.UseMultisamplingUI);

            SettingsCopy.OutputPixelFormatUI = this.OutputPixelFormatUI.DeepCopy();
            SettingsCopy.OutputPixelFormatUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.OutputPixelFormatUI);

            SettingsCopy.OutputSRGBUI = this.OutputSRGBUI.DeepCopy();
            SettingsCopy.OutputSRGBUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.OutputSRGBUI);

            SettingsCopy.OutputImageFileFormatUI = this.OutputImageFileFormatUI.DeepCopy();
            SettingsCopy.OutputImageFileFormatUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.OutputImageFileFormatUI);

            // A new option added to this class needs its own copy, parent and append block here,
            // or the duplicate will lack it.
            SettingsCopy.OutputDDSCompressionTypeUI = this.OutputDDSCompressionTypeUI.DeepCopy();
            SettingsCopy.OutputDDSCompressionTypeUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.OutputDDSCompressionTypeUI);

            SettingsCopy.OutputToTessellatedAttributesUI = this.OutputToTessellatedAttributesUI.DeepCopy();
            SettingsCopy.OutputToTessellatedAttributesUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.OutputToTessellatedAttributesUI);

            SettingsCopy.OutputOpacityTypeUI = this.OutputOpacityTypeUI.DeepCopy();
            SettingsCopy.OutputOpacityTypeUI.Parent = SettingsCopy;
            SettingsCopy.Items.Add(SettingsCopy.OutputOpacityTypeUI);

            // The copy is returned as the base settings type, so callers must cast it to reach the
            // opacity-specific fields.
            return SettingsCopy;
        }
    }
}
