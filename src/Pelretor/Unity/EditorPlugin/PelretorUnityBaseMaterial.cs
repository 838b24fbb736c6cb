/*
 * Describes engine materials to the simplification tool as evaluation shaders, and picks the
 * exporter that matches the active render pipeline. A caller gets a concrete exporter from
 * CreateForThisPipeline and calls ExportEvaluationShaders on it. The protected helpers build the
 * pieces of one evaluation shader: a constant-data field with a matching header struct, geometry
 * attributes, and texture samplers. The wrap and filter converters translate engine texture
 * settings into sampler settings. Each helper adds new objects to the shader passed to it and
 * keeps no state between calls.
 */
using global::Pelretor.JALNORO.material.picomatter;
using RenneDex;
using System;
using System.Linq;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public abstract class PelretorUnityBaseMaterial
    {
        /// <summary>
        /// Each pipeline-specific subclass writes the evaluation shaders for the prefab's materials
        /// into the given scene and pipeline.
        /// </summary>
        public abstract void ExportEvaluationShaders(GameObject prefabGameObject, global::Pelretor.JALNORO.scene.MutableScene sg2Scene, spPipeline sgPipeline);

        public static PelretorUnityBaseMaterial CreateForThisPipeline()
        {
            // URP is checked before HDRP, and any other pipeline falls back to the built-in
            // Standard exporter.
            if (UnityRenderPipelineIdentifier.IsUnityUsingURP())
                return new PelretorURP();
            else if (UnityRenderPipelineIdentifier.IsUnityUsingHDRP())
                return new PelretorHDRP();
            else
                return new PelretorStandard();
        }

        protected global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode GetWrap(TextureWrapMode unityWrap)
        {
            // The default is ClampToBorder, so any wrap mode not matched below also ends up as
            // ClampToBorder.
            global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode moduleId = global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode.ClampToBorder;
            if (unityWrap == UnityEngine.TextureWrapMode.Clamp)
            {
                moduleId = global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode.ClampToBorder;
            }
            else if (unityWrap == UnityEngine.TextureWrapMode.Repeat)
            {
                moduleId = global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode.Repeat;
            }
            else if (unityWrap == UnityEngine.TextureWrapMode.Mirror || unityWrap == UnityEngine.TextureWrapMode.MirrorOnce)
            {
                // Both Mirror and MirrorOnce map to the single Mirror address mode.
                moduleId = global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode.Mirror;
            }

            return moduleId;
        }

        protected global::Pelretor.JALNORO.material.picomatter.ESamplerFilter GetFilter(UnityEngine.FilterMode filterMode)
        {
            // Only Point maps to Nearest; Bilinear and Trilinear both map to Linear.
            return filterMode == UnityEngine.FilterMode.Point ? global::Pelretor.JALNORO.material.picomatter.ESamplerFilter.Nearest : global::Pelretor.JALNORO.material.picomatter.ESamplerFilter.Linear;
        }

        protected void CreateEvaluationShaderHeader(MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, int materialIndex, string[] headerAttributes, float[] values)
        {
            // Each float takes four bytes, so five values give a 20-byte buffer holding their raw
            // bit patterns in order.
            byte[] byteValues = new byte[values.Length * sizeof(float)];
            Buffer.BlockCopy(values, 0, byteValues, 0, byteValues.Length);
            ReadOnlySpan<byte> materialUniformColor = new ReadOnlySpan<byte>(byteValues);

            global::Pelretor.JALNORO.material.picomatter.MutableCustomFieldEx geometryFieldMaterialUniformColor = sg2PicoMatterMaterialEvaluationShader.CreateCustomField();
            // The field name includes materialIndex, so each material's constant data gets its own
            // distinct name.
            geometryFieldMaterialUniformColor.Name = $"ConstantDataFields_{materialIndex}";
            // The field is sized to the byte length first, so the view taken next is large enough
            // for the span copy, which throws if its destination is too short.
            geometryFieldMaterialUniformColor.Data.Resize((uint)materialUniformColor.Length);
            var dataView = geometryFieldMaterialUniformColor.Data.GetDataView(0u, 0u);
            materialUniformColor.CopyTo(dataView);

            // Attributes are joined with ";\n" and one more ";" closes the last one, so {"float4
            // Color", "float Metallic"} becomes "float4 Color;\nfloat Metallic;". The byte layout
            // of values has to follow the order and types of these declarations.
            string headerText = $@"
                    struct SceneStruct
                    {{
                        {string.Join(";\n", headerAttributes)};
                    }};";

            global::Pelretor.JALNORO.material.picomatter.MutableCodeSnippetEx headerCodeSnippet = sg2PicoMatterMaterialEvaluationShader.CreateCodeSnippet();
            headerCodeSnippet.Name = "HeaderCodeSnippet";
            headerCodeSnippet.Code = headerText;
            // The snippet is created and then registered as the shader's header by Id, so
            // SceneStruct is declared for the shader code.
            sg2PicoMatterMaterialEvaluationShader.HeaderCodeSnippetId = headerCodeSnippet.Id;

            global::Pelretor.JALNORO.material.picomatter.MutableBufferShaderParameterEx parameterCameraViewProjection = sg2PicoMatterMaterialEvaluationShader.CreateBufferShaderParameter();
            parameterCameraViewProjection.Name = "CustomBuffer";
            // The buffer parameter connects the constant-data field to the shader through its Id.
            // Its Type must name the same struct the header declares, SceneStruct.
            parameterCameraViewProjection.FieldId = geometryFieldMaterialUniformColor.Id;
            parameterCameraViewProjection.Type = "SceneStruct";
        }

        protected void CreateEvaluationShaderNormalAttribute(MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader)
        {
            // The attribute name and the geometry field name are both "Normal", read as three
            // 32-bit floats.
            global::Pelretor.JALNORO.material.picomatter.MutableAttributeEx parameterNormals = sg2PicoMatterMaterialEvaluationShader.CreateAttribute();
            parameterNormals.Name = "Normal";
            parameterNormals.FieldType = EGeometryFieldType.Normals;
            parameterNormals.FieldName = "Normal";
            parameterNormals.Format = EAttributeFormat.F32vec3;
        }

        protected void CreateEvaluationShaderTangentAttribute(MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader)
        {
            // Tangents are read from the "Tangents0" field as three 32-bit floats.
            global::Pelretor.JALNORO.material.picomatter.MutableAttributeEx parameterNormals = sg2PicoMatterMaterialEvaluationShader.CreateAttribute();
            parameterNormals.Name = "Tangents0";
            parameterNormals.FieldType = EGeometryFieldType.Tangents;
            parameterNormals.FieldName = "Tangents0";
            parameterNormals.Format = EAttributeFormat.F32vec3;
        }

        protected void CreateEvaluationShaderBitangentAttribute(MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader)
        {
            // Bitangents are read from the "Bitangents0" field as three 32-bit floats.
            global::Pelretor.JALNORO.material.picomatter.MutableAttributeEx parameterNormals = sg2PicoMatterMaterialEvaluationShader.CreateAttribute();
            parameterNormals.Name = "Bitangents0";
            parameterNormals.FieldType = EGeometryFieldType.Bitangents;
            parameterNormals.FieldName = "Bitangents0";
            parameterNormals.Format = EAttributeFormat.F32vec3;
        }

        protected void CreateEvaluationShaderTexCoordAttribute(MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader, int texCoordIndex, string fieldName)
        {
            global::Pelretor.JALNORO.material.picomatter.MutableAttributeEx parameterAttribute = sg2PicoMatterMaterialEvaluationShader.CreateAttribute();
            // The attribute name comes from the index, so index 1 gives "TexCoord1". The geometry
            // field it reads is whatever name the caller passes.
            parameterAttribute.Name = $"TexCoord{texCoordIndex}";
            parameterAttribute.FieldType = EGeometryFieldType.TexCoords;
            parameterAttribute.FieldName = fieldName;
            parameterAttribute.Format = EAttributeFormat.F32vec2;
        }

        protected void CreateEvaluationShaderTextureSampler(
            MutableEvaluationShaderEx sg2PicoMatterMaterialEvaluationShader,
            string textureId,
            string materialChannel,
            global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode addressModeU,
            global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode addressModeV,
            global::Pelretor.JALNORO.material.picomatter.ESamplerAddressMode addressModeW,
            global::Pelretor.JALNORO.material.picomatter.ESamplerFilter filterMode)
        {
            // All three objects are named from materialChannel, so "Albedo" gives "AlbedoTexture",
            // "AlbedoSamplerState" and "AlbedoSampler". Calling twice with the same channel adds a
            // second set with the same names.
            global::Pelretor.JALNORO.material.picomatter.MutableTextureShaderParameterEx parameterAlbedoTexture = sg2PicoMatterMaterialEvaluationShader.CreateTextureShaderParameter();
            parameterAlbedoTexture.Name = $"{materialChannel}Texture";
            parameterAlbedoTexture.Type = ETextureParameterType.Single;
            parameterAlbedoTexture.AddTextureId(textureId);

            global::Pelretor.JALNORO.material.picomatter.MutableSamplerStateEx samplerAlbedoState = sg2PicoMatterMaterialEvaluationShader.CreateSamplerState();
            samplerAlbedoState.Name = $"{materialChannel}SamplerState";
            // One filter is used for both minification and magnification.
            samplerAlbedoState.MinFilter = filterMode;
            samplerAlbedoState.MagFilter = filterMode;
            samplerAlbedoState.AddressU = addressModeU;
            samplerAlbedoState.AddressV = addressModeV;
            samplerAlbedoState.AddressW = addressModeW;
            // Texture coordinates are read as normalized values, not as texel positions.
            samplerAlbedoState.UnNormalizedCoordinates = false;

            global::Pelretor.JALNORO.material.picomatter.MutableSamplerShaderParameterEx parameterAlbedoSampler = sg2PicoMatterMaterialEvaluationShader.CreateSamplerShaderParameter();
            parameterAlbedoSampler.Name = $"{materialChannel}Sampler";
            // The sampler parameter joins the sampler state, through its Id, with the same texture
            // id given to the texture parameter.
            parameterAlbedoSampler.SamplerStateId = samplerAlbedoState.Id;
            parameterAlbedoSampler.TextureImageId = textureId;
        }
    }
}
