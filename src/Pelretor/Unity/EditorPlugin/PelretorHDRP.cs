/*
 * Turns each HDRP/Lit material on a prefab into an HLSL evaluation shader attached to the matching
 * material in the scene. For each material, ExportEvaluationShaders writes the material's numeric
 * settings into a constant-buffer header, maps UV channels and vertex frames to attributes, and
 * binds samplers for textures found in the scene. It then chains the Add*Shader methods: each one
 * appends one HLSL function to a growing string and registers it as the evaluation function for
 * one channel. The finished string becomes the shader's single code snippet. Materials with any
 * other shader are collected as errors and raised together after the loop.
 */
namespace Pelretor.Unity.EditorPlugin
{
    using System;
    using System.Collections.Generic;
    using global::Pelretor.JALNORO;
    using global::Pelretor.JALNORO.material;
    using global::Pelretor.JALNORO.scene;
    using global::Pelretor.JALNORO.texture;
    using global::Pelretor.JALNORO.material.picomatter;
    using System.Linq;
    using UnityEngine;
    using UnityEngine.Rendering;

    /// <summary>
    /// Exporter for materials whose shader is named HDRP/Lit. Evaluation functions are built in a
    /// fixed order per material, and each Add*Shader call both mutates the evaluation shader and
    /// returns the extended HLSL text.
    /// </summary>
    public class PelretorHDRP : PelretorUnityBaseMaterial
    {
        /// <summary>
        /// Maps HDRP texture property names to channel names. A property missing from this table
        /// gets no sampler. The channel name is also the prefix of the sampler identifiers in the
        /// HLSL snippets; for example "NormalMap" becomes NormalMapSampler and
        /// NormalMapSamplerSamplerState.
        /// </summary>
        private static Dictionary<string, string> supportedTextureProperties = new Dictionary<string, string>()
        {
            { "_BaseColorMap", "BaseMap" },
            { "_NormalMap", "NormalMap" },
            { "_BentNormalMap", "BentNormalMap" },
            { "_EmissiveColorMap", "EmissionMap" },
            { "_MaskMap", "MaskMap" },
            { "_CoatMaskMap", "CoatMaskMap" },
            { "_DetailMap", "DetailMap" }
        };

        /// <summary>
        /// Reverse lookup over supportedTextureProperties by linear scan. For example, "NormalMap"
        /// yields "_NormalMap", and an unknown channel yields an empty string. The values are
        /// distinct, so at most one key can match.
        /// </summary>
        public static string GetTexturePropertyByMaterialChannel(string materialChannel)
        {
            foreach (var supportedTextureProperty in supportedTextureProperties)
            {
                if (supportedTextureProperty.Value == materialChannel)
                {
                    return supportedTextureProperty.Key;
                }
            }

            return string.Empty;
        }

        public PelretorHDRP()
        {
        }

