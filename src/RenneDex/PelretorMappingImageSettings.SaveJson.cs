/*
 * Turns the mapping-image settings into a Newtonsoft JObject for saving. Each option is written
 * under its own member name. When serializeUIComponents is true, the matching UI component's JSON
 * is also written under that name plus "UI". Nested chart-aggregator and parameterizer settings,
 * and the input and output material settings, are saved through their own SaveJson with the same
 * flag.
 */
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PelretorSDK;

namespace RenneDex
{
	public partial class PelretorMappingImageSettings : PelretorSettings
	{
		public override JObject SaveJson(bool serializeUIComponents)
		{
			// Declaring the JObject as dynamic lets each member assignment below create a JSON
			// property named after the member on the left.
			dynamic obj = new JObject();
			obj.GenerateMappingImage = GenerateMappingImage;
			if(serializeUIComponents) obj.GenerateMappingImageUI = GenerateMappingImageUI.SaveJson();
			obj.GenerateTexCoords = GenerateTexCoords;
			if(serializeUIComponents) obj.GenerateTexCoordsUI = GenerateTexCoordsUI.SaveJson();
			obj.GenerateTangents = GenerateTangents;
			if(serializeUIComponents) obj.GenerateTangentsUI = GenerateTangentsUI.SaveJson();
			obj.UseFullRetexturing = UseFullRetexturing;
			if(serializeUIComponents) obj.UseFullRetexturingUI = UseFullRetexturingUI.SaveJson();
			obj.ApplyNewMaterialIds = ApplyNewMaterialIds;
			if(serializeUIComponents) obj.ApplyNewMaterialIdsUI = ApplyNewMaterialIdsUI.SaveJson();
			obj.UseAutomaticTextureSize = UseAutomaticTextureSize;
			if(serializeUIComponents) obj.UseAutomaticTextureSizeUI = UseAutomaticTextureSizeUI.SaveJson();
			obj.AutomaticTextureSizeMultiplier = AutomaticTextureSizeMultiplier;
			if(serializeUIComponents) obj.AutomaticTextureSizeMultiplierUI = AutomaticTextureSizeMultiplierUI.SaveJson();
			obj.ForcePower2Texture = ForcePower2Texture;
			if(serializeUIComponents) obj.ForcePower2TextureUI = ForcePower2TextureUI.SaveJson();
			obj.OnlyParameterizeInvalidUVs = OnlyParameterizeInvalidUVs;
			if(serializeUIComponents) obj.OnlyParameterizeInvalidUVsUI = OnlyParameterizeInvalidUVsUI.SaveJson();
			obj.AllowTransparencyMapping = AllowTransparencyMapping;
			if(serializeUIComponents) obj.AllowTransparencyMappingUI = AllowTransparencyMappingUI.SaveJson();
			obj.MaximumLayers = MaximumLayers;
			if(serializeUIComponents) obj.MaximumLayersUI = MaximumLayersUI.SaveJson();
			obj.TexCoordLevel = TexCoordLevel;
			if(serializeUIComponents) obj.TexCoordLevelUI = TexCoordLevelUI.SaveJson();
			obj.TexCoordName = TexCoordName;
			if(serializeUIComponents) obj.TexCoordNameUI = TexCoordNameUI.SaveJson();
			// The enum is cast, so the JSON holds its integer value rather than its name.
			obj.TexCoordGeneratorType = (int) TexCoordGeneratorType;
			if(serializeUIComponents) obj.TexCoordGeneratorTypeUI = TexCoordGeneratorTypeUI.SaveJson();

			// Null nested settings are skipped, so their key is absent from the result rather than
			// present with a null value.
			if(ChartAggregatorSettings != null) obj.ChartAggregatorSettings = ChartAggregatorSettings.SaveJson(serializeUIComponents);
			if(ParameterizerSettings != null) obj.ParameterizerSettings = ParameterizerSettings.SaveJson(serializeUIComponents);

			if(InputMaterialSettings != null)
			{
				// Material settings are wrapped in a one-element array, for example [ {...} ],
				// instead of being stored as a bare object.
				obj.InputMaterialSettings = new JArray();
				obj.InputMaterialSettings.Add(InputMaterialSettings.SaveJson(serializeUIComponents));
			}

			if(OutputMaterialSettings != null)
			{
				obj.OutputMaterialSettings = new JArray();
				obj.OutputMaterialSettings.Add(OutputMaterialSettings.SaveJson(serializeUIComponents));
			}
			// The dynamic value is converted back to JObject at runtime to match the declared
			// return type.
			return obj;
		}
	}
}
