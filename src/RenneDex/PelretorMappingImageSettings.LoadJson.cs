/*
 * Copies texture-mapping settings from a parsed JSON object onto this settings instance, one key
 * at a time. A property is assigned only when its key is present, so keys missing from the JSON
 * leave the current values in place. The three numeric settings are checked against the inclusive
 * min and max bounds of their matching UI objects. A value outside those bounds is logged as a
 * warning and the current value is kept. Null input changes nothing.
 */
using UnityEditor;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorMappingImageSettings : PelretorSettings
	{
		protected void LoadJson(dynamic jsonData)
		{
			// A null object returns early, before any member access on the dynamic value.
			if (jsonData == null)
			{
				return;
			}
			// Each GetValue check skips absent keys, so partial JSON updates only the settings it
			// names.
			if (jsonData.GetValue("GenerateMappingImage") != null)
			{
				GenerateMappingImage = jsonData.GenerateMappingImage;
			}
			if (jsonData.GetValue("GenerateTexCoords") != null)
			{
				GenerateTexCoords = jsonData.GenerateTexCoords;
			}
			if (jsonData.GetValue("GenerateTangents") != null)
			{
				GenerateTangents = jsonData.GenerateTangents;
			}
			if (jsonData.GetValue("UseFullRetexturing") != null)
			{
				UseFullRetexturing = jsonData.UseFullRetexturing;
			}
			if (jsonData.GetValue("ApplyNewMaterialIds") != null)
			{
				ApplyNewMaterialIds = jsonData.ApplyNewMaterialIds;
			}
			if (jsonData.GetValue("UseAutomaticTextureSize") != null)
			{
				UseAutomaticTextureSize = jsonData.UseAutomaticTextureSize;
			}
            if (jsonData.GetValue("AutomaticTextureSizeMultiplier") != null)
            {
                // The explicit float cast converts the JSON value before comparison, and both
                // bounds are inclusive, so a value equal to DefaultMaxValue is accepted.
                float value = (float)jsonData.AutomaticTextureSizeMultiplier;
                if (value >= AutomaticTextureSizeMultiplierUI.DefaultMinValue && value <= AutomaticTextureSizeMultiplierUI.DefaultMaxValue)
                {
                    AutomaticTextureSizeMultiplier = value;
                }
                else
                {
                    // The "default" in the message is the unchanged current value, and
                    // InvariantCulture keeps the decimal separator the same in every locale.
                    PelretorLogger.Instance.Log(Category.Warning, $"AutomaticTextureSizeMultiplier: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {AutomaticTextureSizeMultiplier.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                }
            }
            if (jsonData.GetValue("ForcePower2Texture") != null)
            {
                ForcePower2Texture = jsonData.ForcePower2Texture;
            }
            if (jsonData.GetValue("OnlyParameterizeInvalidUVs") != null)
            {
                OnlyParameterizeInvalidUVs = jsonData.OnlyParameterizeInvalidUVs;
            }
            if (jsonData.GetValue("AllowTransparencyMapping") != null)
            {
                AllowTransparencyMapping = jsonData.AllowTransparencyMapping;
            }
            if (jsonData.GetValue("MaximumLayers") != null)
            {
                // The value is cast to int and then passes through the same inclusive range check
                // as the multiplier.
                int value = (int)jsonData.MaximumLayers;
                if (value >= MaximumLayersUI.DefaultMinValue && value <= MaximumLayersUI.DefaultMaxValue)
                {
                    MaximumLayers = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"MaximumLayers: Invalid value {value}, using default value {MaximumLayers.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                }
            }
            if (jsonData.GetValue("TexCoordLevel") != null)
            {
                int value = (int)jsonData.TexCoordLevel;
                // The texture coordinate level is bounded by the range of TexCoordLevelUI in the
                // same way.
                if (value >= TexCoordLevelUI.DefaultMinValue && value <= TexCoordLevelUI.DefaultMaxValue)
                {
                    TexCoordLevel = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"TexCoordLevel: Invalid value {value}, using default value {TexCoordLevel.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                }
            }
            if (jsonData.GetValue("TexCoordName") != null)
            {
                // The name and generator type are assigned through runtime conversion of the
                // dynamic value, with no range or content check.
                TexCoordName = jsonData.TexCoordName;
            }
            if (jsonData.GetValue("TexCoordGeneratorType") != null)
            {
                TexCoordGeneratorType = jsonData.TexCoordGeneratorType;
            }
        }
	}
}
