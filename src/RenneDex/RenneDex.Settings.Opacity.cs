/*
 * Builds a JSON object from the opacity-baking settings, writing each value under a key that
 * matches its property name. Values cast to int are stored as numbers, and the rest are assigned
 * as they are. When the caller asks for it, each setting's UI companion is serialized by its own
 * SaveJson and stored right after the value, under the same key with "UI" appended.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member '...'
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorOpacityCasterSettings : PelretorSettings
	{
		public override JObject SaveJson(bool serializeUIComponents)
		{
			// Typing the JObject as dynamic lets each member assignment below add a JSON property
			// with that member's name.
			dynamic settingsJObject = new JObject();
			settingsJObject.MaterialChannel = MaterialChannel;
			// When the flag is false, no "UI" keys are written, so the object holds only the
			// setting values.
			if (serializeUIComponents)
			{
				settingsJObject.MaterialChannelUI = MaterialChannelUI.SaveJson();
			}

			settingsJObject.OpacityChannel = OpacityChannel;
			if (serializeUIComponents)
			{
				settingsJObject.OpacityChannelUI = OpacityChannelUI.SaveJson();
			}

			// The int cast stores the numeric value of OpacityChannelComponent instead of its
			// name.
			settingsJObject.OpacityChannelComponent = (int)OpacityChannelComponent;
			if (serializeUIComponents)
			{
				settingsJObject.OpacityChannelComponentUI = OpacityChannelComponentUI.SaveJson();
			}

			settingsJObject.DitherType = (int)DitherType;
			if (serializeUIComponents)
			{
				settingsJObject.DitherTypeUI = DitherTypeUI.SaveJson();
			}

			settingsJObject.FillMode = (int)FillMode;
			if (serializeUIComponents)
			{
				settingsJObject.FillModeUI = FillModeUI.SaveJson();
			}

			settingsJObject.Dilation = Dilation;
			if (serializeUIComponents)
			{
				settingsJObject.DilationUI = DilationUI.SaveJson();
			}

			settingsJObject.UseMultisampling = UseMultisampling;
			if (serializeUIComponents)
			{
				settingsJObject.UseMultisamplingUI = UseMultisamplingUI.SaveJson();
			}

			settingsJObject.OutputPixelFormat = (int)OutputPixelFormat;
			if (serializeUIComponents)
			{
				settingsJObject.OutputPixelFormatUI = OutputPixelFormatUI.SaveJson();
			}

			settingsJObject.OutputImageFileFormat = (int)OutputImageFileFormat;
			if (serializeUIComponents)
			{
				settingsJObject.OutputImageFileFormatUI = OutputImageFileFormatUI.SaveJson();
			}

			settingsJObject.OutputDDSCompressionType = (int)OutputDDSCompressionType;
			if (serializeUIComponents)
			{
				settingsJObject.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.SaveJson();
			}

			settingsJObject.OutputSRGB = OutputSRGB;
			if (serializeUIComponents)
			{
				settingsJObject.OutputSRGBUI = OutputSRGBUI.SaveJson();
			}

			settingsJObject.OutputToTessellatedAttributes = OutputToTessellatedAttributes;
			if (serializeUIComponents)
			{
				settingsJObject.OutputToTessellatedAttributesUI = OutputToTessellatedAttributesUI.SaveJson();
			}

			settingsJObject.OutputOpacityType = (int)OutputOpacityType;
			if (serializeUIComponents)
			{
				settingsJObject.OutputOpacityTypeUI = OutputOpacityTypeUI.SaveJson();
			}

			// The cast turns the dynamic reference back into the declared JObject return type.
			return (JObject)settingsJObject;
		}
	}
}
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member '...'