        /// <summary>
        /// Runs once per prefab and writes into sg2Scene. Materials and textures must already exist
        /// there under their engine names, because lookups go by external id and unmatched items
        /// are silently skipped.
        /// </summary>
        public override void ExportEvaluationShaders(GameObject prefabGameObject, MutableScene sg2Scene, spPipeline sgPipeline)
        {
            // Pairs of name and material. Only the material value is used below; its own name is
            // the key for parsers, scene lookups and the shader name.
            var unityMaterials = PrefabUtils.GetMaterialsFromGameObject(prefabGameObject);
            // Keyed by material name, so a material name seen again after a successful parse is
            // not exported twice.
            var shaderParsers = new Dictionary<string, PelretorShaderParser>();


            // Errors gathered here are thrown together after the loop, so the remaining materials
            // are still processed first.
            List<Exception> exceptions = new List<Exception>();

            // Alpha discard is allowed only for impostor or billboard pipelines, chosen by a
            // substring of the pipeline's class name. A null pipeline gives false.
            var usedForImpostor = sgPipeline != null && (sgPipeline.GetClass().Contains("Impostor") || sgPipeline.GetClass().Contains("Billboard"));

            // Incremented only for materials that reach the end of the loop body, then passed to
            // CreateEvaluationShaderHeader. Skipped materials therefore do not advance it.
            int count = 0;
            foreach (var unityMaterialNamePair in unityMaterials)
            {
                var unityMaterial = unityMaterialNamePair.Value;
                var unityShader = unityMaterial.shader;

                // The match is exact on the shader name. Any other shader is reported and the
                // material is skipped.
                if (unityShader.name != "HDRP/Lit")
                {
                    EditorUtils.ReportInvalidMaterial(sgPipeline, unityShader.name, exceptions);
                    continue;
                }

                if (shaderParsers.ContainsKey(unityMaterial.name))
                {
                    continue;
                }

                // The parser's hlslShaderString is the starting text onto which all helper and
                // channel functions are appended.
                PelretorShaderParser shaderParser = new PelretorShaderParser();
            
                if (shaderParser.Parse(unityShader, unityMaterial))
                {
                    shaderParsers.Add(unityMaterial.name, shaderParser);
                }

                string shaderHlsl = shaderParser.hlslShaderString;

                // The Pelretor represenation of the material
                MutableMaterial material = sg2Scene.GetMaterialByExternalId(unityMaterial.name);
                // The material has no counterpart in the scene, so nothing is exported for it and
                // count is not incremented.
                if (material == null)
                {
                    continue;
                }

                // Creates the component whose evaluation shader receives the header, attributes,
                // samplers, functions and code below.
                MutableMaterialEx sg2MaterialPicoMatterMaterialComponentEx = material.CreatePicoMatterMaterialComponent();

                // Create an evaluation shader
                var sg2PicoMatterMaterialEvaluationShader = sg2MaterialPicoMatterMaterialComponentEx.EvaluationShader;

                // Declarations and values are matched by position. Values are listed flat, one per
                // component: a float4 takes four entries and a float2 takes two, giving 45 floats
                // for these 29 declarations. Pad contributes two zeros, so the 14 floats before it
                // become 16. After the eight scalars that follow, Emissioncolor starts at float
                // 24, a multiple of four. Any field added or moved must be changed in both arrays
                // and in the CustomBuffer[0] reads of the snippets.
                CreateEvaluationShaderHeader(sg2PicoMatterMaterialEvaluationShader, count, new string[]
                {
                    "float4 Basecolor",
                    "float Metallic",
                    "float Smoothness",
                    "float Metallic_remap_max",
                    "float Metallic_remap_min",
                    "float Smoothness_remap_max",
                    "float Smoothness_remap_min",
                    "float Ambient_occlusion_remap_max",
                    "float Ambient_occlusion_remap_min",
                    "float Alpha_remap_max",
                    "float Alpha_remap_min",
                    "float2 Pad",
                    "float Normalscale",
                    "float Coatmask",
                    "float Emissionintensity",
                    "float Exposureweight",
                    "float Emissionmultiply",
                    "float Detail_albedo_scale",
                    "float Detail_normal_scale",
                    "float Detail_smoothness_scale",
                    "float4 Emissioncolor",
                    "float4 Specularcolor",
                    "float2 Offset",
                    "float2 Scale",
                    "float2 Emissiveoffset",
                    "float2 Emissivescale",
                    "float2 Detailoffset",
                    "float2 Detailscale",
                    "float AlphaCutoff"
                },
                new float[]
                {
                    unityMaterial.color.r,
                    unityMaterial.color.g,
                    unityMaterial.color.b,
                    unityMaterial.color.a,
                    unityMaterial.GetFloat("_Metallic"),
                    unityMaterial.GetFloat("_Smoothness"),
                    unityMaterial.GetFloat("_MetallicRemapMax"),
                    unityMaterial.GetFloat("_MetallicRemapMin"),
                    unityMaterial.GetFloat("_SmoothnessRemapMax"),
                    unityMaterial.GetFloat("_SmoothnessRemapMin"),
                    unityMaterial.GetFloat("_AORemapMax"),
                    unityMaterial.GetFloat("_AORemapMin"),
                    unityMaterial.GetFloat("_AlphaRemapMax"),
                    unityMaterial.GetFloat("_AlphaRemapMin"),
                    0f,
                    0f,
                    unityMaterial.GetFloat("_NormalScale"),
                    unityMaterial.GetFloat("_CoatMask"),
                    unityMaterial.GetFloat("_EmissiveIntensity"),
                    unityMaterial.GetFloat("_EmissiveExposureWeight"),
                    unityMaterial.GetFloat("_AlbedoAffectEmissive"),
                    unityMaterial.GetFloat("_DetailAlbedoScale"),
                    unityMaterial.GetFloat("_DetailNormalScale"),
                    unityMaterial.GetFloat("_DetailSmoothnessScale"),
                    unityMaterial.GetColor("_EmissiveColor").r,
                    unityMaterial.GetColor("_EmissiveColor").g,
                    unityMaterial.GetColor("_EmissiveColor").b,
                    unityMaterial.GetColor("_EmissiveColor").a,
                    unityMaterial.GetColor("_SpecularColor").r,
                    unityMaterial.GetColor("_SpecularColor").g,
                    unityMaterial.GetColor("_SpecularColor").b,
                    unityMaterial.GetColor("_SpecularColor").a,
                    unityMaterial.mainTextureOffset.x,
                    unityMaterial.mainTextureOffset.y,
                    unityMaterial.mainTextureScale.x,
                    unityMaterial.mainTextureScale.y,
                    unityMaterial.GetTextureOffset("_EmissiveColorMap").x,
                    unityMaterial.GetTextureOffset("_EmissiveColorMap").y,
                    unityMaterial.GetTextureScale("_EmissiveColorMap").x,
                    unityMaterial.GetTextureScale("_EmissiveColorMap").y,
                    unityMaterial.GetTextureOffset("_DetailMap").x,
                    unityMaterial.GetTextureOffset("_DetailMap").y,
                    unityMaterial.GetTextureScale("_DetailMap").x,
                    unityMaterial.GetTextureScale("_DetailMap").y,
                    unityMaterial.IsKeywordEnabled("_ALPHATEST_ON") ? unityMaterial.GetFloat("_AlphaCutoff") : 0.5f
                });


                // Load and handle the uv base channel
                float uvBase = unityMaterial.GetFloat("_UVBase");
                // Values 0 to 3 pass through as UV set indices. Only 4 is reported as Planar; any
                // larger value is reported as Triplanar. Both fall back to UV0 with a warning and
                // no error is raised.
                if (uvBase > 3)
                {
                    string uvBaseStr = uvBase == 4 ? "Planar" : "Triplanar";
                    string exceptionMsg = "Chosen UV mapping " + uvBaseStr + " in material " + unityMaterial.name + " is not supported, UV0 will be used instead";
                    PelretorLogger.Instance.Log(Category.Warning, exceptionMsg, null);
                    uvBase = 0;
                }

                // Create Texture Coordinate Attributes
                CreateEvaluationShaderTexCoordAttribute(sg2PicoMatterMaterialEvaluationShader, 0, uvBase.ToString());
                // Attribute 2 feeds TexCoord2 in the emission function and attribute 3 feeds
                // TexCoord3 in the detail function. Each uses the UV set chosen on the material,
                // written as text via float ToString.
                CreateEvaluationShaderTexCoordAttribute(sg2PicoMatterMaterialEvaluationShader, 2, unityMaterial.GetFloat("_UVEmissive").ToString());
                CreateEvaluationShaderTexCoordAttribute(sg2PicoMatterMaterialEvaluationShader, 3, unityMaterial.GetFloat("_UVDetail").ToString());

                // These provide Normal, Tangents0 and Bitangents0 to the generated code, which the
                // normal-map helpers below read as the source tangent frame.
                CreateEvaluationShaderNormalAttribute(sg2PicoMatterMaterialEvaluationShader);
                CreateEvaluationShaderTangentAttribute(sg2PicoMatterMaterialEvaluationShader);
                CreateEvaluationShaderBitangentAttribute(sg2PicoMatterMaterialEvaluationShader);

                // Texture sampler
                var texProperties = unityMaterial.GetTexturePropertyNames();
                // Only properties that are in the table, have a texture assigned, and have a
                // texture of the same name in the scene get a sampler. Otherwise the HLSL code
                // still takes its no-texture branch from GetTexture alone.
                foreach (var textureProperty in texProperties)
                {
                    if (!supportedTextureProperties.ContainsKey(textureProperty))
                    {
                        continue;
                    }

                    var texture = unityMaterial.GetTexture(textureProperty);
                    if (texture == null)
                    {
                        continue;
                    }

                    // Scene textures are found by the engine texture's name, so two different
                    // textures sharing a name resolve to the same scene texture.
                    var sgTexture = sg2Scene.GetTextureByExternalId(texture.name);
                    if (sgTexture == null)
                    {
                        continue;
                    }

                    // Normal, bent normal, detail and mask maps hold data rather than colour, so
                    // they are always marked Linear whatever the import setting.
                    if (textureProperty == "_NormalMap" || textureProperty == "_BentNormalMap" || textureProperty == "_DetailMap" || textureProperty == "_MaskMap")
                    {
                        sgTexture.Image.ImageColorSpace = EImageColorSpace.Linear;
                    }
                    else
                    {
                        // Colour maps follow the texture's own sRGB flag. An sRGB base map, for
                        // example, is marked SRGB.
                        sgTexture.Image.ImageColorSpace = unityMaterial.GetTexture(textureProperty).isDataSRGB ? EImageColorSpace.sRGB : EImageColorSpace.Linear;
                    }
                    
                    // Registers the sampler under the channel name, such as "BaseMap", with the
                    // texture's U, V and W wrap modes and its filter mode converted to pipeline
                    // values.
                    CreateEvaluationShaderTextureSampler(sg2PicoMatterMaterialEvaluationShader, sgTexture.Id, supportedTextureProperties[textureProperty], GetWrap(texture.wrapModeU), GetWrap(texture.wrapModeV), GetWrap(texture.wrapModeW), GetFilter(texture.filterMode));
                }

                // Set to false, so AddDetailMapShader always takes its non-merged branch here.
                bool mergeDetails = false;

                // HLSL Support Snippets
                shaderHlsl = ShaderUtils.AddInvertMatrix3x3(shaderHlsl);
                // HLSL needs a function defined before it is called. These helpers are therefore
                // appended before the channel functions that use them. This one builds an
                // object-space normal from the source mesh's tangent frame.
                shaderHlsl = ShaderUtils.AddCalculateObjectSpaceNormalFromSourceTangentSpaceNormal(shaderHlsl, "Tangents0", "Bitangents0", "Normal");
                // Converts an object-space normal into the destination surface's tangent space,
                // using the sg_Destination* frame. CalculateNormalMap depends on it.
                shaderHlsl = ShaderUtils.AddCalculateTangentSpaceNormalFromSourceObjectSpaceNormal(shaderHlsl, true, "sg_DestinationTangent", "sg_DestinationBitangent", "sg_DestinationNormal");

                // Base map
                string shader = this.AddBaseMapShader(shaderHlsl, unityMaterial, sg2PicoMatterMaterialEvaluationShader, usedForImpostor);

                // Normal map
                shader = this.AddNormalMapShader(shader, unityMaterial, sg2PicoMatterMaterialEvaluationShader, usedForImpostor);

                // Bent normal map
                shader = this.AddBentNormalMapShader(shader, unityMaterial, sg2PicoMatterMaterialEvaluationShader, usedForImpostor);

                // Emission map
                shader = this.AddEmissionMapShader(shader, unityMaterial, sg2PicoMatterMaterialEvaluationShader, usedForImpostor);

                // Mask map
                shader = this.AddMaskMapShader(shader, unityMaterial, sg2PicoMatterMaterialEvaluationShader, usedForImpostor);

                // Coat map
                shader = this.AddCoatMaskMapShader(shader, unityMaterial, sg2PicoMatterMaterialEvaluationShader, usedForImpostor);

                // Detail map
                shader = this.AddDetailMapShader(shader, unityMaterial, sg2PicoMatterMaterialEvaluationShader, usedForImpostor, mergeDetails);

                // Shader code
                MutableCodeSnippetEx sg2MaterialPicoMatterMaterialEvaluationShaderSnippet = sg2PicoMatterMaterialEvaluationShader.CreateCodeSnippet();
                
                // The code is stored as a snippet, and the evaluation shader points to it by id.
                // Every channel function must live in this one string.
                sg2MaterialPicoMatterMaterialEvaluationShaderSnippet.Name = "ShaderCodeSnippet";
                sg2MaterialPicoMatterMaterialEvaluationShaderSnippet.Code = shader;

                sg2PicoMatterMaterialEvaluationShader.ShaderCodeSnippetId = sg2MaterialPicoMatterMaterialEvaluationShaderSnippet.Id;
                sg2PicoMatterMaterialEvaluationShader.ShaderLanguage = EShaderLanguage.HLSL_6_0;
                // The evaluation shader is named after the material with a suffix, for example
                // Rock becomes Rock_EvaluationShader.
                sg2PicoMatterMaterialEvaluationShader.Name = unityMaterial.name + "_EvaluationShader";

                count++;
            }

            // Only errors from materials with an unsupported shader reach this list, and only
            // after every material has been handled.
            if (exceptions.Count > 0)
            {
                throw new AggregateException("Errors Have Occured", exceptions);
            }
        }

