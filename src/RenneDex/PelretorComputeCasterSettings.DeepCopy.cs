/*
 * Builds an independent copy of this settings object by replacing the fresh object's option list
 * with copies of this object's option children. Each child goes through the same three steps: it
 * is copied with its own DeepCopy, its Parent is set to the clone, and it is appended to the
 * clone's Items. After the call, the clone's Items holds these fourteen copies in the order they
 * are added here.
 */
using System.Resources;
using System.Xml.Serialization;

using UnityEditor;
using UnityEngine;

namespace RenneDex
{	
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        public override PelretorSettings DeepCopy()
        {
            var clone = new PelretorComputeCasterSettings();            
            // Clearing right after construction means the clone's Items ends up holding only the
            // copies added below, whatever the constructor put there, so no option appears twice.
            clone.Items.Clear();

            // deep copy the UI
            clone.MaterialChannelUI = this.MaterialChannelUI.DeepCopy();
            // Parent is pointed at the clone so the copied option belongs to the new tree rather
            // than to this one.
            clone.MaterialChannelUI.Parent = clone;
            // The add order sets each option's position in Items; a new option should follow the
            // same copy, re-parent, add steps.
            clone.Items.Add(clone.MaterialChannelUI);

            clone.OpacityChannelUI = this.OpacityChannelUI.DeepCopy();
            clone.OpacityChannelUI.Parent = clone;
            clone.Items.Add(clone.OpacityChannelUI);

            clone.OpacityChannelComponentUI = this.OpacityChannelComponentUI.DeepCopy();
            clone.OpacityChannelComponentUI.Parent = clone;
            clone.Items.Add(clone.OpacityChannelComponentUI);

            clone.OutputColorSpaceUI = this.OutputColorSpaceUI.DeepCopy();
            clone.OutputColorSpaceUI.Parent = clone;
            clone.Items.Add(clone.OutputColorSpaceUI);

            clone.DitherTypeUI = this.DitherTypeUI.DeepCopy();
            clone.DitherTypeUI.Parent = clone;
            clone.Items.Add(clone.DitherTypeUI);

            clone.FillModeUI = this.FillModeUI.DeepCopy();
            clone.FillModeUI.Parent = clone;
            clone.Items.Add(clone.FillModeUI);

            clone.DilationUI = this.DilationUI.DeepCopy();
            clone.DilationUI.Parent = clone;
            clone.Items.Add(clone.DilationUI);          
            
            clone.UseMultisamplingUI = this.UseMultisamplingUI.DeepCopy();
            clone.UseMultisamplingUI.Parent = clone;
            clone.Items.Add(clone.UseMultisamplingUI);

            clone.OutputPixelFormatUI = this.OutputPixelFormatUI.DeepCopy();
            clone.OutputPixelFormatUI.Parent = clone;
            clone.Items.Add(clone.OutputPixelFormatUI);

            clone.OutputImageFileFormatUI = this.OutputImageFileFormatUI.DeepCopy();
            clone.OutputImageFileFormatUI.Parent = clone;
            clone.Items.Add(clone.OutputImageFileFormatUI);

            clone.OutputDDSCompressionTypeUI = this.OutputDDSCompressionTypeUI.DeepCopy();
            clone.OutputDDSCompressionTypeUI.Parent = clone;
            clone.Items.Add(clone.OutputDDSCompressionTypeUI);

            clone.CastLayersFrontToBackUI = this.CastLayersFrontToBackUI.DeepCopy();
            clone.CastLayersFrontToBackUI.Parent = clone;
            clone.Items.Add(clone.CastLayersFrontToBackUI);

            clone.MaxCastLayersUI = this.MaxCastLayersUI.DeepCopy();
            clone.MaxCastLayersUI.Parent = clone;
            clone.Items.Add(clone.MaxCastLayersUI);

            clone.ShaderCodeInputModeUI = this.ShaderCodeInputModeUI.DeepCopy();
            clone.ShaderCodeInputModeUI.Parent = clone;
            clone.Items.Add(clone.ShaderCodeInputModeUI);

            // The clone shares none of these child objects with this instance, since each one was
            // replaced by its copy.
            return clone;

        }

    }
}
