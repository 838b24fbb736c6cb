/*
 * Turns the material caster settings into a JObject with one property per setting in a fixed
 * order. When serializeUIComponents is true, each control's SaveJson result goes under a matching
 * UI key right after its value. Unlike the ambient-occlusion settings, no value is cast before
 * assignment, so FillMode and the output format fields go in as their own types. The finished
 * object is then returned.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex {
	public partial class PelretorMaterialCasterSettings : PelretorSettings {

		public override JObject SaveJson(bool serializeUIComponents) {
			// Dynamic assignment adds each member as a property of the same name on the JObject.
			dynamic jsonObject = new JObject();
			jsonObject.UseColors = UseColors;
			if (serializeUIComponents) {
				jsonObject.UseColorsUI = UseColorsUI.SaveJson();
			}
			jsonObject.UseScalars = UseScalars;
			if (serializeUIComponents) {
				jsonObject.UseScalarsUI = UseScalarsUI.SaveJson();
			}
			jsonObject.UseTexture = UseTexture;
			if (serializeUIComponents) {
				jsonObject.UseTextureUI = UseTextureUI.SaveJson();
			}
			jsonObject.ImageWidth = ImageWidth;
			if (serializeUIComponents) {
				jsonObject.ImageWidthUI = ImageWidthUI.SaveJson();
			}
			jsonObject.ImageHeight = ImageHeight;
			if (serializeUIComponents) {
				jsonObject.ImageHeightUI = ImageHeightUI.SaveJson();
			}
			// FillMode is assigned as it is here, while the ambient-occlusion version casts its
			// FillMode to int.
			jsonObject.FillMode = FillMode;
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
			jsonObject.TexcoordSet = TexcoordSet;
			if (serializeUIComponents) {
				jsonObject.TexcoordSetUI = TexcoordSetUI.SaveJson();
			}
			jsonObject.OutputPixelFormat = OutputPixelFormat;
			if (serializeUIComponents) {
				jsonObject.OutputPixelFormatUI = OutputPixelFormatUI.SaveJson();
			}
			jsonObject.OutputImageFileFormat = OutputImageFileFormat;
			if (serializeUIComponents) {
				jsonObject.OutputImageFileFormatUI = OutputImageFileFormatUI.SaveJson();
			}
			jsonObject.OutputDDSCompressionType = OutputDDSCompressionType;
			if (serializeUIComponents) {
				jsonObject.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.SaveJson();
			}
			// The four material entries come last, and each value stays next to its UI key as the
			// earlier ones do.
			jsonObject.MaterialChannels = MaterialChannels;
			if (serializeUIComponents) {
				jsonObject.MaterialChannelsUI = MaterialChannelsUI.SaveJson();
			}
			jsonObject.MaterialImageNames = MaterialImageNames;
			if (serializeUIComponents) {
				jsonObject.MaterialImageNamesUI = MaterialImageNamesUI.SaveJson();
			}
			jsonObject.MaterialColors = MaterialColors;
			if (serializeUIComponents) {
				jsonObject.MaterialColorsUI = MaterialColorsUI.SaveJson();
			}
			jsonObject.MaterialScalars = MaterialScalars;
			if (serializeUIComponents) {
				jsonObject.MaterialScalarsUI = MaterialScalarsUI.SaveJson();
			}
			// The object holds 16 keys, or 32 with UI state.
			return jsonObject;
		}

	}

}