        #region Shaders

        /// <summary>
        /// Builds CalculateBaseColor, the base-colour channel, from a template whose [[...]]
        /// markers are swapped for code chosen by the material's state. Its result is appended to
        /// shader and returned.
        /// </summary>
        private string AddBaseMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported)
        {
            // EntryPoint must equal the HLSL function name in the template; Channel must equal the
            // sampler channel name used in ExportEvaluationShaders.
            var sg2PicoMatterBaseEvaluationFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            sg2PicoMatterBaseEvaluationFunction.Channel = "BaseMap";
            sg2PicoMatterBaseEvaluationFunction.EntryPoint = "CalculateBaseColor";
            sg2PicoMatterBaseEvaluationFunction.Name = "BaseColorEval";

            // Checks the material rather than the scene, so a texture assigned but not exported to
            // the scene still makes the snippet sample BaseMapSampler.
            bool hasBaseMap = uMaterial.GetTexture("_BaseColorMap") != null;
            bool isSrgb = hasBaseMap && uMaterial.GetTexture("_BaseColorMap").isDataSRGB;

            // Markers stay in the template until replaced. The order of replacements below decides
            // which code is placed at each marker.
            string baseMapShader = @"
half4 CalculateBaseColor()
{
[[APPLYSRGBSAMPLING]]
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return baseColor;
}";

            // Discard needs both a base map to read alpha from and an impostor pipeline. Bitwise &
            // on bools gives the same result as && here, without short-circuiting.
            baseMapShader = ShaderUtils.ApplyAlphaDiscard(hasBaseMap & discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), baseMapShader, "BaseMap", "AlphaCutoff", "uv0");
            // The buffer colour is raised to the power 2.2 before use. For example, a red of 0.5
            // becomes about 0.218.
            if (isSrgb)
            {
                baseMapShader = baseMapShader.Replace("[[APPLYSRGBSAMPLING]]", @"
    half4 baseColor = half4(pow(CustomBuffer[0].Basecolor.rgb, 2.2), CustomBuffer[0].Basecolor.a);
");
            }
            else
            {
                baseMapShader = baseMapShader.Replace("[[APPLYSRGBSAMPLING]]", @"
    half4 baseColor = half4(pow(CustomBuffer[0].Basecolor.rgb, 2.2), CustomBuffer[0].Basecolor.a);
");
            }

            // With a base map, the texture sample at uv0 and LOD 0 multiplies the material colour
            // per channel, alpha included. Without one, the colour alone is returned.
            if (hasBaseMap)
            {
                baseMapShader = ShaderUtils.InsertBasicSamplerMetadata(baseMapShader, "AlphaCutoff");
                baseMapShader = baseMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    baseColor = SAMPLE_TEXTURE2D_LOD(BaseMapSampler, BaseMapSamplerSamplerState, uv0, 0).rgba * baseColor.rgba;
");
            }
            else
            {
                baseMapShader = baseMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
");
            }

            baseMapShader = ShaderUtils.InsertBasicSamplerMetadata(baseMapShader, "AlphaCutoff");


            shader += baseMapShader;

            return shader;
        }

        /// <summary>
        /// Builds CalculateNormalMap. It returns a tangent-space normal for the destination
        /// surface, packed from [-1, 1] into [0, 1].
        /// </summary>
        private string AddNormalMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported)
        {
            var sg2PicoMatterNormalEvaluationFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            sg2PicoMatterNormalEvaluationFunction.Channel = "NormalMap";
            sg2PicoMatterNormalEvaluationFunction.EntryPoint = "CalculateNormalMap";
            sg2PicoMatterNormalEvaluationFunction.Name = "NormalMapEval";

            // hasBaseMap only controls alpha discard; the normal logic depends on hasNormalMap
            // alone.
            bool hasBaseMap = uMaterial.GetTexture("_BaseColorMap") != null;
            bool hasNormalMap = uMaterial.GetTexture("_NormalMap") != null;

            //  Note: this function will return the normal map in tangent space in RGB range [0, 1] (range mapped from [-1, 1])
            string normalMapShader = @"
half4 CalculateNormalMap()
{
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[CALCULATE_OBJECTSPACENORMAL]]

    float3 tangentSpaceNormal = CalculateTangentSpaceNormalFromSourceObjectSpaceNormal(objectSpaceNormal);

    return real4((tangentSpaceNormal + 1.0) / 2.0, 1.0);
}";

