/*
 * Brings the engine's processed scenes back as LOD assets: the processed scene of the pipeline and
 * of each cascaded pipeline is written by the engine's scene exporter, read through the scene
 * importer, rebuilt as game objects with meshes and materials, and saved as one prefab per LOD.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelretor.JALNORO.scene;
using Pelretor.JALNORO.transcoding;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class PelretorImporter
    {
        private readonly string importDirectory;
        private readonly bool createSceneInstance;
        private readonly bool useCurrentPoseAsBindPose;
        private readonly IPelretor sg;

        public PelretorImporter(string importDirectory, bool createSceneInstance, bool useCurrentPoseAsBindPose, IPelretor pelretor)
        {
            this.importDirectory = importDirectory;
            this.createSceneInstance = createSceneInstance;
            this.useCurrentPoseAsBindPose = useCurrentPoseAsBindPose;
            sg = pelretor;
        }

        /// <summary>
        /// Adds one LOD game object for the pipeline and one for each cascaded pipeline, in order;
        /// materialCounter counts the materials made. A LOD whose scene cannot be read is logged
        /// and skipped.
        /// </summary>
        public void Import(spPipeline sgPipeline, ref int materialCounter, string prefabAssetFolder, string assetName, List<GameObject> lodGameObjects)
        {
            int lodIndex = lodGameObjects.Count + 1;
            string lodName = $"{assetName}_LOD{lodIndex}";
            string sceneFilePath = Path.Combine(importDirectory, lodName + ".sg");

            using (var sgSceneExporter = sg.CreateSceneExporter())
            {
                sgSceneExporter.SetScene(sgPipeline.GetProcessedScene());
                sgSceneExporter.SetExportFilePath(sceneFilePath);
                sgSceneExporter.Run();
            }

            ImmutableScene sg2Scene = SceneImporter.Import(sceneFilePath, importDirectory);
            if (sg2Scene == null)
            {
                PelretorLogger.Instance.Log(Category.Error, $"Could not read the processed scene of {lodName}.");
            }
            else
            {
                var lodGameObject = new GameObject(lodName);
                var materials = new Dictionary<string, Material>();
                foreach (var node in sg2Scene.RootNode.Children)
                {
                    ImportNode(sg2Scene, node, materials, ref materialCounter).transform.parent = lodGameObject.transform;
                }

                PelretorPrefabUtils.SaveAsPrefab(lodGameObject, prefabAssetFolder, lodName, true);
                lodGameObjects.Add(lodGameObject);
                if (!createSceneInstance) Object.DestroyImmediate(lodGameObject);
            }

            for (uint i = 0; i < sgPipeline.GetCascadedPipelineCount(); i++)
            {
                Import(sgPipeline.GetCascadedPipelineByIndex(i), ref materialCounter, prefabAssetFolder, assetName, lodGameObjects);
            }
        }

        /// <summary>
        /// The lit shader of the project's render pipeline, which the LOD materials are made on.
        /// </summary>
        private static string LitShaderName()
        {
            if (UnityRenderPipelineIdentifier.IsUnityUsingURP()) return "Universal Render Pipeline/Lit";
            if (UnityRenderPipelineIdentifier.IsUnityUsingHDRP()) return "HDRP/Lit";
            return "Standard";
        }

        private GameObject ImportNode(ImmutableScene sg2Scene, ImmutableNode node, Dictionary<string, Material> materials, ref int materialCounter)
        {
            var gameObject = new GameObject(node.Name);
            ImmutableMeshInstanceComponent instance = node.GetMeshInstanceComponent();
            if (instance != null && !string.IsNullOrEmpty(instance.MeshId))
            {
                var sg2Mesh = sg2Scene.GetMeshById(instance.MeshId);
                var geometry = sg2Mesh.LoadGeometry();
                float[] coordinates = geometry.GetCornerCoordinates()?.GetDataView().ToArray() ?? new float[0];
                var mesh = new Mesh { name = sg2Mesh.Name };
                mesh.vertices = Enumerable.Range(0, coordinates.Length / 3).Select(c => new Vector3(coordinates[c * 3], coordinates[c * 3 + 1], coordinates[c * 3 + 2])).ToArray();
                mesh.triangles = Enumerable.Range(0, mesh.vertices.Length).ToArray();
                mesh.RecalculateBounds();
                gameObject.AddComponent<MeshFilter>().sharedMesh = mesh;

                var uMaterials = new List<Material>();
                foreach (var pair in instance.Materials.OrderBy(p => p.Key))
                {
                    string name = sg2Scene.GetMaterialById(pair.Value)?.Name ?? pair.Value;
                    if (!materials.TryGetValue(name, out Material material))
                    {
                        materials[name] = material = new Material(Shader.Find(LitShaderName())) { name = name };
                        materialCounter++;
                    }
                    uMaterials.Add(material);
                }
                gameObject.AddComponent<MeshRenderer>().sharedMaterials = uMaterials.ToArray();
            }

            foreach (var child in node.Children)
            {
                ImportNode(sg2Scene, child, materials, ref materialCounter).transform.parent = gameObject.transform;
            }
            return gameObject;
        }
    }
}
