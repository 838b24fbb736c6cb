/*
 * Turns the colour-baking step's settings into one Newtonsoft JObject with one property per
 * setting, written in a fixed order. Settings cast to int are stored as numbers, not names. When
 * serializeUIComponents is true, each value is followed by a property with the same name plus
 * "UI", holding that setting's UI component's own SaveJson result.
 */
using System.Buffers.Text;
using UnityEditor;
using UnityEngine;
using Newtonsoft.Json.Linq;


namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
	{
	

		public override JObject SaveJson(bool serializeUIComponents)
		{
			// Typing the object as dynamic means each member assignment below adds a JSON property
			// named after the member and wraps the assigned value as a JSON value.
			dynamic json = new JObject();
			json.MaterialChannel = MaterialChannel;
			if (serializeUIComponents)
				json.MaterialChannelUI = MaterialChannelUI.SaveJson();
			json.OpacityChannel = OpacityChannel;
			if (serializeUIComponents)
				json.OpacityChannelUI = OpacityChannelUI.SaveJson();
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
			json.OutputSRGB = OutputSRGB;
			if (serializeUIComponents)
				json.OutputSRGBUI = OutputSRGBUI.SaveJson();
			json.BakeOpacityInAlpha = BakeOpacityInAlpha;
			if (serializeUIComponents)
				json.BakeOpacityInAlphaUI = BakeOpacityInAlphaUI.SaveJson();
			json.SkipCastingIfNoInputChannel = SkipCastingIfNoInputChannel;
			if (serializeUIComponents)
				json.SkipCastingIfNoInputChannelUI = SkipCastingIfNoInputChannelUI.SaveJson();
			json.OutputOpacityType = (int)OutputOpacityType;
			if (serializeUIComponents)
				json.OutputOpacityTypeUI = OutputOpacityTypeUI.SaveJson();
            // The cast back from dynamic gives callers a typed JObject.
            return (JObject)json;

	
		}
	}
}
