/*
 * Turns the ambient-occlusion caster settings into a JObject, writing one property per setting in
 * a fixed order. When serializeUIComponents is true, each value is followed by a sibling key with
 * a UI suffix that holds that control's own SaveJson result. Several values are cast to int first,
 * so they are stored as numbers. The finished object is then returned.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex {
	public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings {

		public override JObject SaveJson(bool serializeUIComponents) {
			// Declared dynamic so each assignment below creates a JObject property named after the
			// member, and assigning the same name twice would replace the earlier value.
			dynamic jsonObject = new JObject();
			jsonObject.MaterialChannel = MaterialChannel;
			if (serializeUIComponents) {
				// Each UI entry sits right after its value, so the keys interleave:
				// MaterialChannel, MaterialChannelUI, OpacityChannel, and so on.
				jsonObject.MaterialChannelUI = MaterialChannelUI.SaveJson();
			}
			jsonObject.OpacityChannel = OpacityChannel;
			if (serializeUIComponents) {
				jsonObject.OpacityChannelUI = OpacityChannelUI.SaveJson();
			}
			// The int cast stores the numeric value rather than a name.
			jsonObject.OpacityChannelComponent = (int)OpacityChannelComponent;
			if (serializeUIComponents) {
				jsonObject.OpacityChannelComponentUI = OpacityChannelComponentUI.SaveJson();
			}
			jsonObject.DitherType = (int)DitherType;
			if (serializeUIComponents) {
				jsonObject.DitherTypeUI = DitherTypeUI.SaveJson();
			}
			jsonObject.FillMode = (int)FillMode;
			if (serializeUIComponents) {
				jsonObject.FillModeUI = FillModeUI.SaveJson();
			}
			jsonObject.Dilation = Dilation;
			if (serializeUIComponents) {
				jsonObject.DilationUI = DilationUI.SaveJson();
			}
			jsonObject.UseMultisampling = UseMultisampling;
			if (serializeUIComponents) {
				jsonObject.UseMultisamplingUI = UseMultisamplingUI.SaveJson();
			}
			jsonObject.OutputPixelFormat = (int)OutputPixelFormat;
			if (serializeUIComponents) {
				jsonObject.OutputPixelFormatUI = OutputPixelFormatUI.SaveJson();
			}
			jsonObject.OutputImageFileFormat = (int)OutputImageFileFormat;
			if (serializeUIComponents) {
				jsonObject.OutputImageFileFormatUI = OutputImageFileFormatUI.SaveJson();
			}
			jsonObject.OutputDDSCompressionType = (int)OutputDDSCompressionType;
			if (serializeUIComponents) {
				jsonObject.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.SaveJson();
			}
			jsonObject.RaysPerPixel = RaysPerPixel;
			if (serializeUIComponents) {
				jsonObject.RaysPerPixelUI = RaysPerPixelUI.SaveJson();
			}
			jsonObject.OcclusionFalloff = OcclusionFalloff;
			if (serializeUIComponents) {
				jsonObject.OcclusionFalloffUI = OcclusionFalloffUI.SaveJson();
			}
			jsonObject.OcclusionMultiplier = OcclusionMultiplier;
			if (serializeUIComponents) {
				jsonObject.OcclusionMultiplierUI = OcclusionMultiplierUI.SaveJson();
			}
			jsonObject.UseSimpleOcclusionMode = UseSimpleOcclusionMode;
			if (serializeUIComponents) {
				jsonObject.UseSimpleOcclusionModeUI = UseSimpleOcclusionModeUI.SaveJson();
			}
			jsonObject.FlipBackfacingNormals = FlipBackfacingNormals;
			if (serializeUIComponents) {
				jsonObject.FlipBackfacingNormalsUI = FlipBackfacingNormalsUI.SaveJson();
			}
			// With serializeUIComponents false the object holds 15 keys, and with it true it holds
			// 30.
			return jsonObject;
		}

	}

}
