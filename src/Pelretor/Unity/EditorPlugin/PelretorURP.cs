/*
 * Material export for projects on the Universal Render Pipeline: each Lit material of the prefab
 * gets the scene library's URP material component, filled from the material's Lit properties, with
 * texture maps given as the ids of the scene textures of the same name. Materials on other shaders
 * are reported, and raised together once all materials are done, as the other exporters do.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using global::Pelretor.JALNORO.material;
using global::Pelretor.JALNORO.material.unity;
using global::Pelretor.JALNORO.scene;

namespace Pelretor.Unity.EditorPlugin
{
    public class PelretorURP : PelretorUnityBaseMaterial
    {
        /// <summary>
        /// The exporter calls this once per original object, so exceptions is kept per object. An
        /// unsupported material on one object throws before later objects are filled, and the scene
        /// is not saved.
        /// </summary>
        public override void ExportEvaluationShaders(GameObject prefabGameObject, MutableScene sg2Scene, spPipeline sgPipeline)
        {
            List<Exception> exceptions = new List<Exception>();

            foreach (Material uMaterial in PrefabUtils.GetMaterialsFromGameObject(prefabGameObject).Values)
            {
                // Only the exact Lit shader name passes; any other shader, even another URP one,
                // is reported and skipped.
                if (uMaterial.shader.name != "Universal Render Pipeline/Lit")
                {
                    EditorUtils.ReportInvalidMaterial(sgPipeline, uMaterial.shader.name, exceptions);
                    continue;
                }

                // A material is skipped when the scene has no material of that name or it already
                // has a URP component, so a material used by several objects is filled once.
                MutableMaterial sg2Material = sg2Scene.GetMaterialByExternalId(uMaterial.name);
                if (sg2Material == null || sg2Material.GetUnityURPMaterialComponent() != null)
                {
                    continue;
                }

                // The Lit shader's _Cull (off, front, back) names the culled face, so its value
                // is the rendered face in ERenderFace order (both, back, front).
                UnityURPMaterial urpMaterial = sg2Material.CreateUnityURPMaterialComponent();
                // Enum fields are cast from the shader's float values, so each number carries over
                // as is; for example, _Surface 1 becomes ESurfaceType value 1.
                urpMaterial.WorkflowMode = (EWorkflowMode)uMaterial.GetFloat("_WorkflowMode");
                urpMaterial.SurfaceType = (ESurfaceType)uMaterial.GetFloat("_Surface");
                urpMaterial.RenderFace = (ERenderFace)uMaterial.GetFloat("_Cull");
                urpMaterial.BlendingMode = (EBlendingMode)uMaterial.GetFloat("_Blend");
                // Toggles are stored as floats, and any nonzero value counts as on.
                urpMaterial.AlphaClipping = uMaterial.GetFloat("_AlphaClip") != 0;
                urpMaterial.ReceiveShadows = uMaterial.GetFloat("_ReceiveShadows") != 0;
                // Each map is the id of the scene texture that has the Unity texture's name, which
                // the exporter created from the same material.
                urpMaterial.BaseMap = GetTextureId(sg2Scene, uMaterial, "_BaseMap");
                urpMaterial.BaseColor = GetColor(uMaterial, "_BaseColor");
                urpMaterial.MetallicGlossMap = GetTextureId(sg2Scene, uMaterial, "_MetallicGlossMap");
                urpMaterial.Metallic = uMaterial.GetFloat("_Metallic");
                urpMaterial.Smoothness = uMaterial.GetFloat("_Smoothness");
                urpMaterial.SpecularGlossMap = GetTextureId(sg2Scene, uMaterial, "_SpecGlossMap");
                urpMaterial.SpecularColor = GetColor(uMaterial, "_SpecColor");
                urpMaterial.BumpMap = GetTextureId(sg2Scene, uMaterial, "_BumpMap");
                urpMaterial.BumpScale = uMaterial.GetFloat("_BumpScale");
                urpMaterial.ParallaxMap = GetTextureId(sg2Scene, uMaterial, "_ParallaxMap");
                urpMaterial.Parallax = uMaterial.GetFloat("_Parallax");
                urpMaterial.OcclusionMap = GetTextureId(sg2Scene, uMaterial, "_OcclusionMap");
                urpMaterial.OcclusionStrength = uMaterial.GetFloat("_OcclusionStrength");
                urpMaterial.EmissionMap = GetTextureId(sg2Scene, uMaterial, "_EmissionMap");
                urpMaterial.EmissionColor = GetColor(uMaterial, "_EmissionColor");
                urpMaterial.DetailMask = GetTextureId(sg2Scene, uMaterial, "_DetailMask");
                urpMaterial.DetailAlbedoMap = GetTextureId(sg2Scene, uMaterial, "_DetailAlbedoMap");
                urpMaterial.DetailAlbedoMapScale = uMaterial.GetFloat("_DetailAlbedoMapScale");
                urpMaterial.DetailNormalMap = GetTextureId(sg2Scene, uMaterial, "_DetailNormalMap");
                urpMaterial.DetailNormalMapScale = uMaterial.GetFloat("_DetailNormalMapScale");
            }

            // The exception is raised only after the loop, so every unsupported material of this
            // object is logged before the throw.
            if (exceptions.Count > 0)
            {
                throw new AggregateException("Errors Have Occured", exceptions);
            }
        }

        private static string GetTextureId(MutableScene sg2Scene, Material uMaterial, string textureProperty)
        {
            Texture uTexture = uMaterial.GetTexture(textureProperty);
            // This returns an empty string when the slot has no texture or the scene has no
            // texture of that name.
            return uTexture == null ? string.Empty : sg2Scene.GetTextureByExternalId(uTexture.name)?.Id ?? string.Empty;
        }

        private static float[] GetColor(Material uMaterial, string colorProperty)
        {
            Color color = uMaterial.GetColor(colorProperty);
            // Colors go out as four floats in RGBA order.
            return new[] { color.r, color.g, color.b, color.a };
        }
    }
}
