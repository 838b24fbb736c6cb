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

        /// <summary>
        /// The processed game objects, whose materials the LOD materials copy by external id.
        /// </summary>
        public IEnumerable<GameObject> ProcessedGameObjects { get; set; } = new GameObject[0];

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
            // LOD numbers follow the list count: an empty list gives LOD1, and each imported LOD
            // adds one. A skipped LOD does not advance the count, so the next pipeline takes its
            // number and file name.
            int lodIndex = lodGameObjects.Count + 1;
            string lodName = $"{assetName}_LOD{lodIndex}";
            string sceneFilePath = Path.Combine(importDirectory, lodName + ".sg");

            // The processed scene must be written to disk first, because the importer below reads
            // the same file back.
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
                // materials is shared by every node of this LOD, so a material name seen twice
                // yields one Unity material within the LOD, while each LOD makes its own.
                foreach (var node in sg2Scene.RootNode.Children)
                {
                    ImportNode(sg2Scene, node, materials, ref materialCounter).transform.parent = lodGameObject.transform;
                }

                // The object is added to the list before it may be destroyed, so the count still
                // advances LOD numbering for the cascaded pipelines.
                PelretorPrefabUtils.SaveAsPrefab(lodGameObject, prefabAssetFolder, lodName, true);
                lodGameObjects.Add(lodGameObject);
                if (!createSceneInstance) Object.DestroyImmediate(lodGameObject);
            }

            // Recursing for each cascaded pipeline imports depth first: a cascaded pipeline's own
            // cascades come before its next sibling.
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
            // This falls back to the built-in Standard shader when neither URP nor HDRP is in use.
            if (UnityRenderPipelineIdentifier.IsUnityUsingURP()) return "Universal Render Pipeline/Lit";
            if (UnityRenderPipelineIdentifier.IsUnityUsingHDRP()) return "HDRP/Lit";
            return "Standard";
        }

        private GameObject ImportNode(ImmutableScene sg2Scene, ImmutableNode node, Dictionary<string, Material> materials, ref int materialCounter)
        {
            var gameObject = new GameObject(node.Name);
            ImmutableMeshInstanceComponent instance = node.GetMeshInstanceComponent();
            // A node without a mesh instance, or with an empty mesh id, stays a bare transform
            // holding only its children.
            if (instance != null && !string.IsNullOrEmpty(instance.MeshId))
            {
                var sg2Mesh = sg2Scene.GetMeshById(instance.MeshId);
                var geometry = sg2Mesh.LoadGeometry();
                // Each corner becomes its own vertex, and the triangle indices are just corner
                // numbers. For example, 18 coordinate floats give 6 vertices and 2 faces.
                float[] coordinates = geometry.GetCornerCoordinates()?.GetDataView().ToArray() ?? new float[0];
                var mesh = new Mesh { name = sg2Mesh.Name };
                mesh.vertices = ToVector3s(coordinates);
                mesh.normals = ToVector3s(geometry.GetCornerNormals()?.GetDataView().ToArray() ?? new float[0]);
                mesh.uv = ToVector2s(geometry.GetCornerTextureCoordinates(0)?.GetDataView().ToArray() ?? new float[0]);
                mesh.uv2 = ToVector2s(geometry.GetCornerTextureCoordinates(1)?.GetDataView().ToArray() ?? new float[0]);
                // Without face material indices, a zero array with one entry per face (9 floats
                // per face) puts every face in submesh 0.
                uint[] faceMaterialIndices = geometry.GetFaceMaterialIndices()?.GetDataView().ToArray() ?? new uint[coordinates.Length / 9];
                // The submesh count is the highest face index plus one, and DefaultIfEmpty makes
                // an empty array give 1. For example, indices 0, 2, 2 give 3 submeshes, the middle
                // one with no triangles.
                mesh.subMeshCount = (int)faceMaterialIndices.DefaultIfEmpty().Max() + 1;
                for (int s = 0; s < mesh.subMeshCount; s++)
                {
                    // Corner c belongs to face c / 3, so a submesh gets all three corners of each
                    // face that carries its index, in corner order.
                    mesh.SetTriangles(Enumerable.Range(0, coordinates.Length / 3).Where(c => faceMaterialIndices[c / 3] == s).ToArray(), s);
                }
                mesh.RecalculateBounds();
                gameObject.AddComponent<MeshFilter>().sharedMesh = mesh;

                var uMaterials = new List<Material>();
                // Materials are ordered by slot key, so the renderer's slots follow the exported
                // slot order.
                foreach (var pair in instance.Materials.OrderBy(p => p.Key))
                {
                    var sg2Material = sg2Scene.GetMaterialById(pair.Value);
                    // The material id stands in as the name when the scene has no material for it.
                    string name = sg2Material?.Name ?? pair.Value;
                    if (!materials.TryGetValue(name, out Material material))
                    {
                        // A processed object's material whose name equals the scene material's
                        // external id is copied with its shader and properties; otherwise a new
                        // material on the pipeline's lit shader is made. Either way the counter
                        // rises once per new material.
                        Material source = ProcessedGameObjects.SelectMany(g => PrefabUtils.GetMaterialsFromGameObject(g).Values).FirstOrDefault(m => m.name == sg2Material?.ExternalId);
                        materials[name] = material = source != null ? new Material(source) : new Material(Shader.Find(LitShaderName()));
                        material.name = name;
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

            // Placed after its children are parented, so that Unity's parent setter, which keeps
            // world positions, leaves their local transforms as read.
            float[] trs = node.LocalTransform.TRSMatrix.ToArray();
            var matrix = new Matrix4x4();
            // The matrix is read with the same column-major index the exporter wrote with, so the
            // position comes from entries 12 to 14.
            for (int i = 0; i < 16; i++) matrix[i] = trs[i];
            gameObject.transform.localPosition = matrix.GetPosition();
            gameObject.transform.localRotation = matrix.rotation;
            gameObject.transform.localScale = matrix.lossyScale;
            return gameObject;
        }

        private static Vector3[] ToVector3s(float[] data)
        {
            // Floats that do not fill a whole triple are dropped, so 7 floats give 2 vectors.
            return Enumerable.Range(0, data.Length / 3).Select(i => new Vector3(data[i * 3], data[i * 3 + 1], data[i * 3 + 2])).ToArray();
        }

        private static Vector2[] ToVector2s(float[] data)
        {
            return Enumerable.Range(0, data.Length / 2).Select(i => new Vector2(data[i * 2], data[i * 2 + 1])).ToArray();
        }
    }
}
