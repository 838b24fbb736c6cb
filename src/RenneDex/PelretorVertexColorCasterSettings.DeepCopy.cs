/*
 * Builds a copy of a vertex color caster settings object by asking each of its thirteen option
 * entries for its own copy. Every entry goes through the same three steps in turn: copy the entry,
 * point its Parent at the new settings object, and add it to that object's Items. The aliases
 * above give short names to the nested option types.
 */
using PelretorNet = Pelretor;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using EActiveChannelEx = RenneDex.PelretorVertexColorCasterSettings.PelretorMaterialChannelEx;
using EOpacityChannelEx = RenneDex.PelretorVertexColorCasterSettings.PelretorOpacityChannelEx;
using EOpacityChannelComponentEx = RenneDex.PelretorVertexColorCasterSettings.PelretorOpacityChannelComponentEx;
using EDitherType = RenneDex.PelretorVertexColorCasterSettings.PelretorDitherTypeEx;
using EFillModeEx = RenneDex.PelretorVertexColorCasterSettings.PelretorFillModeEx;
using EDilationEx = RenneDex.PelretorVertexColorCasterSettings.PelretorDilationEx;
using EUseMultisamplingEx = RenneDex.PelretorVertexColorCasterSettings.PelretorUseMultisamplingEx;
using EOutputPixelFormatEx = RenneDex.PelretorVertexColorCasterSettings.PelretorOutputPixelFormatEx;
using EOutputImageFileFormatEx = RenneDex.PelretorVertexColorCasterSettings.PelretorOutputImageFileFormatEx;
using EOutputDDSCompressionTypeEx = RenneDex.PelretorVertexColorCasterSettings.PelretorOutputDDSCompressionTypeEx;
using EOutputColorLevelEx = RenneDex.PelretorVertexColorCasterSettings.PelretorOutputColorLevelEx;
using EOutputColorNameEx = RenneDex.PelretorVertexColorCasterSettings.PelretorOutputColorNameEx;
using EColorSpaceEdgeThresholdEx = RenneDex.PelretorVertexColorCasterSettings.PelretorColorSpaceEdgeThresholdEx;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        /// <summary>
        /// The return type is the base PelretorSettings so that callers holding any settings object
        /// can copy it, but the object returned here is always a PelretorVertexColorCasterSettings.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            var Clone = new PelretorVertexColorCasterSettings();
            // Whatever the constructor placed in Items is dropped, so Items ends up holding only
            // the thirteen copied entries added below and no leftovers or duplicates.
            Clone.Items.Clear();

            // The copy replaces any entry the constructor created. If the source's
            // MaterialChannelUI were null, the DeepCopy call would throw NullReferenceException,
            // and the same holds for each entry below.
            Clone.MaterialChannelUI = MaterialChannelUI.DeepCopy();
            // Parent is set on the copy, not on the source entry, so the source settings keep
            // their own entries while the copy belongs to Clone.
            Clone.MaterialChannelUI.Parent = Clone;
            // Entries are added in the order they are copied, so material channel comes first and
            // the edge threshold comes last.
            Clone.Items.Add(Clone.MaterialChannelUI);

            Clone.OpacityChannelUI = OpacityChannelUI.DeepCopy();
            Clone.OpacityChannelUI.Parent = Clone;
            Clone.Items.Add(Clone.OpacityChannelUI);

            Clone.OpacityChannelComponentUI = OpacityChannelComponentUI.DeepCopy();
            Clone.OpacityChannelComponentUI.Parent = Clone;
            Clone.Items.Add(Clone.OpacityChannelComponentUI);

            Clone.DitherTypeUI = DitherTypeUI.DeepCopy();
            Clone.DitherTypeUI.Parent = Clone;
            Clone.Items.Add(Clone.DitherTypeUI);

            Clone.FillModeUI = FillModeUI.DeepCopy();
            Clone.FillModeUI.Parent = Clone;
            Clone.Items.Add(Clone.FillModeUI);

            Clone.DilationUI = DilationUI.DeepCopy();
            Clone.DilationUI.Parent = Clone;
            Clone.Items.Add(Clone.DilationUI);

            Clone.UseMultisamplingUI = UseMultisamplingUI.DeepCopy();
            Clone.UseMultisamplingUI.Parent = Clone;
            Clone.Items.Add(Clone.UseMultisamplingUI);

            Clone.OutputPixelFormatUI = OutputPixelFormatUI.DeepCopy();
            Clone.OutputPixelFormatUI.Parent = Clone;
            Clone.Items.Add(Clone.OutputPixelFormatUI);

            Clone.OutputImageFileFormatUI = OutputImageFileFormatUI.DeepCopy();
            Clone.OutputImageFileFormatUI.Parent = Clone;
            Clone.Items.Add(Clone.OutputImageFileFormatUI);

            Clone.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.DeepCopy();
            Clone.OutputDDSCompressionTypeUI.Parent = Clone;
            Clone.Items.Add(Clone.OutputDDSCompressionTypeUI);

            Clone.OutputColorLevelUI = OutputColorLevelUI.DeepCopy();
            Clone.OutputColorLevelUI.Parent = Clone;
            Clone.Items.Add(Clone.OutputColorLevelUI);

            Clone.OutputColorNameUI = OutputColorNameUI.DeepCopy();
            Clone.OutputColorNameUI.Parent = Clone;
            Clone.Items.Add(Clone.OutputColorNameUI);

            // The thirteenth and final entry follows the same copy, parent and add pattern as the
            // others.
            Clone.ColorSpaceEdgeThresholdUI = ColorSpaceEdgeThresholdUI.DeepCopy();
            Clone.ColorSpaceEdgeThresholdUI.Parent = Clone;
            Clone.Items.Add(Clone.ColorSpaceEdgeThresholdUI);

            // Clone is complete here: every entry property is set and each one is also listed in
            // Items.
            return Clone;
        }
    }
}
