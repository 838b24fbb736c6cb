/*
 * Writes the displacement-baking settings into a new JSON object, one property per setting, in a
 * fixed order. When the caller passes true, each setting is followed by a sibling property
 * carrying the saved state of its editor control. The method overrides the base settings class's
 * SaveJson, reads the instance's current values and changes nothing.
 */
using UnityEngine;
using UnityEditor;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        /// <summary>
        /// With serializeUIComponents false, no key ending in UI is written, so anything reading
        /// the result must accept those keys being absent.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Typed as dynamic so that each member assignment below adds a property named exactly
            // as written, such as MaterialChannel; renaming one of those identifiers changes the
            // saved key.
            dynamic returnJObject = new JObject();

            returnJObject.MaterialChannel = this.MaterialChannel;
            // Each control's state is nested under its own key straight after its setting. This
            // calls SaveJson on the control object, so every UI member needs a value whenever the
            // flag is true.
            if (serializeUIComponents) { returnJObject.MaterialChannelUI = this.MaterialChannelUI.SaveJson(); }
            returnJObject.OpacityChannel = this.OpacityChannel;
            if (serializeUIComponents) { returnJObject.OpacityChannelUI = this.OpacityChannelUI.SaveJson(); }
            // The cast stores the numeric value rather than a name, so changing that type's
            // underlying numbers would change how existing saved data reads.
            returnJObject.OpacityChannelComponent = (int)this.OpacityChannelComponent;
            if (serializeUIComponents) { returnJObject.OpacityChannelComponentUI = this.OpacityChannelComponentUI.SaveJson(); }
            returnJObject.DitherType = (int)this.DitherType;
            if (serializeUIComponents) { returnJObject.DitherTypeUI = this.DitherTypeUI.SaveJson(); }
            returnJObject.FillMode = (int)this.FillMode;
            if (serializeUIComponents) { returnJObject.FillModeUI = this.FillModeUI.SaveJson(); }
            returnJObject.Dilation = this.Dilation;
            if (serializeUIComponents) { returnJObject.DilationUI = this.DilationUI.SaveJson(); }
            returnJObject.UseMultisampling = this.UseMultisampling;
            if (serializeUIComponents) { returnJObject.UseMultisamplingUI = this.UseMultisamplingUI.SaveJson(); }
            returnJObject.OutputPixelFormat = (int)this.OutputPixelFormat;
            if (serializeUIComponents) { returnJObject.OutputPixelFormatUI = this.OutputPixelFormatUI.SaveJson(); }
            returnJObject.OutputImageFileFormat = (int)this.OutputImageFileFormat;
            if (serializeUIComponents) { returnJObject.OutputImageFileFormatUI = this.OutputImageFileFormatUI.SaveJson(); }
            returnJObject.OutputDDSCompressionType = (int)this.OutputDDSCompressionType;
            if (serializeUIComponents) { returnJObject.OutputDDSCompressionTypeUI = this.OutputDDSCompressionTypeUI.SaveJson(); }
            returnJObject.DistanceScaling = this.DistanceScaling;
            if (serializeUIComponents) { returnJObject.DistanceScalingUI = this.DistanceScalingUI.SaveJson(); }
            returnJObject.GenerateScalarDisplacement = this.GenerateScalarDisplacement;
            if (serializeUIComponents) { returnJObject.GenerateScalarDisplacementUI = this.GenerateScalarDisplacementUI.SaveJson(); }
            returnJObject.OutputToTessellatedAttributes = this.OutputToTessellatedAttributes;
            if (serializeUIComponents) { returnJObject.OutputToTessellatedAttributesUI = this.OutputToTessellatedAttributesUI.SaveJson(); }
            returnJObject.GenerateTangentSpaceDisplacement = this.GenerateTangentSpaceDisplacement;
            if (serializeUIComponents) { returnJObject.GenerateTangentSpaceDisplacementUI = this.GenerateTangentSpaceDisplacementUI.SaveJson(); }
            returnJObject.NormalMapTexCoordLevel = this.NormalMapTexCoordLevel;
            if (serializeUIComponents) { returnJObject.NormalMapTexCoordLevelUI = this.NormalMapTexCoordLevelUI.SaveJson(); }
            // Properties appear in the order they were assigned above.
            return returnJObject;
        }
    }
}
