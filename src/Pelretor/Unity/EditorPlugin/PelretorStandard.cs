/*
 * Converts each prefab material that uses the engine's built-in Standard shader into a material
 * evaluation shader on the matching scene material. Each shader gets a packed constant buffer of
 * the material's values, texture-coordinate, normal, tangent and bitangent attributes, a sampler
 * for each supported texture found in the scene, and one HLSL code snippet.
 * ExportEvaluationShaders drives the work: for each material it grows one HLSL string through a
 * chain of Add…Shader helpers. Each helper registers an evaluation function for one channel and
 * appends a templated function body whose bracketed markers it replaces with code chosen from the
 * material's textures and keywords. The static supportedTextureProperties table ties engine
 * texture property names to the channel names used by samplers, and
 * GetTexturePropertyByMaterialChannel looks it up in reverse. Materials on other shaders are
 * collected as errors and thrown together as one AggregateException after the loop.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Pelretor.JALNORO;
using Pelretor.JALNORO.scene;
using Pelretor.JALNORO.material;
using Pelretor.JALNORO.texture;
using Pelretor.JALNORO.material.picomatter;

namespace Pelretor.Unity.EditorPlugin
{
    /// <summary>
    /// Exporter for Standard-shader materials; the header, attribute, sampler, wrap and filter
    /// helpers it calls are inherited, not defined here.
    /// </summary>
    public class PelretorStandard : PelretorUnityBaseMaterial
    {
        /// <summary>
        /// Reverse lookup in supportedTextureProperties that scans the nine entries for a channel
        /// equal to materialChannel. For example, "NormalMap" gives "_BumpMap". The comparison is
        /// exact and case-sensitive, and an unknown channel returns an empty string rather than
        /// null.
        /// </summary>
        public static string GetTexturePropertyByMaterialChannel(string materialChannel)
        {
            foreach(KeyValuePair<string,string> kvp in supportedTextureProperties)
            {
                if(kvp.Value == materialChannel)
                    return kvp.Key;
            }

            return string.Empty;
        }
        /// <summary>
        /// For each Standard material that has a counterpart in sg2Scene, matched by material name
        /// as external id, this builds a full evaluation shader on that counterpart. Invalid
        /// materials are recorded instead of thrown at once, so every material is still visited and
        /// the valid ones are written before the combined failure is raised.
        /// </summary>
        public override void ExportEvaluationShaders(GameObject prefabGameObject, MutableScene sg2Scene, spPipeline sgPipeline)
        {
            // Only the Material values of this dictionary are used below; its keys are ignored.
            Dictionary<string, Material> uMaterials = PrefabUtils.GetMaterialsFromGameObject(prefabGameObject);
            // Checked by material name at the top of the loop; a name already present here is
            // skipped.
            Dictionary<string, PelretorShaderParser> cachedTextureShaders = new Dictionary<string, PelretorShaderParser>();
            List<Exception> exceptions = new List<Exception>();

            // The pipeline is treated as impostor or billboard when its class name contains either
            // word, and a null pipeline counts as neither. The flag reaches every channel helper
            // as discardSupported, so alpha-test discard is requested only for those pipelines.
            bool bIsImpostor = sgPipeline != null && (sgPipeline.GetClass().Contains("Impostor") || sgPipeline.GetClass().Contains("Billboard"));

            // Running index handed to CreateEvaluationShaderHeader. It is incremented only at the
            // end of a fully built material, so materials skipped by any continue do not use up a
            // number.
            int count = 0;

            foreach (KeyValuePair<string, Material> kvP in uMaterials)
            {
                Material uMaterial = kvP.Value;
                Shader uShader = uMaterial.shader;

                // Only the exact shader name "Standard" passes; any other name is reported and the
                // material is skipped.
                if (uShader.name != "Standard")
                {
                    // The report goes through the pipeline together with the shared exceptions
                    // list that is checked after the loop.
                    EditorUtils.ReportInvalidMaterial(sgPipeline, uShader.name, exceptions);
                    continue;
                }

                if(cachedTextureShaders.ContainsKey(uMaterial.name))
                {
                    continue;
                }

                // Common HLSL prelude that comes ahead of every channel function.
                // SAMPLE_TEXTURE2D_LOD ignores its level argument and always samples mip 0.
                // LerpOneTo and LerpWhiteTo blend from one, or white, towards b by t. For example,
                // LerpOneTo with b = 0.4 and t = 0.5 gives 0.5 + 0.2 = 0.7.
                string shader = @"
#define SAMPLE_TEXTURE2D_LOD(textureName, samplerName, coord2, level) textureName.SampleLevel(samplerName, coord2, 0)
#define TEXTURE2D_ARGS(textureName, samplerName) textureName, samplerName

float LerpOneTo(float b, float t)
{
    float oneMinusT = 1 - t;
    return oneMinusT + b * t;
}

float3 LerpWhiteTo(float3 b, float t)
{
    float oneMinusT = 1 - t;
    return float3(oneMinusT, oneMinusT, oneMinusT) + b * t;
}
";

                // A material that has no scene counterpart under its name is skipped silently,
                // with no error added to the list.
                MutableMaterial sg2Material = sg2Scene.GetMaterialByExternalId(uMaterial.name);
      
                if(sg2Material == null)
                {
                    continue;
                }

                // The component created here holds the evaluation shader; everything below writes
                // into its EvaluationShader.
                MutableMaterialEx sg2PicoMatterMaterial = sg2Material.CreatePicoMatterMaterialComponent();

                MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader = sg2PicoMatterMaterial.EvaluationShader;

                // Declares the constant buffer that the HLSL reads as CustomBuffer[0]. Field list
                // and float array must stay in the same order: both hold 28 floats in seven
                // 16-byte rows. Pad1 and Pad2 complete their rows so that EmissionColor and the
                // offset and scale pairs start on a row boundary, as HLSL packing requires for a
                // float4. Adding a field means adding its floats at the matching place and keeping
                // every row at four. The detail offset and scale come from _DetailAlbedoMap and
                // also serve the detail normal map. Cutoff takes _Cutoff only when _ALPHATEST_ON
                // is enabled, otherwise 0.5. TexCoord1 below receives _UVSec's float value as
                // text, for example 1 becomes "1".
                CreateEvaluationShaderHeader(sg2PicoMatterMaterialEvaluationShader, count,
                    new string[]
                    {
                        "float4 Albedo",  //16 bytes
                        "float Metallic", //4 bytes
                        "float Glossiness", //4 bytes
                        "float GlossMapScale", //4 bytes
                        "float NormalScale", //4 bytes
                        "float HeightScale", //4 bytes
                        "float Occlusion", //4 bytes
                        "float2 Pad1", //8 bytes
                        "float4 EmissionColor", //16 bytes
                        "float2 Offset", //8 bytes
                        "float2 Scale", //8 bytes
                        "float2 DetailOffset", //8 bytes
                        "float2 DetailScale", //8 bytes
                        "float DetailNormalMapScale", //4 bytes
                        "float Cutoff",  //4 bytes
                        "float2 Pad2" //8 bytes
                    },
                    new float[] 
                    {
                        // 16 bytes
                        uMaterial.color.r,
                        uMaterial.color.g,
                        uMaterial.color.b,
                        uMaterial.color.a,

                        // 16 bytes
                        uMaterial.GetFloat("_Metallic"),
                        uMaterial.GetFloat("_Glossiness"),
                        uMaterial.GetFloat("_GlossMapScale"),
                        uMaterial.GetFloat("_BumpScale"),

                        // 16 bytes
                        uMaterial.GetFloat("_Parallax"),
                        uMaterial.GetFloat("_OcclusionStrength"),
                        0.0f,
                        0.0f,

                        // 16 bytes
                        uMaterial.GetColor("_EmissionColor").r,
                        uMaterial.GetColor("_EmissionColor").g,
                        uMaterial.GetColor("_EmissionColor").b,
                        uMaterial.GetColor("_EmissionColor").a,

                        // 16 bytes
                        uMaterial.mainTextureOffset.x,
                        uMaterial.mainTextureOffset.y,
                        uMaterial.mainTextureScale.x,
                        uMaterial.mainTextureScale.y,

                        // 16 bytes
                        uMaterial.GetTextureOffset("_DetailAlbedoMap").x,
                        uMaterial.GetTextureOffset("_DetailAlbedoMap").y,
                        uMaterial.GetTextureScale("_DetailAlbedoMap").x,
                        uMaterial.GetTextureScale("_DetailAlbedoMap").y,

                        // 16 bytes
                        uMaterial.GetFloat("_DetailNormalMapScale"),
                        uMaterial.IsKeywordEnabled("_ALPHATEST_ON") ? uMaterial.GetFloat("_Cutoff") : 0.5f,
                        0.0f,
                        0.0f

                    });

                // TexCoord0
                CreateEvaluationShaderTexCoordAttribute(sg2PicoMatterMaterialEvaluationShader, 0, "0");

                // TexCoord1
                CreateEvaluationShaderTexCoordAttribute(sg2PicoMatterMaterialEvaluationShader, 1, uMaterial.GetFloat("_UVSec").ToString());

                // Normals
                CreateEvaluationShaderNormalAttribute(sg2PicoMatterMaterialEvaluationShader);

                // Tangent
                CreateEvaluationShaderTangentAttribute(sg2PicoMatterMaterialEvaluationShader);

                // Bitangent
                CreateEvaluationShaderBitangentAttribute(sg2PicoMatterMaterialEvaluationShader);

                // A sampler is registered only for a slot that is listed in
                // supportedTextureProperties, holds a texture, and whose texture exists in the
                // scene. The channel helpers below decide whether to sample by GetTexture alone.
                var allUMaterialTexturePropertyNames = uMaterial.GetTexturePropertyNames();
                foreach (string texProp in allUMaterialTexturePropertyNames)
                {
                    if (!supportedTextureProperties.ContainsKey(texProp))
                    {
                        continue;
                    }

                    Texture uTexture = uMaterial.GetTexture(texProp);
                    if (uTexture == null)
                    {
                        continue;
                    }

                    // Scene textures are matched by asset name, so two different textures that
                    // share a name resolve to one scene texture.
                    MutableTexture sgTexture = sg2Scene.GetTextureByExternalId(uTexture.name);

                    if (sgTexture == null)
                    {
                        continue;
                    }

                    // Data textures are forced to linear colour space whatever their import
                    // setting. _ParallaxMap is not in this list, so its space follows the
                    // texture's own setting.
                    if (texProp == "_BumpMap" ||
                        texProp == "_DetailNormalMap" ||
                        texProp == "_DetailMask" ||
                        texProp == "_DetailAlbedoMap" ||

                        // UnityPBR packing
                        texProp == "_MetallicGlossMap" ||
                        texProp == "_OcclusionMap" ||
                        texProp == "_HeightMap")
                    {
                        sgTexture.Image.ImageColorSpace = EImageColorSpace.Linear;
                    }
                    else
                    {
                        // Colour textures such as albedo and emission keep the colour space
                        // recorded on the texture asset.
                        sgTexture.Image.ImageColorSpace = (uMaterial.GetTexture(texProp).isDataSRGB ? EImageColorSpace.sRGB : EImageColorSpace.Linear);
                    }

                    // The channel name from the table names the sampler, so the HLSL below can
                    // refer to it as, for example, AlbedoMapSampler with
                    // AlbedoMapSamplerSamplerState. The wrap axes and the filter are converted
                    // with GetWrap and GetFilter.
                    CreateEvaluationShaderTextureSampler(sg2PicoMatterMaterialEvaluationShader, sgTexture.Id, supportedTextureProperties[texProp], GetWrap(uTexture.wrapModeU), GetWrap(uTexture.wrapModeV), GetWrap(uTexture.wrapModeW), GetFilter(uTexture.filterMode));
                }

                // These ShaderUtils functions are appended before the channel functions that call
                // them, because HLSL needs a function declared before its use.
                shader = ShaderUtils.AddInvertMatrix3x3(shader);

                //tangent to object from object to tangent
                shader = ShaderUtils.AddCalculateObjectSpaceNormalFromSourceTangentSpaceNormal(shader, "Tangents0", "Bitangents0", "Normal");
                // The source basis uses Tangents0, Bitangents0 and Normal, and the destination
                // basis uses the sg_Destination names. The normal-map channel passes through
                // object space to move from one basis to the other.
                shader = ShaderUtils.AddCalculateTangentSpaceNormalFromSourceObjectSpaceNormal(shader, false, "sg_DestinationTangent", "sg_DestinationBitangent", "sg_DestinationNormal");

                // Add texture creation
                shader = AddAlbedoMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);
                // Each helper registers its own evaluation function and returns the string with
                // its HLSL appended, so each call must take the previous result. The order here
                // only fixes where each function sits in the text.
                shader = AddMetalnessMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);
                shader = AddNormalMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);
                shader = AddEmissionMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);

                // Parallax
                shader = AddHeightMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);

                //AO
                shader = AddOcclusionMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);


                // Detail

                shader = AddDetailMaskMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);
                shader = AddDetailAlbedoMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);
                shader = AddDetailNormalMapShader(shader, uMaterial, sg2PicoMatterMaterialEvaluationShader, bIsImpostor);

                // The whole accumulated string becomes one snippet, and ShaderCodeSnippetId links
                // it to the shader holding the entry points registered above.
                MutableCodeSnippetEx codeSnippet = sg2PicoMatterMaterialEvaluationShader.CreateCodeSnippet();
                codeSnippet.Name = "ShaderCodeSnippet";
                codeSnippet.Code = shader;

                sg2PicoMatterMaterialEvaluationShader.ShaderCodeSnippetId = codeSnippet.Id;
                sg2PicoMatterMaterialEvaluationShader.ShaderLanguage = global::Pelretor.JALNORO.EShaderLanguage.HLSL_6_0;
                sg2PicoMatterMaterialEvaluationShader.Name = uMaterial.name + "_EvaluationShader";

                // Increment dictionary loop
                count++;
            }

            // Reached only after the loop, so materials that were built keep their shaders even
            // when this throws.
            if (exceptions.Count > 0)
            {
                throw new AggregateException("Errors Have Occured", exceptions);
            }
        }
        /// <summary>
        /// Builds CalculateAlbedo for the AlbedoMap channel. The buffered colour has its rgb raised
        /// to the power 2.2 with alpha kept, then is multiplied by the _MainTex sample at uv0 when
        /// that texture is set. For example, (0.5, 0.5, 0.5, 1) becomes about (0.218, 0.218, 0.218,
        /// 1) before the multiply. Discard is requested only when a main texture exists and
        /// discardSupported is set.
        /// </summary>
        private string AddAlbedoMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx albedoMapEvalFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            albedoMapEvalFunction.Channel = "AlbedoMap";
            albedoMapEvalFunction.EntryPoint = "CalculateAlbedo";
            albedoMapEvalFunction.Name = "AlbedoEval";

            bool bHasMainTex = uMaterial.GetTexture("_MainTex") != null;
            bool bMainTexIssRGB = bHasMainTex && uMaterial.GetTexture("_MainTex").isDataSRGB;


            // Every bracketed marker must be replaced before the text is appended, since a
            // leftover marker is not valid HLSL. APPLYALPHADISCARD is handed to
            // ShaderUtils.ApplyAlphaDiscard, and the rest are replaced in this method.
            string albedoFunction = @"
float4 CalculateAlbedo()
{
[[APPLYSRGBSAMPLING]]
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return albedo;
}";

            // Every channel helper in this class passes these same arguments: the AlbedoMap
            // channel, the Cutoff field and uv0.
            albedoFunction = ShaderUtils.ApplyAlphaDiscard(bHasMainTex && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), albedoFunction, "AlbedoMap", "Cutoff", "uv0");

            if (bMainTexIssRGB)
            {
                // https://en.wikipedia.org/wiki/SRGB
                // We force unpack srgb, to better stay cross engines. Some engines will be able to accept color above 1.0f like UE4, Unity.. while others might be clamped 0-1.
                albedoFunction = albedoFunction.Replace("[[APPLYSRGBSAMPLING]]", @"
    float4 albedo = float4(pow(CustomBuffer[0].Albedo.rgb, 2.2), CustomBuffer[0].Albedo.a);
");
            }
            else
            {
                albedoFunction = albedoFunction.Replace("[[APPLYSRGBSAMPLING]]", @"
    float4 albedo = float4(pow(CustomBuffer[0].Albedo.rgb, 2.2), CustomBuffer[0].Albedo.a);
");
            }

            if (bHasMainTex)
            {
                // The sampler metadata is inserted only on the branch that actually samples a
                // texture, the same pattern used in the other helpers.
                albedoFunction = ShaderUtils.InsertBasicSamplerMetadata(albedoFunction, "Cutoff");

                // The sample multiplies the buffered colour component by component, alpha
                // included.
                albedoFunction = albedoFunction.Replace("[[APPLYTEXTURESAMPLING]]", @"
    albedo = SAMPLE_TEXTURE2D_LOD(AlbedoMapSampler, AlbedoMapSamplerSamplerState, uv0, 0) * albedo;
");
            }
            else
            {
                albedoFunction = albedoFunction.Replace("[[APPLYTEXTURESAMPLING]]", string.Empty);
            }

            // This marker is always emptied; buffer reads are written inline in the templates
            // instead.
            albedoFunction = albedoFunction.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);
            
            shader += albedoFunction;

            return shader;
        }
        /// <summary>
        /// Builds CalculateMetallic for the MetallicMap channel. With _MetallicGlossMap set, all
        /// four components come from that map at uv0; without it, each equals the buffered Metallic
        /// value. The alpha is then scaled by GlossMapScale. When the map is set and
        /// _SMOOTHNESS_TEXTURE_ALBEDO_CHANNEL_A is enabled, the alpha is instead replaced by
        /// albedoAlpha times GlossMapScale. For example, with no map, Metallic 0.3 and
        /// GlossMapScale 0.5 give (0.3, 0.3, 0.3, 0.15).
        /// </summary>
        private string AddMetalnessMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx metalnessMapEvalFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            metalnessMapEvalFunction.Channel = "MetallicMap";
            metalnessMapEvalFunction.EntryPoint = "CalculateMetallic";
            metalnessMapEvalFunction.Name = "MetallicMapEval";

            bool bHasMetallicTex = uMaterial.GetTexture("_MetallicGlossMap") != null;

            bool bHasMainTex = uMaterial.GetTexture("_MainTex") != null;
            bool bHasSmoothnessAlbedoASource = uMaterial.IsKeywordEnabled("_SMOOTHNESS_TEXTURE_ALBEDO_CHANNEL_A");

            // The local named smoothness holds GlossMapScale; this function does not read the
            // buffered Glossiness.
            string metallicFunction = @"
float4 CalculateMetallic()
{
    float metallicM = CustomBuffer[0].Metallic;
    float smoothness = CustomBuffer[0].GlossMapScale;
    
    float4 metallic = float4(0, 0, 0, 0);
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
[[APPLYALBEDOMAPSAMPLING]]
[[APPLYTEXTUREALPHASOURCE]]
    return metallic;
}";
            metallicFunction = ShaderUtils.ApplyAlphaDiscard(bHasMainTex && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), metallicFunction, "AlbedoMap", "Cutoff", "uv0");

            if (bHasMetallicTex)
            {
                metallicFunction = ShaderUtils.InsertBasicSamplerMetadata(metallicFunction, "Cutoff");

                metallicFunction = metallicFunction.Replace("[[APPLYTEXTURESAMPLING]]", @"
    metallic.rgba = SAMPLE_TEXTURE2D_LOD(MetallicMapSampler, MetallicMapSamplerSamplerState, uv0, 0).rgba;
");
            }
            else
            {
                metallicFunction = metallicFunction.Replace("[[APPLYTEXTURESAMPLING]]", @"
    metallic.rgba = float4(metallicM, metallicM, metallicM, metallicM);
");
            }

            // albedoAlpha reads the _MainTex alpha only when both textures are set; otherwise it
            // falls back to GlossMapScale. So with the keyword and a metallic map but no main
            // texture, the alpha becomes GlossMapScale squared, for example 0.5 gives 0.25.
            if (bHasMetallicTex && bHasMainTex)
            {
                metallicFunction = ShaderUtils.InsertBasicSamplerMetadata(metallicFunction, "Cutoff");

                metallicFunction = metallicFunction.Replace("[[APPLYALBEDOMAPSAMPLING]]", @"
    half albedoAlpha = SAMPLE_TEXTURE2D_LOD(AlbedoMapSampler, AlbedoMapSamplerSamplerState, uv0, 0).a;
");
            }
            else
            {
                metallicFunction = metallicFunction.Replace("[[APPLYALBEDOMAPSAMPLING]]", @"
    half albedoAlpha = smoothness;
");
            }

            //final passes
            if (bHasMetallicTex && bHasSmoothnessAlbedoASource)
            {
                // This branch replaces the sampled alpha rather than scaling it.
                metallicFunction = metallicFunction.Replace("[[APPLYTEXTUREALPHASOURCE]]", @"
    metallic.a = albedoAlpha * smoothness;
");
            }
            else
            {

                metallicFunction = metallicFunction.Replace("[[APPLYTEXTUREALPHASOURCE]]", @"
    metallic.a *= smoothness;
");
            }

            metallicFunction = metallicFunction.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += metallicFunction;

            return shader;
        }

        /// <summary>
        /// Builds CalculateNormalMap for the NormalMap channel. A _BumpMap sample at uv0 is
        /// unpacked from [0,1] to [-1,1] and taken from the source tangent basis into object space.
        /// It is then re-expressed in the destination tangent basis and packed back to [0,1] with
        /// alpha 1. Without a normal map, the interpolated vertex normal goes through the same
        /// destination conversion.
        /// </summary>
        private string AddNormalMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx normalMapEvaluationFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            normalMapEvaluationFunction.Channel = "NormalMap";
            normalMapEvaluationFunction.EntryPoint = "CalculateNormalMap";
            normalMapEvaluationFunction.Name = "NormalMapEval";

            bool bAlbedoMapExist = uMaterial.GetTexture("_MainTex") != null;
            bool bHasNormalMap = uMaterial.GetTexture("_BumpMap") != null;

            // The final packing maps each component from [-1,1] to [0,1], so a tangent normal of
            // (0, 0, 1) is written as (0.5, 0.5, 1, 1).
            string normalMapFunction = @"
float4 CalculateNormalMap()
{
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[CALCULATE_OBJECTSPACENORMAL]]

    float3 tangentSpaceNormal = CalculateTangentSpaceNormalFromSourceObjectSpaceNormal(objectSpaceNormal);
    return float4((tangentSpaceNormal + 1.0) / 2.0, 1.0);
}";

            normalMapFunction = ShaderUtils.ApplyAlphaDiscard(bAlbedoMapExist && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), normalMapFunction, "AlbedoMap", "Cutoff", "uv0");

            if (bHasNormalMap)
            {
                normalMapFunction = ShaderUtils.InsertBasicSamplerMetadata(normalMapFunction, "Cutoff");

                // A texel of (0.5, 0.5, 1) unpacks to (0, 0, 1), the unperturbed tangent-space
                // normal.
                normalMapFunction = normalMapFunction.Replace("[[CALCULATE_OBJECTSPACENORMAL]]", @"
    float3 sourceTangentSpaceNormal = (SAMPLE_TEXTURE2D_LOD(NormalMapSampler, NormalMapSamplerSamplerState, uv0, 0).rgb * 2.0) - 1.0;
    float3 objectSpaceNormal = CalculateObjectSpaceNormalFromSourceTangentSpaceNormal(sourceTangentSpaceNormal);
");
            }
            else
            {
                // normalize brings an interpolated vertex normal that is not unit length back to
                // length one before the conversion.
                normalMapFunction = normalMapFunction.Replace("[[CALCULATE_OBJECTSPACENORMAL]]", @"
    float3 objectSpaceNormal = normalize(Normal);
");
            }

            normalMapFunction = normalMapFunction.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += normalMapFunction;

            return shader;
        }
        /// <summary>
        /// Builds CalculateEmissive for the EmissionMap channel. The start is the buffered
        /// EmissionColor, with or without a power of 2.2 on all four components. If the global
        /// illumination flags equal EmissiveIsBlack, the result is forced to zero whatever the map.
        /// Otherwise a set _EmissionMap is sampled at uv0 and multiplied in.
        /// </summary>
        private string AddEmissionMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx emissiveMapEval = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            emissiveMapEval.Channel = "EmissionMap";
            emissiveMapEval.EntryPoint = "CalculateEmissive";
            emissiveMapEval.Name = "EmissiveEval";

            bool bHasMainTex = uMaterial.GetTexture("_MainTex") != null;
            bool bHasEmissionMap = uMaterial.GetTexture("_EmissionMap") != null;

            // https://en.wikipedia.org/wiki/SRGB
            // We force unpack srgb, to better stay cross engines. Some engines will be able to accept color above 1.0f like UE4, Unity.. while others might be clamped 0-1.
            bool bEmissionMapIssRGB = bHasEmissionMap && !uMaterial.GetTexture("_EmissionMap").isDataSRGB ? false : true;
            // An exact equality test, so a flags value that combines EmissiveIsBlack with another
            // bit does not count as no emission.
            bool bNoEmission = uMaterial.globalIlluminationFlags == MaterialGlobalIlluminationFlags.EmissiveIsBlack;

            string emissiveMapFunction = @"
float4 CalculateEmissive()
{
[[APPLYSRGBSAMPLING]]
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYEMISSIVESAMPLING]]
    return emissionColor;
}";
            emissiveMapFunction = ShaderUtils.ApplyAlphaDiscard(bHasMainTex && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), emissiveMapFunction, "AlbedoMap", "Cutoff", "uv0");

            // bEmissionMapIssRGB is false only when an emission map is set and its data is not
            // sRGB; with no map it is true. The power applies to alpha too, so (0.5, 0.5, 0.5, 1)
            // becomes about (0.218, 0.218, 0.218, 1).
            if (bEmissionMapIssRGB)
            {
                // https://en.wikipedia.org/wiki/SRGB
                // We force unpack srgb, to better stay cross engines. Some engines will be able to accept color above 1.0f like UE4, Unity.. while others might be clamped 0-1.
                emissiveMapFunction = emissiveMapFunction.Replace("[[APPLYSRGBSAMPLING]]", @"
    float4 emissionColor = pow(CustomBuffer[0].EmissionColor, 2.2);
");
            }
            else
            {
                emissiveMapFunction = emissiveMapFunction.Replace("[[APPLYSRGBSAMPLING]]", @"
    float4 emissionColor = CustomBuffer[0].EmissionColor;
");
            }

            if (bHasEmissionMap && !bNoEmission)
            {
                emissiveMapFunction = ShaderUtils.InsertBasicSamplerMetadata(emissiveMapFunction, "Cutoff");

                emissiveMapFunction = emissiveMapFunction.Replace("[[APPLYEMISSIVESAMPLING]]", @"
    emissionColor = SAMPLE_TEXTURE2D_LOD(EmissionMapSampler, EmissionMapSamplerSamplerState, uv0, 0) * emissionColor;
");
            }
            else if (bNoEmission)
            {
                // The colour is zeroed after the buffer read, so no emission texture is sampled on
                // this path.
                emissiveMapFunction = emissiveMapFunction.Replace("[[APPLYEMISSIVESAMPLING]]", @"
    emissionColor = half4(0.0f, 0.0f, 0.0f, 0.0f);
");
            }
            else
            {
                // With no map and emission not disabled, the buffered colour is returned as
                // computed above.
                emissiveMapFunction = emissiveMapFunction.Replace("[[APPLYEMISSIVESAMPLING]]", string.Empty);
            }

            emissiveMapFunction = emissiveMapFunction.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += emissiveMapFunction;

            return shader;
        }
        /// <summary>
        /// Builds CalculateParallax for the HeightMap channel. It returns the _ParallaxMap sample
        /// at uv0 in all four components, or a constant 0.5 in each component when no map is set.
        /// </summary>
        private string AddHeightMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx heightMapEvalFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            heightMapEvalFunction.Channel = "HeightMap";
            heightMapEvalFunction.EntryPoint = "CalculateParallax";
            heightMapEvalFunction.Name = "ParallaxEval";

            bool bHasMainTex = uMaterial.GetTexture("_MainTex") != null;
            bool bParallaxMap = uMaterial.GetTexture("_ParallaxMap") != null;

            string heightMapFunction = @"
float4 CalculateParallax()
{
    float4 parallax = float4(0.5f, 0.5f, 0.5f, 0.5f);
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYPARALLAXSAMPLING]]
    return parallax;
}";

            heightMapFunction = ShaderUtils.ApplyAlphaDiscard(bHasMainTex && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), heightMapFunction, "AlbedoMap", "Cutoff", "uv0");

            if (bParallaxMap)
            {
                heightMapFunction = ShaderUtils.InsertBasicSamplerMetadata(heightMapFunction, "Cutoff");

                heightMapFunction = heightMapFunction.Replace("[[APPLYPARALLAXSAMPLING]]", @"
    parallax = SAMPLE_TEXTURE2D_LOD(HeightMapSampler, HeightMapSamplerSamplerState, uv0, 0);
");
            }
            else
            {
                heightMapFunction = heightMapFunction.Replace("[[APPLYPARALLAXSAMPLING]]", string.Empty);
            }

            heightMapFunction = heightMapFunction.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += heightMapFunction;

            return shader;
        }
        /// <summary>
        /// Builds CalculateOcclusion for the OcclusionMap channel, with the same value in all four
        /// components. Without _OcclusionMap the result is 1.
        /// </summary>
        private string AddOcclusionMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx occlusionMapFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            occlusionMapFunction.Channel = "OcclusionMap";
            occlusionMapFunction.EntryPoint = "CalculateOcclusion";
            occlusionMapFunction.Name = "OcclusionEval";

            bool bHasMainTex = uMaterial.GetTexture("_MainTex") != null;
            bool bHasOcclusionMap = uMaterial.GetTexture("_OcclusionMap") != null;

            string occlusionFunction = @"
float4 CalculateOcclusion()
{
    float occlusion = 1;
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYOCCLUSIONSAMPLING]]
    return float4(occlusion, occlusion, occlusion, occlusion);
}";
            occlusionFunction = ShaderUtils.ApplyAlphaDiscard(bHasMainTex && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), occlusionFunction, "AlbedoMap", "Cutoff", "uv0");

            if (bHasOcclusionMap)
            {
                occlusionFunction = ShaderUtils.InsertBasicSamplerMetadata(occlusionFunction, "Cutoff");

                // Only the green component is read, then blended from one towards it by the
                // buffered Occlusion strength. For example, a sample of 0.2 with strength 0.5
                // gives 0.5 + 0.1 = 0.6.
                occlusionFunction = occlusionFunction.Replace("[[APPLYOCCLUSIONSAMPLING]]", @"
    occlusion = SAMPLE_TEXTURE2D_LOD(OcclusionMapSampler, OcclusionMapSamplerSamplerState, uv0, 0).g;
    occlusion = LerpOneTo(occlusion, CustomBuffer[0].Occlusion);
");
            }
            else
            {
                occlusionFunction = occlusionFunction.Replace("[[APPLYOCCLUSIONSAMPLING]]", string.Empty);
            }

            occlusionFunction = occlusionFunction.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += occlusionFunction;

            return shader;
        }

        /// <summary>
        /// Builds CalculateDetailMask for the DetailMaskMap channel. The alpha of the _DetailMask
        /// sample at uv0, not the detail UVs, is copied into all four components, or zero
        /// everywhere when no mask is set.
        /// </summary>
        private string AddDetailMaskMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx detailMaskMapFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            detailMaskMapFunction.Channel = "DetailMaskMap";
            detailMaskMapFunction.EntryPoint = "CalculateDetailMask";
            detailMaskMapFunction.Name = "DetailMaskMapEval";

            bool bHasMainTex = uMaterial.GetTexture("_MainTex") != null;
            bool bHasDetailMaskMap = uMaterial.GetTexture("_DetailMask") != null;

            string detailMaskFunction = @"
float4 CalculateDetailMask()
{
    float4 detailMask = float4(0.0f, 0.0f, 0.0f, 0.0f);
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return detailMask;
}";
            detailMaskFunction = ShaderUtils.ApplyAlphaDiscard(bHasMainTex && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), detailMaskFunction, "AlbedoMap", "Cutoff", "uv0");


            if (bHasDetailMaskMap)
            {
                detailMaskFunction = ShaderUtils.InsertBasicSamplerMetadata(detailMaskFunction, "Cutoff");

                detailMaskFunction = detailMaskFunction.Replace("[[APPLYTEXTURESAMPLING]]", @"
    detailMask = SAMPLE_TEXTURE2D_LOD(DetailMaskMapSampler, DetailMaskMapSamplerSamplerState, uv0, 0).aaaa;
");
            }
            else
            {
                detailMaskFunction = detailMaskFunction.Replace("[[APPLYTEXTURESAMPLING]]", string.Empty);
            }

            detailMaskFunction = detailMaskFunction.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += detailMaskFunction;

            return shader;
        }

        /// <summary>
        /// Builds CalculateDetailAlbedo for the DetailAlbedoMap channel. With no detail texture the
        /// result is zero in every component; a sampled value is returned without any colour-space
        /// change.
        /// </summary>
        private string AddDetailAlbedoMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx detailAlbedoMapFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            detailAlbedoMapFunction.Channel = "DetailAlbedoMap";
            detailAlbedoMapFunction.EntryPoint = "CalculateDetailAlbedo";
            detailAlbedoMapFunction.Name = "DetailAlbedoMapEval";

            bool bHasMainTex = uMaterial.GetTexture("_MainTex") != null;
            bool bHasDetailAlbedoMap = uMaterial.GetTexture("_DetailAlbedoMap") != null;

            string detailAlbedoFunction = @"
float4 CalculateDetailAlbedo()
{
    float4 detail = float4(0, 0, 0, 0);
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return detail;
}";
            detailAlbedoFunction = ShaderUtils.ApplyAlphaDiscard(bHasMainTex && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), detailAlbedoFunction, "AlbedoMap", "Cutoff", "uv0");

            if (bHasDetailAlbedoMap)
            {
                // Detail UVs come from TexCoord1, not uv0. TexCoord1 (0.25, 0.5) with scale (4, 4)
                // and offset (0.1, 0) samples at (1.1, 2.0), so coordinates outside [0,1] depend
                // on the sampler's wrap modes.
                detailAlbedoFunction = detailAlbedoFunction.Replace("[[APPLYTEXTURESAMPLING]]", @"
    float2 detailoffset = CustomBuffer[0].DetailOffset;
    float2 detailscale = CustomBuffer[0].DetailScale;
    float2 detailUV1 = (TexCoord1 * detailscale) + detailoffset;
    
    detail = SAMPLE_TEXTURE2D_LOD(DetailAlbedoMapSampler, DetailAlbedoMapSamplerSamplerState, detailUV1, 0);
");
            }
            else
            {
                detailAlbedoFunction = detailAlbedoFunction.Replace("[[APPLYTEXTURESAMPLING]]", string.Empty);
            }

            detailAlbedoFunction = detailAlbedoFunction.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += detailAlbedoFunction;

            return shader;
        }

        /// <summary>
        /// Builds CalculateDetailNormal for the DetailNormalMap channel. It samples at the same
        /// detail UVs as the detail albedo, unpacks to [-1,1], normalises, and packs back to [0,1]
        /// with alpha 1. Unlike the main normal channel, it stays in the detail map's own tangent
        /// space with no basis conversion. With no map, the zero vector packs to (0.5, 0.5, 0.5,
        /// 1).
        /// </summary>
        private string AddDetailNormalMapShader(string shader, Material uMaterial, MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, bool discardSupported, bool bakeDetailMap = true)
        {
            MutableEvaluationFunctionEx detailNormalMapFunction = sg2PicoMatterMaterialEvaluationShader.CreateEvaluationFunction();
            detailNormalMapFunction.Channel = "DetailNormalMap";
            detailNormalMapFunction.EntryPoint = "CalculateDetailNormal";
            detailNormalMapFunction.Name = "DetailNormalMapEval";
             
            bool bHasMainTex = uMaterial.GetTexture("_MainTex") != null;
            bool bHasDetailNormalMap = uMaterial.GetTexture("_DetailNormalMap") != null;


            string detailNormalMapFunctionText = @"
float4 CalculateDetailNormal()
{
    float3 detailTangentSpaceNormal = float3(0.0f, 0.0f, 0.0f);
[[APPLYBUFFEREDDATA]]
[[APPLYALPHADISCARD]]
[[APPLYTEXTURESAMPLING]]
    return float4((detailTangentSpaceNormal + 1) / 2, 1.0f);
}";
            detailNormalMapFunctionText = ShaderUtils.ApplyAlphaDiscard(bHasMainTex && discardSupported, uMaterial.IsKeywordEnabled("_ALPHATEST_ON"), detailNormalMapFunctionText, "AlbedoMap", "Cutoff", "uv0");

            if (bHasDetailNormalMap)
            {
                detailNormalMapFunctionText = detailNormalMapFunctionText.Replace("[[APPLYTEXTURESAMPLING]]", @"
    float2 detailoffset = CustomBuffer[0].DetailOffset;
    float2 detailscale = CustomBuffer[0].DetailScale;
    float2 detailUV1 = (TexCoord1 * detailscale) + detailoffset;

    detailTangentSpaceNormal = (SAMPLE_TEXTURE2D_LOD(DetailNormalMapSampler, DetailNormalMapSamplerSamplerState, detailUV1, 0).rgb * 2) - 1.0f;
    detailTangentSpaceNormal = normalize(detailTangentSpaceNormal);
");
            }
            else
            {
                detailNormalMapFunctionText = detailNormalMapFunctionText.Replace("[[APPLYTEXTURESAMPLING]]", string.Empty);
            }

            detailNormalMapFunctionText = detailNormalMapFunctionText.Replace("[[APPLYBUFFEREDDATA]]", string.Empty);

            shader += detailNormalMapFunctionText;

            return shader;
        }

        // Unity texture property : Pelretor property map string
        static Dictionary<string, string> supportedTextureProperties
          = new Dictionary<string, string>()
          {
                { "_MainTex", "AlbedoMap" },
                { "_MetallicGlossMap", "MetallicMap" },
                { "_BumpMap", "NormalMap" },
                { "_ParallaxMap", "HeightMap" },
                { "_OcclusionMap", "OcclusionMap" },
                { "_DetailMask", "DetailMaskMap" },
                { "_EmissionMap", "EmissionMap" },
                { "_DetailAlbedoMap", "DetailAlbedoMap" },
                { "_DetailNormalMap", "DetailNormalMap" }
          };
    }
}
