/*
 * Builds an independent copy of a normal-baking settings group. Each of its sixteen option objects
 * is deep-copied, given the new group as its Parent, and appended to the new group's Items list in
 * a fixed order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Only these sixteen option fields reach the copy. Nothing from this group's own Items
        /// list is read.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            PelretorNormalCasterSettings ret = new PelretorNormalCasterSettings();
            // Clearing first leaves Items holding only the copies added below, so anything the
            // constructor placed there cannot appear beside them.
            ret.Items.Clear();

            // Every option follows the same three steps: copy, reattach, add. Setting Parent ties
            // the copy to ret, and the Add order fixes each option's position in Items.
            ret.MaterialChannelUI = this.MaterialChannelUI.DeepCopy();
            ret.MaterialChannelUI.Parent = ret;
            ret.Items.Add(ret.MaterialChannelUI);
            ret.OpacityChannelUI = this.OpacityChannelUI.DeepCopy();
            ret.OpacityChannelUI.Parent = ret;
            ret.Items.Add(ret.OpacityChannelUI);
            ret.OpacityChannelComponentUI = this.OpacityChannelComponentUI.DeepCopy();
            ret.OpacityChannelComponentUI.Parent = ret;
            ret.Items.Add(ret.OpacityChannelComponentUI);
            ret.DitherTypeUI = this.DitherTypeUI.DeepCopy();
            ret.DitherTypeUI.Parent = ret;
            ret.Items.Add(ret.DitherTypeUI);
            ret.FillModeUI = this.FillModeUI.DeepCopy();
            ret.FillModeUI.Parent = ret;
            ret.Items.Add(ret.FillModeUI);
            ret.DilationUI = this.DilationUI.DeepCopy();
            ret.DilationUI.Parent = ret;
            ret.Items.Add(ret.DilationUI);
            ret.UseMultisamplingUI = this.UseMultisamplingUI.DeepCopy();
            ret.UseMultisamplingUI.Parent = ret;
            ret.Items.Add(ret.UseMultisamplingUI);
            ret.OutputPixelFormatUI = this.OutputPixelFormatUI.DeepCopy();
            ret.OutputPixelFormatUI.Parent = ret;
            ret.Items.Add(ret.OutputPixelFormatUI);
            ret.OutputImageFileFormatUI = this.OutputImageFileFormatUI.DeepCopy();
            ret.OutputImageFileFormatUI.Parent = ret;
            ret.Items.Add(ret.OutputImageFileFormatUI);
            // If any source option field is null, calling DeepCopy on it throws a
            // NullReferenceException and no copy is returned.
            ret.OutputDDSCompressionTypeUI = this.OutputDDSCompressionTypeUI.DeepCopy();
            ret.OutputDDSCompressionTypeUI.Parent = ret;
            ret.Items.Add(ret.OutputDDSCompressionTypeUI);
            ret.FlipBackfacingNormalsUI = this.FlipBackfacingNormalsUI.DeepCopy();
            ret.FlipBackfacingNormalsUI.Parent = ret;
            ret.Items.Add(ret.FlipBackfacingNormalsUI);
            ret.FlipBackfacingModeUI = this.FlipBackfacingModeUI.DeepCopy();
            ret.FlipBackfacingModeUI.Parent = ret;
            ret.Items.Add(ret.FlipBackfacingModeUI);
            ret.GenerateTangentSpaceNormalsUI = this.GenerateTangentSpaceNormalsUI.DeepCopy();
            ret.GenerateTangentSpaceNormalsUI.Parent = ret;
            ret.Items.Add(ret.GenerateTangentSpaceNormalsUI);
            ret.FlipGreenUI = this.FlipGreenUI.DeepCopy();
            ret.FlipGreenUI.Parent = ret;
            ret.Items.Add(ret.FlipGreenUI);
            ret.CalculateBitangentPerFragmentUI = this.CalculateBitangentPerFragmentUI.DeepCopy();
            ret.CalculateBitangentPerFragmentUI.Parent = ret;
            ret.Items.Add(ret.CalculateBitangentPerFragmentUI);
            ret.NormalizeInterpolatedTangentSpaceUI = this.NormalizeInterpolatedTangentSpaceUI.DeepCopy();
            ret.NormalizeInterpolatedTangentSpaceUI.Parent = ret;
            ret.Items.Add(ret.NormalizeInterpolatedTangentSpaceUI);

            // The copy is returned typed as the base class, so callers must cast it to reach the
            // named option fields.
            return ret;
        }
    }
}