            normalMapShader = ShaderUtils.ApplyAlphaDiscard(hasBaseMap & discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), normalMapShader, "BaseMap", "AlphaCutoff", "uv0");
            // A sampled normal is unpacked with rgb * 2 - 1, so a stored (0.5, 0.5, 1) becomes (0,
            // 0, 1). It is then carried into object space through the source tangent frame.
            if (hasNormalMap)
            {
                normalMapShader = ShaderUtils.InsertBasicSamplerMetadata(normalMapShader, "AlphaCutoff");
                normalMapShader = normalMapShader.Replace("[[CALCULATE_OBJECTSPACENORMAL]]", @"
    float3 sourceTangentSpaceNormal = (SAMPLE_TEXTURE2D_LOD(NormalMapSampler, NormalMapSamplerSamplerState, uv0, 0).rgb * 2.0) - 1.0;
    float3 objectSpaceNormal = CalculateObjectSpaceNormalFromSourceTangentSpaceNormal(sourceTangentSpaceNormal);
");
            }
            else
            {
                // Without a normal map, the normalized mesh normal is used. Re-expressed in the
                // destination frame, it then shows only how the two surfaces differ.
                normalMapShader = normalMapShader.Replace("[[CALCULATE_OBJECTSPACENORMAL]]", @"
    float3 objectSpaceNormal = normalize(Normal);
");
            }
            // The marker is cleared so no placeholder text reaches the compiled HLSL.
            normalMapShader = normalMapShader.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += normalMapShader;

            return shader;
        }

        /// <summary>
        /// Builds CalculateBentNormalMap. Unlike CalculateNormalMap, it returns the sampled
        /// tangent-space vector with no conversion between source and destination frames.
        /// </summary>
        private string AddBentNormalMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported)
        {
            var sg2PicoMatterBentNormalEvaluationFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            sg2PicoMatterBentNormalEvaluationFunction.Channel = "BentNormalMap";
            sg2PicoMatterBentNormalEvaluationFunction.EntryPoint = "CalculateBentNormalMap";
            sg2PicoMatterBentNormalEvaluationFunction.Name = "BentNormalMapEval";

            bool hasBaseMap = uMaterial.GetTexture("_BaseColorMap") != null;
            bool hasBentNormalMap = uMaterial.GetTexture("_BentNormalMap") != null;

            //  Note: this function will return the normal map in tangent space in RGB range [0, 1] (range mapped from [-1, 1])
            string bentNormalMapShader = @"
half4 CalculateBentNormalMap()
{
    real3 tangentSpaceNormal = real3(0.0f, 0.0f, 0.0f);
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return real4((tangentSpaceNormal + 1) / 2, 1.0);
}";

            // The template starts from a zero vector. Without a bent normal map the function
            // therefore returns (0.5, 0.5, 0.5, 1), since (0 + 1) / 2 is 0.5.
            bentNormalMapShader = ShaderUtils.ApplyAlphaDiscard(hasBaseMap & discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), bentNormalMapShader, "BaseMap", "AlphaCutoff", "uv0");
            // A sampled texel is unpacked to [-1, 1] and normalized before it is packed back to
            // [0, 1].
            if (hasBentNormalMap)
            {
                bentNormalMapShader = ShaderUtils.InsertBasicSamplerMetadata(bentNormalMapShader, "AlphaCutoff");
                bentNormalMapShader = bentNormalMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    tangentSpaceNormal = (SAMPLE_TEXTURE2D_LOD(BentNormalMapSampler, BentNormalMapSamplerSamplerState, uv0, 0).rgb * 2.0) - 1.0;
    tangentSpaceNormal = normalize(tangentSpaceNormal);
");
            }
            else
            {
                bentNormalMapShader = bentNormalMapShader.Replace("[[APPLYTEXTURESAMPLING]]", string.Empty);
            }

            bentNormalMapShader = bentNormalMapShader.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += bentNormalMapShader;

            return shader;
        }

        /// <summary>
        /// Builds CalculateEmissiveMap: emissive colour times emissive texture, optionally tinted
        /// by the base colour, then faded by exposure weight.
        /// </summary>
        private string AddEmissionMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported)
        {
            var sg2PicoMatterEmissionMapEvaluationFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            sg2PicoMatterEmissionMapEvaluationFunction.Channel = "EmissionMap";
            sg2PicoMatterEmissionMapEvaluationFunction.EntryPoint = "CalculateEmissiveMap";
            sg2PicoMatterEmissionMapEvaluationFunction.Name = "EmissiveEval";

            bool hasBaseMap = uMaterial.GetTexture("_BaseColorMap") != null;
            bool hasEmissionMap = uMaterial.GetTexture("_EmissiveColorMap") != null;

            // The tint uses lerp(1, baseColor, emissionMultiply), which comes from
            // _AlbedoAffectEmissive. At 0 the base colour has no effect; at 1 it multiplies in
            // fully. The second lerp keeps (1 - exposureWeight) of the result, so a weight of 0.25
            // leaves 75 percent.
            string emissionMapShader = @"
half4 CalculateEmissiveMap()
{
    half emissionIntensity = CustomBuffer[0].Emissionintensity;
    half exposureWeight = CustomBuffer[0].Exposureweight;
    half emissionMultiply = CustomBuffer[0].Emissionmultiply;
    half2 emissiveScale = CustomBuffer[0].Emissivescale;
    half2 emissiveOffset = CustomBuffer[0].Emissiveoffset;
    half4 emission = CustomBuffer[0].Emissioncolor;
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYEMISSIVESAMPLING]]
[[APPLYBASECOLORMAPSAMPLING]]
    half3 emissiveColor = (emission.rgb * emissiveColorMap.rgb) * lerp(float3(1.0, 1.0, 1.0), baseColor.rgb, emissionMultiply);
    emissiveColor = lerp(emissiveColor, float3(0.0, 0.0, 0.0), exposureWeight);
    return half4(emissiveColor.rgb, 1.0f);
}";


            emissionMapShader = ShaderUtils.ApplyAlphaDiscard(hasBaseMap & discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), emissionMapShader, "BaseMap", "AlphaCutoff", "uv0");
            // The emissive texture uses its own UVs: TexCoord2 scaled and then offset. For
            // example, a scale of 2 and offset of 0.5 turn u = 0.25 into 1.0.
            if (hasEmissionMap)
            {
                emissionMapShader = emissionMapShader.Replace("[[APPLYEMISSIVESAMPLING]]", @"
    half2 uv2 = (TexCoord2 * emissiveScale) + emissiveOffset;
    half3 emissiveColorMap = SAMPLE_TEXTURE2D_LOD(EmissionMapSampler, EmissionMapSamplerSamplerState, uv2, 0).rgb;
");
            }
            else
            {
                // With no emissive map, white is used so the emissive colour passes through
                // unchanged.
                emissionMapShader = emissionMapShader.Replace("[[APPLYEMISSIVESAMPLING]]", @"
    half3 emissiveColorMap = half3(1.0f, 1.0f, 1.0f);
");
            }
            // This recomputes the base colour the same way CalculateBaseColor does, because each
            // generated function is self-contained and cannot call the others' results.
            if (hasBaseMap)
            {
                emissionMapShader = ShaderUtils.InsertBasicSamplerMetadata(emissionMapShader, "AlphaCutoff");
                emissionMapShader = emissionMapShader.Replace("[[APPLYBASECOLORMAPSAMPLING]]", @"
    half4 baseColor = half4(pow(CustomBuffer[0].Basecolor.rgb, 2.2), CustomBuffer[0].Basecolor.a);
    baseColor = SAMPLE_TEXTURE2D_LOD(BaseMapSampler, BaseMapSamplerSamplerState, uv0, 0).rgba * baseColor.rgba;
");
            }
            else
            {
                emissionMapShader = emissionMapShader.Replace("[[APPLYBASECOLORMAPSAMPLING]]", @"
    half4 baseColor = half4(pow(CustomBuffer[0].Basecolor.rgb, 2.2), CustomBuffer[0].Basecolor.a);
");
            }
            emissionMapShader = emissionMapShader.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += emissionMapShader;

            return shader;
        }

        /// <summary>
        /// Builds CalculateMaskMap. It returns metallic in r, the remapped g channel, b unchanged
        /// and smoothness in a.
        /// </summary>
        private string AddMaskMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported)
        {
            var sg2PicoMatterMaskMapEvaluationFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            sg2PicoMatterMaskMapEvaluationFunction.Channel = "MaskMap";
            sg2PicoMatterMaskMapEvaluationFunction.EntryPoint = "CalculateMaskMap";
            sg2PicoMatterMaskMapEvaluationFunction.Name = "MaskMapEval";

            bool hasBaseMap = uMaterial.GetTexture("_BaseColorMap") != null;
            bool hasMaskMap = uMaterial.GetTexture("_MaskMap") != null;

            //  Note: this function will return the mask map in r,g,b,a item order
            string maskMapShader = @"
half4 CalculateMaskMap()
{
    half4 mask = half4(0.0, 0.0, 0.0, 0.0);
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return mask;
}";

            maskMapShader = ShaderUtils.ApplyAlphaDiscard(hasBaseMap & discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), maskMapShader, "BaseMap", "AlphaCutoff", "uv0");
            // Each sampled channel is mapped linearly into the material's [min, max] range. For
            // example, r = 0.25 with a metallic range of 0.2 to 0.8 gives 0.2 + 0.6 * 0.25 = 0.35.
            if (hasMaskMap)
            {
                maskMapShader = ShaderUtils.InsertBasicSamplerMetadata(maskMapShader, "AlphaCutoff");
                maskMapShader = maskMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    mask = SAMPLE_TEXTURE2D_LOD(MaskMapSampler, MaskMapSamplerSamplerState, uv0, 0);
    
    half metallicRemapMax = CustomBuffer[0].Metallic_remap_max;
    half metallicRemapMin = CustomBuffer[0].Metallic_remap_min;
    half smoothnessRemapMax = CustomBuffer[0].Smoothness_remap_max;
    half smoothnessRemapMin = CustomBuffer[0].Smoothness_remap_min;
    half ambientOcclusionRemapMax = CustomBuffer[0].Ambient_occlusion_remap_max;
    half ambientOcclusionRemapMin = CustomBuffer[0].Ambient_occlusion_remap_min;
    
    mask.r = lerp(metallicRemapMin, metallicRemapMax, mask.r);
    mask.g = lerp(ambientOcclusionRemapMin, ambientOcclusionRemapMax, mask.g);
    mask.b = mask.b;
    mask.a = lerp(smoothnessRemapMin, smoothnessRemapMax, mask.a);
");
            }
            else
            {
                // Without a mask map, r and a come straight from the material's Metallic and
                // Smoothness, and g and b are set to 1.
                maskMapShader = maskMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    mask.r = CustomBuffer[0].Metallic;
    mask.g = 1.0f;
    mask.b = 1.0f;
    mask.a = CustomBuffer[0].Smoothness;
");
            }

            maskMapShader = maskMapShader.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += maskMapShader;

            return shader;
        }

        /// <summary>
        /// Builds CalculateCoatMaskMap. It returns the coat mask, scaled by the red channel of the
        /// coat texture when one is present, copied into all four components.
        /// </summary>
        private string AddCoatMaskMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported)
        {
            var sg2PicoMatterCoatMaskMapEvaluationFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            sg2PicoMatterCoatMaskMapEvaluationFunction.Channel = "CoatMaskMap";
            sg2PicoMatterCoatMaskMapEvaluationFunction.EntryPoint = "CalculateCoatMaskMap";
            sg2PicoMatterCoatMaskMapEvaluationFunction.Name = "CoatMaskMapEval";

            bool hasBaseMap = uMaterial.GetTexture("_BaseColorMap") != null;
            bool hasCoatMap = uMaterial.GetTexture("_CoatMaskMap") != null;

            string coatMaskMapShader = @"
half4 CalculateCoatMaskMap()
{
    half coatMask = CustomBuffer[0].Coatmask;
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return half4(coatMask, coatMask, coatMask, coatMask);
}";

            coatMaskMapShader = ShaderUtils.ApplyAlphaDiscard(hasBaseMap & discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), coatMaskMapShader, "BaseMap", "AlphaCutoff", "uv0");
            // For example, a Coatmask of 0.8 with a texel red of 0.5 returns 0.4 in every channel.
            if (hasCoatMap)
            {
                coatMaskMapShader = ShaderUtils.InsertBasicSamplerMetadata(coatMaskMapShader, "AlphaCutoff");
                coatMaskMapShader = coatMaskMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    coatMask *= SAMPLE_TEXTURE2D_LOD(CoatMaskMapSampler, CoatMaskMapSamplerSamplerState, uv0, 0).r;
");
            }
            else
            {
                coatMaskMapShader = coatMaskMapShader.Replace("[[APPLYTEXTURESAMPLING]]", string.Empty);
            }

            coatMaskMapShader = coatMaskMapShader.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += coatMaskMapShader;

            return shader;
        }

        /// <summary>
        /// Builds CalculateDetailMap. The template's default output is 0.5 in every channel, and it
        /// is kept when there is no detail map.
        /// </summary>
        private string AddDetailMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool mergeDetails)
        {
            var sg2PicoMatterDetailMapEvaluationFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            sg2PicoMatterDetailMapEvaluationFunction.Channel = "DetailMap";
            sg2PicoMatterDetailMapEvaluationFunction.EntryPoint = "CalculateDetailMap";
            sg2PicoMatterDetailMapEvaluationFunction.Name = "DetailMapEval";

            bool hasBaseMap = uMaterial.GetTexture("_BaseColorMap") != null;
            bool hasDetailMap = uMaterial.GetTexture("_DetailMap") != null;

            string detailMapShader = @"
half4 CalculateDetailMap()
{
    half4 detailMap = half4(0.5f, 0.5f, 0.5f, 0.5f);
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return detailMap;
}";

            // mergeDetails chooses between a branch that also reads the mask map and decodes the
            // detail texel, and a branch that returns the raw texel.
            detailMapShader = ShaderUtils.ApplyAlphaDiscard(hasBaseMap & discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), detailMapShader, "BaseMap", "AlphaCutoff", "uv0");
            if (mergeDetails)
            {
                bool hasMaskMap = uMaterial.GetTexture("_MaskMap") != null;
                if (hasDetailMap && hasMaskMap)
                {
                    detailMapShader = ShaderUtils.InsertBasicSamplerMetadata(detailMapShader, "AlphaCutoff");
                    detailMapShader = detailMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    half detailAlbedoScale = CustomBuffer[0].Detail_albedo_scale;
    half detailSmoothnessScale = CustomBuffer[0].Detail_smoothness_scale;
    half detailNormalScale = CustomBuffer[0].Detail_normal_scale;
    
    half2 detailOffset = CustomBuffer[0].Detailoffset;
    half2 detailScale = CustomBuffer[0].Detailscale;
    half2 uv3 = (TexCoord3 * detailScale) + detailOffset;
    
    half4 maskMap = SAMPLE_TEXTURE2D_LOD(MaskMapSampler, MaskMapSamplerSamplerState, uv0, 0);
    detailMap = SAMPLE_TEXTURE2D_LOD(DetailMaskSampler, DetailMaskSamplerSamplerState, uv3, 0);

    detailMap = half4(detailMap);
");
                }
                else if (hasDetailMap)
                {
                    detailMapShader = ShaderUtils.InsertBasicSamplerMetadata(detailMapShader, "AlphaCutoff");
                    detailMapShader = detailMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    half detailAlbedoScale = CustomBuffer[0].Detail_albedo_scale;
    half detailSmoothnessScale = CustomBuffer[0].Detail_smoothness_scale;
    half detailNormalScale = CustomBuffer[0].Detail_normal_scale;
    
    half2 detailOffset = CustomBuffer[0].Detailoffset;
    half2 detailScale = CustomBuffer[0].Detailscale;
    half2 uv3 = (TexCoord3 * detailScale) + detailOffset;
    
    detailMap = SAMPLE_TEXTURE2D_LOD(DetailMaskSampler, DetailMaskSamplerSamplerState, uv3, 0);
    
    half detailMask = 1.0f;
    half detailAlbedo = detailMap.r * 2.0 - 1.0;
    half detailSmoothness = detailMap.b * 2.0 - 1.0;
    half3 detailNormals = UnpackNormalAG(detailMap, detailNormalScale);
    
    half smoothness = CustomBuffer[0].Smoothness;
    
    // albedo
    detailAlbedo = saturate(detailAlbedo * detailAlbedoScale) * 0.5 + 0.5;
    
    // smoothness
    detailSmoothness = saturate(detailSmoothness * detailSmoothnessScale) * 0.5 + 0.5;
    
    // normal
    detailNormals.x = -detailNormals.x;
    half3 normals = detailNormals * 0.5 + 0.5;
    
    detailMap = half4(detailAlbedo, normals.y, detailSmoothness, normals.x);
");
                }
                else
                {
                    detailMapShader = detailMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    detailMap = half4(0.5f, 0.5f, 0.5f, 0.5f);
");
                }
            }
            else
            {
                // The detail texture uses its own UVs: TexCoord3 scaled by Detailscale and then
                // offset by Detailoffset. The sample is returned as is.
                if (hasDetailMap)
                {
                    detailMapShader = detailMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
    half detailAlbedoScale = CustomBuffer[0].Detail_albedo_scale;
    half detailSmoothnessScale = CustomBuffer[0].Detail_smoothness_scale;
    half detailNormalScale = CustomBuffer[0].Detail_normal_scale;
    
    half2 detailOffset = CustomBuffer[0].Detailoffset;
    half2 detailScale = CustomBuffer[0].Detailscale;
    half2 uv3 = (TexCoord3 * detailScale) + detailOffset;
    
    detailMap = SAMPLE_TEXTURE2D_LOD(DetailMapSampler, DetailMapSamplerSamplerState, uv3, 0);
");
                }
                else
                {
                    // The marker is replaced with a blank line, so detailMap keeps its initial
                    // value of 0.5 in every channel.
                    detailMapShader = detailMapShader.Replace("[[APPLYTEXTURESAMPLING]]", @"
");
                }
            }

            // Every marker in this template is gone after this line, so the appended text is plain
            // HLSL.
            detailMapShader = detailMapShader.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += detailMapShader;

            return shader;
        }

        #endregion
    }
}
