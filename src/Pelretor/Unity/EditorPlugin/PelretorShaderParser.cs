using RenneDex;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    /// <summary>
    /// Holds the state of one parse, shared by every method. Parse reassigns hlslShaderString but
    /// does not clear Includes or Defines, so a second Parse on the same instance starts with the
    /// entries left over from the first.
    /// </summary>
    public class PelretorShaderParser
    {
        /// <summary>
        /// Include paths, exactly as written between the quotes, that have already been handled; a
        /// path seen again is replaced by a skip comment instead of being inserted twice.
        /// </summary>
        public List<string> Includes = new List<string>();
        public List<string> Defines = new List<string>();
        /// <summary>
        /// All scan indices refer to the current contents of this string, and those contents shift
        /// whenever an include is inserted or removed.
        /// </summary>
        public string hlslShaderString = "";

        /// <summary>
        /// Returns true once the pass text has been extracted, preprocessed and rewritten. It
        /// returns false after logging a warning when GetRenderName does not know the shader or
        /// when any step throws. A pass name that is absent makes IndexOf return -1, and the next
        /// IndexOf then throws, so that case also ends in the catch block.
        /// </summary>
        public bool Parse(Shader uShader, Material uMaterial)
        {
            try
            {
                string renderName = GetRenderName(uShader);
                if (string.IsNullOrEmpty(renderName))
                {
                    PelretorLogger.Instance.Log(Category.Warning, "Shader " + uShader.name + " not supported. Skipping exporting material " + uMaterial.name, uMaterial);
                    return false;
                }

                // These lines are only text at the head of the output. ParseIncludesAndDefines
                // scans them first and records them, so they are in Defines before any #if is
                // evaluated.
                List<string> defines = new List<string>() { "#define SHADER_TARGET 60", "#define SHADER_API_D3D11", "#define _NORMALMAP 1", "#define UNITY_NO_DXT5nm 1", "#define _METALLICSPECGLOSSMAP 1", "#define _EMISSION", "#define _OCCLUSIONMAP 1", "#define _DETAIL_SCALED 1" };

                // Either keyword adds _ALPHATEST_ON, which ReplaceAlphaMethods relies on when it
                // rewrites the URP alpha-test condition.
                if (uMaterial.IsKeywordEnabled("_ALPHATEST_ON") || uMaterial.IsKeywordEnabled("_AlphaCutoffEnable"))
                {
                    defines.Add("#define _ALPHATEST_ON 1");
                }

                hlslShaderString = string.Join("\n", defines) + "\n";

                string unityShaderString = System.IO.File.ReadAllText(AssetDatabase.GetAssetPath(uShader));

                // Only the first HLSLINCLUDE block is copied, excluding the keyword and the
                // ENDHLSL that ends it. It is placed before the pass program so its declarations
                // come first.
                if (unityShaderString.Contains("HLSLINCLUDE"))
                {
                    int index = unityShaderString.IndexOf("HLSLINCLUDE", 0) + "HLSLINCLUDE".Length;
                    int endIndex = unityShaderString.IndexOf("ENDHLSL", index);
                    hlslShaderString += unityShaderString.Substring(index, endIndex - index);
                }

                // The pass is found by its Name line, and the first HLSLPROGRAM after that line is
                // used; for "HDRP/Lit" this is the block after Name "GBuffer".
                int passStart = unityShaderString.IndexOf("Name \"" + renderName + "\"", 0);
                int start = unityShaderString.IndexOf("HLSLPROGRAM", passStart) + "HLSLPROGRAM".Length;
                int end = unityShaderString.IndexOf("ENDHLSL", start);
                hlslShaderString += unityShaderString.Substring(start, end - start);

                // The rewrite passes can only match text already in hlslShaderString, so included
                // files must be inlined before them.
                ParseIncludesAndDefines();

                CleanUpSamplers(uMaterial);
                ReplaceAlphaMethods();
                CleanUpADD();
                
                return true;
            }
            catch (Exception e)
            {
                PelretorLogger.Instance.Log(Category.Warning, string.Format("Failed to parse shader {0} in material {1}. Exception: {2}", uShader.name, uMaterial.name, e), uMaterial);
                return false;
            }
        }

        // Helper
        private string GetRenderName(Shader uShader)
        {
            switch (uShader.name)
            {
                case "Universal Render Pipeline/Lit":
                    return "ForwardLit";
                case "HDRP/Lit":
                    return "GBuffer";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Rewrites specific sampling lines to read mip level 0 explicitly through
        /// SAMPLE_TEXTURE2D_X_LOD, but only for textures the material has assigned. Some
        /// replacements also swap in other sampler names and replace scale or strength properties
        /// with CustomBuffer[0] fields. Replace does nothing when the exact text is absent, so a
        /// pipeline whose source differs keeps its original line.
        /// </summary>
        private void CleanUpSamplers(Material uMaterial)
        {
            bool baseMap = uMaterial.HasTexture("_BaseMap") ? uMaterial.GetTexture("_BaseMap") != null : false;
            bool detailAlbedoMap = uMaterial.HasTexture("_DetailAlbedoMap") ? uMaterial.GetTexture("_DetailAlbedoMap") != null : false;
            bool metallicGlossMap = uMaterial.HasTexture("_MetallicGlossMap") ? uMaterial.GetTexture("_MetallicGlossMap") != null : false;
            bool bumpMap = uMaterial.HasTexture("_BumpMap") ? uMaterial.GetTexture("_BumpMap") != null : false;
            bool detailNormalMap = uMaterial.HasTexture("_DetailNormalMap") ? uMaterial.GetTexture("_DetailNormalMap") != null : false;
            bool emissionMap = uMaterial.HasTexture("_EmissionMap") ? uMaterial.GetTexture("_EmissionMap") != null : false;
            bool occlusionMap = uMaterial.HasTexture("_OcclusionMap") ? uMaterial.GetTexture("_OcclusionMap") != null : false;
            bool detailMap = uMaterial.HasTexture("_DetailMap") ? uMaterial.GetTexture("_DetailMap") != null : false;

            if (baseMap)
            {
                hlslShaderString = hlslShaderString.Replace("return half4(SAMPLE_TEXTURE2D(albedoAlphaMap, sampler_albedoAlphaMap, uv));", "return half4(SAMPLE_TEXTURE2D_X_LOD(albedoAlphaMap, sampler_albedoAlphaMap, uv, 0));");
            }

            if(detailAlbedoMap)
            {
                hlslShaderString = hlslShaderString.Replace("half3 detailAlbedo = SAMPLE_TEXTURE2D(_DetailAlbedoMap, sampler_DetailAlbedoMap, detailUv).rgb;", "half3 detailAlbedo = SAMPLE_TEXTURE2D_X_LOD(DetailAlbedoMapSampler, DetailAlbedoMapSamplerSamplerState, detailUv, 0).rgb;");
                hlslShaderString = hlslShaderString.Replace("detailAlbedo = ScaleDetailAlbedo(detailAlbedo, _DetailAlbedoMapScale);", "detailAlbedo = ScaleDetailAlbedo(detailAlbedo, CustomBuffer[0].Detailbaseblend);");
            }

            if(bumpMap)
            {
                hlslShaderString = hlslShaderString.Replace("half4 n = SAMPLE_TEXTURE2D(bumpMap, sampler_bumpMap, uv);", "half4 n = SAMPLE_TEXTURE2D_X_LOD(bumpMap, sampler_bumpMap, uv, 0);");
            }

            // Both variants are tried, as the HDRP and URP notes below mark; only the one present
            // in the text changes.
            if(detailNormalMap)
            {
                // HDRP
                hlslShaderString = hlslShaderString.Replace("half3 detailNormalTS = UnpackNormal(SAMPLE_TEXTURE2D(_DetailNormalMap, sampler_DetailNormalMap, detailUv));", "half3 detailNormalTS = UnpackNormal(SAMPLE_TEXTURE2D_X_LOD(DetailNormalMapSampler, DetailNormalMapSamplerSamplerState, detailUv, 0));");
                // URP
                hlslShaderString = hlslShaderString.Replace("half3 detailNormalTS = UnpackNormalScale(SAMPLE_TEXTURE2D(_DetailNormalMap, sampler_DetailNormalMap, detailUv), _DetailNormalMapScale);", "half3 detailNormalTS = UnpackNormalScale(SAMPLE_TEXTURE2D_X_LOD(DetailNormalMapSampler, DetailNormalMapSamplerSamplerState, detailUv, 0), CustomBuffer[0].Detailnormalblend);");
            }

            if(metallicGlossMap)
            {
                // Replacing the macro definition changes every SAMPLE_METALLICSPECULAR call at
                // once. The spec-gloss and metallic-gloss definitions both end up reading
                // MetallicMapSampler.
                hlslShaderString = hlslShaderString.Replace("#define SAMPLE_METALLICSPECULAR(uv) SAMPLE_TEXTURE2D(_SpecGlossMap, sampler_SpecGlossMap, uv)", "#define SAMPLE_METALLICSPECULAR(uv) SAMPLE_TEXTURE2D_X_LOD(MetallicMapSampler, MetallicMapSamplerSamplerState, uv, 0)\n");
                hlslShaderString = hlslShaderString.Replace("#define SAMPLE_METALLICSPECULAR(uv) SAMPLE_TEXTURE2D(_MetallicGlossMap, sampler_MetallicGlossMap, uv)", "#define SAMPLE_METALLICSPECULAR(uv) SAMPLE_TEXTURE2D_X_LOD(MetallicMapSampler, MetallicMapSamplerSamplerState, uv, 0)\n");
            }

            if (emissionMap)
            {
                hlslShaderString = hlslShaderString.Replace("return SAMPLE_TEXTURE2D(emissionMap, sampler_emissionMap, uv).rgb * emissionColor;", "return SAMPLE_TEXTURE2D_X_LOD(emissionMap, sampler_emissionMap, uv, 0).rgb * emissionColor;\n");
            }

            if (occlusionMap)
            {
                hlslShaderString = hlslShaderString.Replace("half occ = SAMPLE_TEXTURE2D(_OcclusionMap, sampler_OcclusionMap, uv).g;", "half occ = SAMPLE_TEXTURE2D_X_LOD(OcclusionMapSampler, OcclusionMapSamplerSamplerState, uv, 0).g;\n");

                // URP
                hlslShaderString = hlslShaderString.Replace("return LerpWhiteTo(occ, _OcclusionStrength);", "return LerpWhiteTo(occ, CustomBuffer[0].Occlusion);\n");
            }

            if (UnityRenderPipelineIdentifier.IsUnityUsingHDRP())
            {
                hlslShaderString = hlslShaderString.Replace("#define UNITY_TEXTURE2D_X_ARRAY_SUPPORTED", "");
            }
        }

        /// <summary>
        /// Replaces clip, which discards the pixel when its argument is negative, with code that
        /// only sets sg_DiscardValue. The URP bypass condition becomes defined (_ALPHATEST_ON),
        /// which ties that block to the define Parse adds from the material keywords.
        /// </summary>
        private void ReplaceAlphaMethods()
        {
            // The comparison is kept as it was: with alpha 0.3 and alphaCutoff 0.5 the difference
            // is -0.2, so sg_DiscardValue is set, while alpha 0.7 leaves it unchanged.
            hlslShaderString = hlslShaderString.Replace("clip(alpha - 0.0001);", "if(alpha - 0.0001 < 0.0) sg_DiscardValue = true;");
            hlslShaderString = hlslShaderString.Replace("clip(alpha - alphaCutoff);", "if(alpha - alphaCutoff < 0.0) sg_DiscardValue = true;");

            // URP
            hlslShaderString = hlslShaderString.Replace("!defined(SHADERPASS_FORWARD_BYPASS_ALPHA_TEST) && !defined(SHADERPASS_GBUFFER_BYPASS_ALPHA_TEST)", "defined (_ALPHATEST_ON)");
            // fwidth needs screen-space derivatives; putting alpha in its place removes that need
            // from the surrounding expression.
            hlslShaderString = hlslShaderString.Replace("fwidth(alpha)", "alpha");
            hlslShaderString = hlslShaderString.Replace("clip(alpha - cutoff);", "if (alpha - cutoff < 0.0) sg_DiscardValue = true;");
            hlslShaderString = hlslShaderString.Replace("(_AlphaToMaskAvailable != 0.0)", "true"); 
        }

        /// <summary>
        /// Deletes the listed ADD_* macro definitions, rewrites a set of exact lines, and then
        /// unwraps every remaining use, so ADD_IDX(_Color) becomes _Color. The definitions go first
        /// because otherwise the unwrap loops would turn "#define ADD_IDX(Name) Name" into "#define
        /// Name Name".
        /// </summary>
        private void CleanUpADD()
        {
            // Each alternative definition of ADD_FUNC_SUFFIX and ADD_NORMAL_FUNC_SUFFIX is listed
            // separately because Replace needs the exact text.
            hlslShaderString = hlslShaderString.Replace("#define ADD_IDX(Name) Name", "");
            hlslShaderString = hlslShaderString.Replace("#define ADD_ZERO_IDX(Name) Name", "");
            hlslShaderString = hlslShaderString.Replace("#define ADD_FUNC_SUFFIX(Name) Name", "");
            hlslShaderString = hlslShaderString.Replace("#define ADD_FUNC_SUFFIX(Name) MERGE_NAME(Name, Bias)", "");
            hlslShaderString = hlslShaderString.Replace("#define ADD_FUNC_SUFFIX(Name) MERGE_NAME(Name, Lod)", "");
            hlslShaderString = hlslShaderString.Replace("#define ADD_NORMAL_FUNC_SUFFIX(Name) Name", "");
            hlslShaderString = hlslShaderString.Replace("#define ADD_NORMAL_FUNC_SUFFIX(Name) MERGE_NAME(Name, RGB)", "");
            hlslShaderString = hlslShaderString.Replace("#define ADD_NORMAL_FUNC_SUFFIX(Name) MERGE_NAME(Name, AG)", "");

            // The replacements below turn a comparison of whole vectors into one scalar test on
            // summed components, so every component takes the same branch. For n = (-0.3, 0.5) the
            // sum is 0.2, so t is added to both x and y.
            hlslShaderString = hlslShaderString.Replace("return n.xy + (n.xy >= 0.0 ? t : -t);", "return n.xy + ((n.x + n.y) >= 0.0 ? t : -t);");
            hlslShaderString = hlslShaderString.Replace("n.xy += n.xy >= 0.0 ? -t.xx : t.xx;", "n.xy += ((n.x + n.y) >= 0.0 ? -t.xx : t.xx);");
            // Spreads the scalar expression over x, y and z with \r\n breaks. The replacement on
            // the last of these lines matches exactly this result and reduces it to return x;.
            hlslShaderString = hlslShaderString.Replace("return (x < 0.00003051757) ? (log2(0.00001525878 + x * 0.5) + 9.72) / 17.52 : (log2(x) + 9.72) / 17.52;", "return half3((x.x < 0.00003051757) ? (log2(0.00001525878 + x.x * 0.5) + 9.72) / 17.52 : (log2(x.x) + 9.72) / 17.52,\r\n        (x.y < 0.00003051757) ? (log2(0.00001525878 + x.y * 0.5) + 9.72) / 17.52 : (log2(x.y) + 9.72) / 17.52,\r\n        (x.z < 0.00003051757) ? (log2(0.00001525878 + x.z * 0.5) + 9.72) / 17.52 : (log2(x.z) + 9.72) / 17.52);");
            hlslShaderString = hlslShaderString.Replace("return (x <= 0.0031308 ? (x * 12.9232102) : 1.055 * pow(x, 1.0 / 2.4) - 0.055);", "return (x.x + x.y + x.z) <= 0.0031308 ? half3(x.x * 12.9232102, x.y * 12.9232102, x.z * 12.9232102) : half3(1.055 * pow(x.x, 1.0 / 2.4) - 0.055, 1.055 * pow(x.y, 1.0 / 2.4) - 0.055, 1.055 * pow(x.z, 1.0 / 2.4) - 0.055);");
            hlslShaderString = hlslShaderString.Replace("real2 linearRGB    = (c <= 0.04045) ? linearRGBLo : linearRGBHi;", "real2 linearRGB    = (c.x + c.y <= 0.04045) ? linearRGBLo : linearRGBHi;");
            hlslShaderString = hlslShaderString.Replace("real3 linearRGB    = (c <= 0.04045) ? linearRGBLo : linearRGBHi;", "real3 linearRGB    = (c.x + c.y + c.z <= 0.04045) ? linearRGBLo : linearRGBHi;");
            hlslShaderString = hlslShaderString.Replace("real2 sRGB   = (c <= 0.0031308) ? sRGBLo : sRGBHi;", "real2 sRGB   = (c.x + c.y <= 0.0031308) ? sRGBLo : sRGBHi;");
            // For c = (0.001, 0.002, 0.0005) the sum is 0.0035, which is above 0.0031308, so
            // sRGBHi is taken for all three channels.
            hlslShaderString = hlslShaderString.Replace("real3 sRGB   = (c <= 0.0031308) ? sRGBLo : sRGBHi;", "real3 sRGB   = (c.x + c.y + c.z <= 0.0031308) ? sRGBLo : sRGBHi;");
            hlslShaderString = hlslShaderString.Replace("float3 rbminmax = (dir > 0.0) ? rbmax : rbmin;", "float3 rbminmax = ((dir.x + dir.y + dir.z) > 0.0) ? rbmax : rbmin;");
            // The statement is deleted outright, so edgesOutsideXYZ_triangleOutsideW keeps the
            // value it had before this line.
            hlslShaderString = hlslShaderString.Replace("edgesOutsideXYZ_triangleOutsideW = edgesOutsideXYZ_triangleOutsideW || bool4(edgesOutside.xyz, all(pointsOutside));", "");
            hlslShaderString = hlslShaderString.Replace("float3 boxMinMax = (reflectionWS > 0.0f) ? boxMax.xyz : boxMin.xyz;", "float3 boxMinMax = ((reflectionWS.x + reflectionWS.y + reflectionWS.z) > 0.0f) ? boxMax.xyz : boxMin.xyz;");
            // The search text equals the expansion produced earlier in this method, so whenever
            // that expansion happens it ends as return x;.
            hlslShaderString = hlslShaderString.Replace("return half3((x.x < 0.00003051757) ? (log2(0.00001525878 + x.x * 0.5) + 9.72) / 17.52 : (log2(x.x) + 9.72) / 17.52,\r\n        (x.y < 0.00003051757) ? (log2(0.00001525878 + x.y * 0.5) + 9.72) / 17.52 : (log2(x.y) + 9.72) / 17.52,\r\n        (x.z < 0.00003051757) ? (log2(0.00001525878 + x.z * 0.5) + 9.72) / 17.52 : (log2(x.z) + 9.72) / 17.52);", "return x;");

            // Each pass removes the first ')' after the name before removing the name itself,
            // because removing the later position first leaves index valid. Nested parentheses are
            // not counted. If no ')' follows, IndexOf gives -1, Remove throws, and Parse reports
            // the failure.
            while (hlslShaderString.Contains("ADD_IDX("))
            {
                int index = hlslShaderString.IndexOf("ADD_IDX(", 0);
                int endidx = hlslShaderString.IndexOf(")", index);
                hlslShaderString = hlslShaderString.Remove(endidx, 1);
                hlslShaderString = hlslShaderString.Remove(index, "ADD_IDX(".Length);
            }

            while (hlslShaderString.Contains("ADD_ZERO_IDX("))
            {
                int index = hlslShaderString.IndexOf("ADD_ZERO_IDX(", 0);
                int endidx = hlslShaderString.IndexOf(")", index);
                hlslShaderString = hlslShaderString.Remove(endidx, 1);
                hlslShaderString = hlslShaderString.Remove(index, "ADD_ZERO_IDX(".Length);
            }

            // Because the first ')' after the name is removed, a call written
            // ADD_FUNC_SUFFIX(Foo)(a) becomes Foo(a).
            while (hlslShaderString.Contains("ADD_FUNC_SUFFIX("))
            {
                int index = hlslShaderString.IndexOf("ADD_FUNC_SUFFIX(", 0);
                int endidx = hlslShaderString.IndexOf(")", index);
                hlslShaderString = hlslShaderString.Remove(endidx, 1);
                hlslShaderString = hlslShaderString.Remove(index, "ADD_FUNC_SUFFIX(".Length);
            }

            while (hlslShaderString.Contains("ADD_NORMAL_FUNC_SUFFIX("))
            {
                int index = hlslShaderString.IndexOf("ADD_NORMAL_FUNC_SUFFIX(", 0);
                int endidx = hlslShaderString.IndexOf(")", index);
                hlslShaderString = hlslShaderString.Remove(endidx, 1);
                hlslShaderString = hlslShaderString.Remove(index, "ADD_NORMAL_FUNC_SUFFIX(".Length);
            }
        }

        /**
        * Helper functions for removing unused code
        */

        private int GetValueFromDefine(string define)
        {
            // Returns the integer after the single space of a string recorded in Defines, or -1
            // otherwise. With "SHADER_TARGET 60" recorded, passing "SHADER_TARGET 60" gives 60,
            // while passing "SHADER_TARGET" gives -1.
            if (FindDefine(define))
            {
                string[] split = define.Split(' ');
                if (split.Length == 2)
                {
                    int value = 0;
                    bool ok = int.TryParse(split[1], out value);
                    if (ok)
                    {
                        return value;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Reads one macro name starting at parameterStart. It skips spaces and '(' characters,
        /// then collects characters until a newline, '|', '&amp;', space, ')' or endOfLine. The
        /// returned index is the name's last character when a newline, '|', '&amp;' or space
        /// stopped the read, and one past the ')' when a ')' did. For "defined(_EMISSION) || X"
        /// read after "defined", parameter is "_EMISSION" and the result is the space after ')'.
        /// </summary>
        private int GetIfParameter(int current_start, int parameterStart, int endOfLine, out string parameter)
        {
            int index = parameterStart;
            char check = ' ';
            int start_index = 0; // Start index of parameter first encounter is the set start_index
            while (index < endOfLine)
            {
                check = hlslShaderString[index];
                if (check == ' ')
                {

                }
                else if (check == '(')
                {

                }
                else
                {
                    break;
                }

                index++;
            }

            start_index = index;
            parameter = "";
            for (; index < endOfLine; index++)
            {
                check = hlslShaderString[index];
                if (check == '\n')
                {                    
                    index--;
                    break;
                }
                else if (check == '|')
                {
                    index--;
                    break;
                }
                else if (check == '&')
                {
                    index--;
                    break;
                }
                else if (check == ')')
                {
                    index++;

                    break;
                }
                else if (check == ' ')
                {
                    index--;
                    break;
                }

                parameter += hlslShaderString[index];
            }


            return index;
        }

        /// <summary>
        /// Finds the #endif that closes the current block and returns its last character, or the
        /// string length when there is none. Nested #if lines raise the depth;
        /// FetchPreProcessorCommand reports #ifdef and #ifndef as #if, so they are counted too. Any
        /// include in the skipped text is replaced by a skip comment.
        /// </summary>
        private int FindExitEndIf(int current_start)
        {
            int numOfIfs = 1;
            for (int index = current_start; index < hlslShaderString.Length; index++)
            {
                if (hlslShaderString[index] == ' ')
                {
                    current_start = index + 1;
                    continue;
                }

                if (hlslShaderString[index] == '\n')
                {
                    current_start = index + 1;
                    continue;
                }

                string x = hlslShaderString.Substring(current_start, index - current_start + 1);

                if (x == "//")
                {
                    // skip comment
                    index = hlslShaderString.IndexOf("\n", current_start);
                    current_start = index + 1;
                }
                else if (x == "/*")
                {
                    index = hlslShaderString.IndexOf("*/", index);
                    current_start = index + 1;
                }
                else if (hlslShaderString[index] == '#')
                {
                    // Preprocessor command
                    index = FetchPreProcessorCommand(index, out x);

                    if (x == "#endif")
                    {
                        numOfIfs--;
                        if (numOfIfs == 0)
                        {
                            // Found you
                            return index;
                        }
                    }
                    else if (x == "#if")
                    {
                        numOfIfs++;
                        current_start = index + 1;
                    }
                    else if (x == "#include")
                    {
                        // RemoveInclude rewrites from current_start, so scanning resumes there and
                        // reads the inserted text, which begins with a newline.
                        RemoveInclude(current_start, index);
                        index = current_start - 1;
                    }
                }
            }

            return hlslShaderString.Length;
        }

        /// <summary>
        /// Returns the first ')' met while no '(' seen in this scan is still open, or oldScopeEnd
        /// if none comes first. Scanning "a(b))" from 'a' returns the second ')'. A starting '(' is
        /// counted too, so the ')' that closes it only brings the count back to zero.
        /// </summary>
        private int FetchScopeEnd(int current_Index, int oldScopeEnd)
        {
            int openScope = 0;
            for (; current_Index < oldScopeEnd; current_Index++)
            {
                if (hlslShaderString[current_Index] == '(')
                {
                    openScope++;
                    continue;
                }
                if (hlslShaderString[current_Index] == ')')
                {
                    if (openScope == 0)
                    {
                        return current_Index;
                    }
                    else
                    {
                        openScope -= 1;
                    }
                }
            }

            return oldScopeEnd;
        }

        /// <summary>
        /// Builds the directive word from currentIndex, skipping spaces, and returns the index of
        /// its last character as soon as the word matches a listed directive. A newline stops the
        /// read with a partial word that matches no caller's case. "#if" matches after three
        /// characters, so "#ifdef X" returns "#if" with the index on 'f', leaving "def X" for
        /// ReadIfStatement.
        /// </summary>
        private int FetchPreProcessorCommand(int currentIndex, out string command)
        {
            string[] commands = { "#define", "#elif", "#else", "#endif", "#error", "#if", "#ifdef", "#ifndef", "#include", "#line", "#pragma", "#undef" };
            command = "";
            for (var index = currentIndex; index < hlslShaderString.Length; index++)
            {
                if (hlslShaderString[index] == ' ')
                    continue;
                else if (hlslShaderString[index] == '\n')
                {
                    return index;
                }

                command += hlslShaderString[index];

                for (int j = 0; j < commands.Length; j++)
                {
                    var c = commands[j];
                    if (command == c)
                    {
                        return index;
                    }
                }
            }

            return hlslShaderString.Length;
        }

        /// <summary>
        /// Evaluates an #if or #elif condition against Defines. It skips leading spaces and '('
        /// characters, reads one operand by its prefix, then recurses after each || or &amp;&amp;
        /// and combines the results with |= or &amp;=. The out parameterEnd is always set to the
        /// final line end, where callers take the body to begin.
        /// </summary>
        private bool ReadIfStatement(int current_start, int endOfLine, out int parameterEnd)
        {
            parameterEnd = 0;
            bool foundDefine = false;
            // Fetch parameter

            // Read Until character
            int index = 0;
            while (index < endOfLine)
            {
                if (hlslShaderString[current_start] == ' ')
                {
                    current_start++;
                }
                else if(hlslShaderString[current_start] == '(')
                {
                    endOfLine = FetchScopeEnd(current_start, endOfLine);
                    current_start++;
                }
                else
                {
                    break;
                }
                
                index++;
            }

            string parameter = "";
            // Longer prefixes are tried first: "defined" before "def" and "!defined" before "!".
            // This keeps "defined(X)" from being read as "def" followed by "ined(X)".
            if (hlslShaderString.Substring(current_start, "defined".Length) == "defined")
            {
                int start_index = current_start + "defined".Length;
                parameterEnd = GetIfParameter(current_start, start_index, endOfLine, out parameter);

                foundDefine = FindDefine(parameter);
            }
            else if (hlslShaderString.Substring(current_start, "!defined".Length) == "!defined")
            {
                int start_index = current_start + "!defined".Length;
                parameterEnd = GetIfParameter(current_start, start_index, endOfLine, out parameter);

                foundDefine = !FindDefine(parameter);
            }
            else if (hlslShaderString.Substring(current_start, "ndef".Length) == "ndef")
            {
                int start_index = current_start + "ndef".Length;
                parameterEnd = GetIfParameter(current_start, start_index, endOfLine, out parameter);

                foundDefine = !FindDefine(parameter);
            }
            else if (hlslShaderString.Substring(current_start, "def".Length) == "def")
            {
                int start_index = current_start + "def".Length;
                parameterEnd = GetIfParameter(current_start, start_index, endOfLine, out parameter);

                foundDefine = FindDefine(parameter);
            }
            else if (hlslShaderString.Substring(current_start, "!".Length) == "!")
            {
                int start_index = current_start + "!".Length;
                parameterEnd = GetIfParameter(current_start, start_index, endOfLine, out parameter);

                foundDefine = !FindDefine(parameter);
            }
            else
            {
                int start_index = current_start;
                parameterEnd = GetIfParameter(current_start, start_index, endOfLine, out parameter);

                foundDefine = FindDefine(parameter);
            }

            // The recursive call consumes the rest of the line, so everything after an operator is
            // combined as one value. With A recorded and B not, "defined(A) || defined(B)" gives
            // true, and "defined(A) && defined(B)" gives false.
            for (int i = parameterEnd; i < endOfLine; i++)
            {                
                if (hlslShaderString.Substring(i, "||".Length) == "||")
                {
                    bool newStatment = ReadIfStatement(i + "||".Length, endOfLine, out parameterEnd);

                    i = parameterEnd;
                    foundDefine |= newStatment;
                }
                else if (hlslShaderString.Substring(i, "&&".Length) == "&&")
                {                   
                    bool newStatment = ReadIfStatement(i + "&&".Length, endOfLine, out parameterEnd);
                    i = parameterEnd;
                    foundDefine &= newStatment;
                }
            }

            parameterEnd = endOfLine;
            return foundDefine;
        }
    
        /// <summary>
        /// Handles one conditional block whose condition starts just past the "#if" word. It
        /// returns where the caller continues, normally the last character of the closing #endif. A
        /// true condition parses the body through ParseScope. A false one scans without recording
        /// anything until, at depth one, an #endif closes the block, or an #elif that holds or an
        /// #else has its body parsed.
        /// </summary>
        private int ReadIfStatementAndBody(int current_start)
        {
            int endOfLine = hlslShaderString.IndexOf('\n', current_start);
            int parameterEnd = 0;
            bool ifStatement = ReadIfStatement(current_start, endOfLine, out parameterEnd);

            if (!ifStatement)
            {
                // Skip to else if or else or endIf
                int numOfIfs = 1;
                // numOfIfs counts this block as one and rises for each nested #if, so #elif and
                // #else are acted on only when they belong to this block.
                for (int index = parameterEnd; index < hlslShaderString.Length; index++)
                {
                    if (hlslShaderString[index] == ' ')
                    {
                        current_start = index + 1;
                        continue;
                    }

                    if (hlslShaderString[index] == '\n')
                    {
                        current_start = index + 1;
                        continue;
                    }

                    string x = hlslShaderString.Substring(current_start, index - current_start + 1);

                    if (x == "//")
                    {
                        // skip comment
                        index = hlslShaderString.IndexOf("\n", current_start);
                        // The index is set one before the newline so that the loop's increment
                        // lands on it, which resets current_start for the next line.
                        current_start = index = index - 1;
                    }
                    else if (x == "/*")
                    {
                        // skip comment
                        index = hlslShaderString.IndexOf("*/", index);
                        current_start = index + 1;
                    }
                    else if (hlslShaderString[index] == '#')
                    {
                        // Preprocessor command
                        index = FetchPreProcessorCommand(index, out x);

                        if (x == "#endif")
                        {
                            numOfIfs--;
                            if (numOfIfs == 0)
                            {
                                // Found you
                                return index;
                            }
                        }
                        else if (x == "#elif")
                        {
                            if (numOfIfs == 1)
                            {
                                // The #elif condition runs from just after its word to the end of
                                // its line; when it holds, its body is parsed and the block ends
                                // there.
                                endOfLine = hlslShaderString.IndexOf('\n', index);
                                bool newIf = ReadIfStatement(index + 1, endOfLine, out parameterEnd);
                                if (newIf)
                                {
                                    // parse scope
                                    parameterEnd = ParseScope(parameterEnd);
                                    
                                    return parameterEnd;
                                }
                                else
                                {                                                                                                        
                                    // The six characters ending at parameterEnd are compared with
                                    // "#endif". On a match the block ends; otherwise scanning
                                    // resumes at parameterEnd to look for the next #elif, #else or
                                    // #endif.
                                    string endifTest = hlslShaderString.Substring(parameterEnd - "#endif".Length + 1, "#endif".Length);
                                    if (endifTest == "#endif")
                                    {
                                        //#elif(0)
                                        //#elif(0)
                                        //#endif
                                        return parameterEnd;
                                    }
                                    else
                                    {
                                        // #elif(0)
                                        // #elif(1)
                                        current_start = index = parameterEnd;
                                    }                                    
                                }
                            }
                        }
                        else if (x == "#else")
                        {
                            if (numOfIfs == 1)
                            {
                                // Parse else statment
                                // #if (0)
                                // #else

                                // Be able to exit if it contained an endif
                                // #if (0)
                                // #else
                                //      #if (0)
                                //      #else

                                //      #endif
                                // #endif

                                // 1. Fetch else scope
                                parameterEnd = ParseScope(index);

                                // ParseScope returns the last character of the #endif it stops on:
                                // for an #endif starting at 100 it returns 105, and Substring(100,
                                // 6) is "#endif". When the returned index does not end such a
                                // word, FindExitEndIf continues to this block's #endif.
                                string endifTest = hlslShaderString.Substring(parameterEnd - "#endif".Length + 1, "#endif".Length);
                                if (endifTest == "#endif")
                                {
                                    // Everything is okay!         
                                    //#if(0) 
                                    //#else
                                    //#endif
                                    return parameterEnd;
                                }

                                parameterEnd = FindExitEndIf(parameterEnd);                                
                                return parameterEnd;
                            }
                        }
                        else if (x == "#if")
                        {
                            numOfIfs++;
                        }
                        else if (x == "#include")
                        {
                            // An include in a branch not taken is replaced by a skip comment, and
                            // the scan restarts from that line.
                            RemoveInclude(current_start, index);
                            index = current_start = current_start - 1;
                        }
                        else
                        {
                            // search again
                            current_start = index;
                        }
                    }
                }
            }
            else
            {
                // Found body, Parse scope!               
                parameterEnd = ParseScope(parameterEnd);
            }

            return parameterEnd;
        }

        /// <summary>
        /// Replaces the text from current_start through the closing quote of the path with a
        /// comment naming the path; anything after the quote stays. The inserted text begins and
        /// ends with a newline, so #include "A.hlsl" becomes its own line reading // file: A.hlsl,
        /// will be skipped.
        /// </summary>
        private void RemoveInclude(int current_start, int index)
        {
            int startName = hlslShaderString.IndexOf('"', index) + 1;
            int endName = hlslShaderString.IndexOf('"', startName);
            string include = hlslShaderString.Substring(startName, endName - startName);
            string include_text = "\n// file: " + include + ", will be skipped\n";
            hlslShaderString = hlslShaderString.Remove(current_start, endName - current_start + 1);
            hlslShaderString = hlslShaderString.Insert(current_start, include_text);
        }


        /// <summary>
        /// Inlines the quoted file the first time its path appears; a repeated path goes to
        /// RemoveInclude. The path is passed unchanged to File.Exists and File.ReadAllText, so a
        /// relative path resolves against the current working directory. A missing file is still
        /// added to Includes and replaced by a one-line comment.
        /// </summary>
        private void ReadIncludeStatement(int current_start, int index)
        {
            int startName = hlslShaderString.IndexOf('"', index) + 1;
            int endName = hlslShaderString.IndexOf('"', startName);
            string include = hlslShaderString.Substring(startName, endName - startName);

            if (Includes.Contains(include))
            {
                RemoveInclude(current_start, index);
            }
            else
            {
                Includes.Add(include);

                string include_text = "";
                if (System.IO.File.Exists(include))
                {
                    include_text = System.IO.File.ReadAllText(include) + "\n";
                }
                else
                {
                    include_text = "// Include not found - Removed\n";
                }

                // The prefix comments out the directive. After the 13-character insertion,
                // startName still falls on the same line, so the newline found from it ends that
                // line and the file text goes right after it.
                hlslShaderString = hlslShaderString.Insert(current_start, "// included: ");
                int endline = hlslShaderString.IndexOf('\n', startName);
                hlslShaderString = hlslShaderString.Insert(endline + 1, include_text);
            }            
        }

        /// <summary>
        /// Compares the parameter, case-sensitively, with each entry; an entry stored with a
        /// value, such as "SHADER_TARGET 60", matches that full text or its bare name.
        /// </summary>
        private bool FindDefine(string define)
        {
            for (int i = 0; i < Defines.Count; i++)
            {
                if (IsDefineNamed(Defines[i], define))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True when entry is name itself, or name followed by its value, as "SHADER_TARGET 60" is
        /// for "SHADER_TARGET".
        /// </summary>
        private static bool IsDefineNamed(string entry, string name)
        {
            return entry == name || entry.StartsWith(name + " ");
        }


        private int ParseScope(int current_start)
        {
            for (int index = current_start; index < hlslShaderString.Length; index++)
            {
                if (hlslShaderString[index] == '\n')
                {
                    current_start = index + 1;
                    continue;
                }

                if (hlslShaderString[index] == ' ')
                {
                    current_start = index + 1;
                    continue;
                }

                string x = hlslShaderString.Substring(current_start, index - current_start + 1);

                if(x == "//")
                {
                    // skip comment
                    index = hlslShaderString.IndexOf("\n", current_start);
                    current_start = index = index - 1;
                }
                else if(x == "/*")
                {
                    // skip comment
                    index = hlslShaderString.IndexOf("*/", index);
                    current_start = index + 1;
                }
                else if(hlslShaderString[index] == '#')
                {
                    // Preprocessor command
                    index = FetchPreProcessorCommand(index, out x);

                    if(x == "#define")
                    {
                        int endOfLine = hlslShaderString.IndexOf('\n', index);
                        int diff = endOfLine - index;
                        // index rests on the directive's last letter, so index + 2 skips that
                        // letter and one space, and the substring ends before the newline:
                        // "#define _EMISSION\n" yields "_EMISSION".
                        string define = hlslShaderString.Substring(index + 2, diff - 2);
                        Defines.Add(define);
                        index = endOfLine;
                        current_start = index + 1;
                    }
                    else if(x == "#pragma")
                    {
                        int endOfLine = hlslShaderString.IndexOf('\n', index);
                        int diff = endOfLine - index;
                        string command = hlslShaderString.Substring(index + 2, diff - 2);
                        Defines.Add(command);
                        current_start = index = endOfLine;
                    }
                    else if(x == "#undef")
                    {
                        int endOfLine = hlslShaderString.IndexOf('\n', index);
                        int diff = endOfLine - index;
                        string define = hlslShaderString.Substring(index + 2, diff - 2);
                        Defines.RemoveAll(d => IsDefineNamed(d, define));
                        current_start = index = endOfLine;
                    }
                    else if(x == "#include")
                    {
                        // Restarting at current_start - 1 rereads the line, which now starts with
                        // "// included: ". The scan skips it as a comment and continues into the
                        // inserted file text, so includes inside that file are expanded too.
                        ReadIncludeStatement(current_start, index);
                        index = current_start - 1;
                    }
                    else if(x == "#if")
                    {
                        int endIndex = ReadIfStatementAndBody(index + 1);
                        current_start = index = endIndex;
                    }
                    else if(x == "#else")
                    {
                        // skip to #endif                        
                        return FindExitEndIf(index);
                    }
                    else if (x == "#elif" )
                    {
                        // skip to #endif                        
                        return FindExitEndIf(index);
                    }
                    else if(x == "#endif")
                    {                        
                        return index;
                    }
                    else
                    {
                        current_start = index;
                    }
                }                
            }

            return hlslShaderString.Length;
        }

        /// <summary>
        /// Runs once from Parse over the whole string and records and inlines as ParseScope does.
        /// With no enclosing block, any #else, #elif or #endif met here is passed over. Each #if
        /// goes to ReadIfStatementAndBody, and the fixed #define lines at the head of the text are
        /// already in Defines when it does.
        /// </summary>
        private void ParseIncludesAndDefines()
        {
            int current_start = 0;
            // Length is read again on each iteration, so inserted include text is scanned and
            // removed text shortens the walk.
            for (int index = 0; index < hlslShaderString.Length; index++)
            {
                if (hlslShaderString[index] == '\n')
                {
                    current_start = index + 1;
                    continue;
                }

                if(hlslShaderString[index] == ' ')
                {
                    current_start = index + 1;
                    continue;
                }

                string x = hlslShaderString.Substring(current_start, index - current_start + 1);

                if(x == "//")
                {
                    // skip comment
                    index = hlslShaderString.IndexOf("\n", current_start);
                    current_start = index = index - 1;
                    continue;
                }
                else if(x == "/*")
                {
                    // skip comment
                    index = hlslShaderString.IndexOf("*/", index);
                    current_start = index + 1;
                }

                if (hlslShaderString[index] == '#')
                {
                    // Preprocessor command
                    index = FetchPreProcessorCommand(index, out x);

                    if (x == "#define")
                    {
                        int endOfLine = hlslShaderString.IndexOf('\n', index);
                        int diff = endOfLine - index; 
                        string define = hlslShaderString.Substring(index + 2, diff - 2);
                        Defines.Add(define);
                        index = endOfLine;
                        current_start = index + 1;
                    }
                    else if (x == "#pragma")
                    {
                        int endOfLine = hlslShaderString.IndexOf('\n', index);
                        int diff = endOfLine - index;
                        string command = hlslShaderString.Substring(index + 2, diff - 2);
                        Defines.Add(command);
                        current_start = index = endOfLine;
                    }
                    else if (x == "#undef")
                    {
                        int endOfLine = hlslShaderString.IndexOf('\n', index);
                        int diff = endOfLine - index;
                        string define = hlslShaderString.Substring(index + 2, diff - 2);
                        Defines.RemoveAll(d => IsDefineNamed(d, define));
                        current_start = index = endOfLine;
                    }
                    else if (x == "#include")
                    {
                        ReadIncludeStatement(current_start, index);
                        index = current_start - 1;
                    }
                    else if(x == "#if")
                    {                       
                        int endIndex = ReadIfStatementAndBody(index + 1);
                        current_start = index = endIndex;
                    }
                    else
                    {
                        current_start = index;
                    }
                }
            }
        }
    }
}
