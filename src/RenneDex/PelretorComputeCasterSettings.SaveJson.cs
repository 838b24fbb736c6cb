/*
 * Builds a JSON snapshot of the compute caster's options for the editor. SaveJson writes each
 * option as a named property, storing enum options as integers, and when asked also stores each
 * option's UI control state beside it under the same name plus "UI".
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.RenneDex;
using UnityEditor.RenneDex.Widgets;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorComputeCasterSettings : PelretorSettings
	{
        /// <summary>
        /// With serializeUIComponents false, only plain values are written, so the result holds no
        /// control state.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Declared dynamic so each assignment below creates a JSON property named after its
            // target through JObject's dynamic support; a misspelled name becomes a new key rather
            // than a compile error.
            dynamic settings = new JObject();
            // Assigned without a cast, so the value is stored in whatever JSON form its type
            // converts to.
            settings.MaterialChannel = MaterialChannel;
            if (serializeUIComponents)
                settings.MaterialChannelUI = MaterialChannelUI.SaveJson();
            settings.OpacityChannel = OpacityChannel;
            if (serializeUIComponents)
                settings.OpacityChannelUI = OpacityChannelUI.SaveJson();
            // Enums are cast to int, so a member with value 2 is stored as 2, not its name;
            // reading back needs the same cast.
            settings.OpacityChannelComponent = (int)OpacityChannelComponent;
            if (serializeUIComponents)
                settings.OpacityChannelComponentUI = OpacityChannelComponentUI.SaveJson();
            settings.DitherType = (int)DitherType;
            if (serializeUIComponents)
                settings.DitherTypeUI = DitherTypeUI.SaveJson();
            settings.FillMode = (int)FillMode;
            if (serializeUIComponents)
                settings.FillModeUI = FillModeUI.SaveJson();
            settings.Dilation = Dilation;
            if (serializeUIComponents)
                settings.DilationUI = DilationUI.SaveJson();
            settings.UseMultisampling = UseMultisampling;
            if (serializeUIComponents)
                settings.UseMultisamplingUI = UseMultisamplingUI.SaveJson();
            settings.OutputPixelFormat = (int)OutputPixelFormat;
            if (serializeUIComponents)
                settings.OutputPixelFormatUI = OutputPixelFormatUI.SaveJson();
            settings.OutputImageFileFormat = (int)OutputImageFileFormat;
            if (serializeUIComponents)
                settings.OutputImageFileFormatUI = OutputImageFileFormatUI.SaveJson();
            settings.OutputDDSCompressionType = (int)OutputDDSCompressionType;
            if (serializeUIComponents)
                settings.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.SaveJson();
            settings.OutputColorSpace = (int)OutputColorSpace;
            if (serializeUIComponents)
                settings.OutputColorSpaceUI = OutputColorSpaceUI.SaveJson();
            settings.CastLayersFrontToBack = CastLayersFrontToBack;
            if (serializeUIComponents)
                settings.CastLayersFrontToBackUI = CastLayersFrontToBackUI.SaveJson();
            settings.MaxCastLayers = MaxCastLayers;
            if (serializeUIComponents)
                settings.MaxCastLayersUI = MaxCastLayersUI.SaveJson();
            settings.ShaderCodeInputMode = (int)ShaderCodeInputMode;
            if (serializeUIComponents)
                settings.ShaderCodeInputModeUI = ShaderCodeInputModeUI.SaveJson();
            // JObject keeps insertion order, so keys appear as written above.
            return settings;
        }
	}
}
