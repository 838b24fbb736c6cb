/*
 * Turns the normal-baking settings into a Json.NET JObject with one key per setting. When asked,
 * it also stores the saved state of each setting's editor control under the same key plus a "UI"
 * suffix. Enum settings are stored as integers, and keys are added in a fixed order.
 */
using UnityEditor;
using UnityEngine;
using Pelretor;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Builds a fresh object on every call. Passing false gives the 16 plain values, and
        /// passing true gives 32 keys, with each value followed by its UI entry.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Through dynamic, each member-style assignment below becomes a JSON key named exactly
            // as written, so renaming one of these changes the saved key.
            dynamic json = new JObject();
            json.MaterialChannel = MaterialChannel;
            if (serializeUIComponents)
                json.MaterialChannelUI = MaterialChannelUI.SaveJson();

            json.OpacityChannel = OpacityChannel;
            if (serializeUIComponents)
                json.OpacityChannelUI = OpacityChannelUI.SaveJson();

            // Casting to int stores the enum's numeric value rather than its name, so renumbering
            // or reordering enum members changes how older saved files read back.
            json.OpacityChannelComponent = (int)OpacityChannelComponent;
            if (serializeUIComponents)
                json.OpacityChannelComponentUI = OpacityChannelComponentUI.SaveJson();

            json.DitherType = (int)DitherType;
            if (serializeUIComponents)
                json.DitherTypeUI = DitherTypeUI.SaveJson();

            json.FillMode = (int)FillMode;
            if (serializeUIComponents)
                json.FillModeUI = FillModeUI.SaveJson();

            json.Dilation = Dilation;
            if (serializeUIComponents)
                json.DilationUI = DilationUI.SaveJson();

            json.UseMultisampling = UseMultisampling;
            if (serializeUIComponents)
                json.UseMultisamplingUI = UseMultisamplingUI.SaveJson();

            json.OutputPixelFormat = (int)OutputPixelFormat;
            if (serializeUIComponents)
                json.OutputPixelFormatUI = OutputPixelFormatUI.SaveJson();

            json.OutputImageFileFormat = (int)OutputImageFileFormat;
            if (serializeUIComponents)
                json.OutputImageFileFormatUI = OutputImageFileFormatUI.SaveJson();

            json.OutputDDSCompressionType = (int)OutputDDSCompressionType;
            if (serializeUIComponents)
                json.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.SaveJson();

            // The flip flag and the flip mode are written as separate keys whatever their values.
            json.FlipBackfacingNormals = FlipBackfacingNormals;
            if (serializeUIComponents)
                json.FlipBackfacingNormalsUI = FlipBackfacingNormalsUI.SaveJson();

            json.FlipBackfacingMode = (int)FlipBackfacingMode;
            if (serializeUIComponents)
                json.FlipBackfacingModeUI = FlipBackfacingModeUI.SaveJson();

            json.GenerateTangentSpaceNormals = GenerateTangentSpaceNormals;
            if (serializeUIComponents)
                json.GenerateTangentSpaceNormalsUI = GenerateTangentSpaceNormalsUI.SaveJson();

            json.FlipGreen = FlipGreen;
            if (serializeUIComponents)
                json.FlipGreenUI = FlipGreenUI.SaveJson();

            json.CalculateBitangentPerFragment = CalculateBitangentPerFragment;
            if (serializeUIComponents)
                json.CalculateBitangentPerFragmentUI = CalculateBitangentPerFragmentUI.SaveJson();

            json.NormalizeInterpolatedTangentSpace = NormalizeInterpolatedTangentSpace;
            if (serializeUIComponents)
                json.NormalizeInterpolatedTangentSpaceUI = NormalizeInterpolatedTangentSpaceUI.SaveJson();

            // Casts back from dynamic so callers get a typed JObject.
            return (JObject)json;
        }
    }
}
