/*
 * Writes the objects of a processing run as a scene file for the engine's scene importer: one node
 * per game object under the scene root, each rendered mesh as corner-based triangle geometry, each
 * material and texture once by name (their external id), the materials' evaluation shaders from
 * the exporter of the project's render pipeline, and the referenced objects beside the originals.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelretor.JALNORO.mesh;
using Pelretor.JALNORO.scene;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class PelretorExporter
    {
        private readonly string exportDirectory;
        private readonly IPelretor sg;
        /// <summary>
        /// Maps each Unity mesh written so far to its scene mesh id. Every ExportMesh call records
        /// into it, but it is read only when ExportMeshesAsUnique is false, to hand back the
        /// earlier id instead of writing the geometry again.
        /// </summary>
        private readonly Dictionary<Mesh, string> exportedMeshes = new Dictionary<Mesh, string>();

        /// <summary>
        /// When false, game objects that share a Unity mesh share one scene mesh.
        /// </summary>
        public bool ExportMeshesAsUnique { get; set; } = true;

        public PelretorExporter(string exportDirectory, IPelretor pelretor)
        {
            this.exportDirectory = exportDirectory;
            sg = pelretor;
        }

        /// <summary>
        /// Returns the path of the written scene file. An unsupported material makes the render
        /// pipeline's exporter throw after all materials are done.
        /// </summary>
        public string Export(List<GameObject> originalGameObjects, List<GameObject> additionalGameObjects, spPipeline sgPipeline, string prefabAssetFolder, string assetName)
        {
            var sg2Scene = new MutableScene();
            sg2Scene.SceneDirectory = exportDirectory;

            // Additional objects become root nodes after the originals, each with its whole child
            // hierarchy, so their meshes, materials and textures are in the scene too.
            foreach (var gameObject in originalGameObjects.Concat(additionalGameObjects))
            {
                sg2Scene.RootNode.AddChildNode(ExportNode(sg2Scene, gameObject));
            }

            // This runs after every node is written, because the material exporter finds scene
            // materials and textures by external id, and ExportMaterial creates them only while
            // nodes are exported. Only the original objects are passed to it, and its
            // AggregateException leaves Export before Save.
            var materialExporter = PelretorUnityBaseMaterial.CreateForThisPipeline();
            foreach (var gameObject in originalGameObjects)
            {
                materialExporter.ExportEvaluationShaders(gameObject, sg2Scene, sgPipeline);
            }

            // The scene is saved as assetName.sg in exportDirectory, and that path is returned.
            string exportFilePath = Path.Combine(exportDirectory, assetName + ".sg");
            sg2Scene.Save(exportFilePath);
            return exportFilePath;
        }

        private MutableNode ExportNode(MutableScene sg2Scene, GameObject gameObject)
        {
            MutableNode node = sg2Scene.CreateNode();
            node.Name = gameObject.name;
            // The name doubles as the external id, so two objects with the same name get the same
            // external id.
            node.ExternalId = gameObject.name;
            Matrix4x4 trs = Matrix4x4.TRS(gameObject.transform.localPosition, gameObject.transform.localRotation, gameObject.transform.localScale);
            // Unity's single-index matrix accessor is column-major, so the 16 floats are the
            // columns in order and the translation lands at 12, 13 and 14. The importer reads them
            // back in the same order.
            node.LocalTransform.TRSMatrix = Enumerable.Range(0, 16).Select(i => trs[i]).ToArray();

            var meshFilter = gameObject.GetComponent<MeshFilter>();
            var skinnedMeshRenderer = gameObject.GetComponent<SkinnedMeshRenderer>();
            // A MeshFilter's mesh is taken before a SkinnedMeshRenderer's, and only the mesh
            // geometry is written here, with no bone data.
            Mesh mesh = meshFilter != null ? meshFilter.sharedMesh : skinnedMeshRenderer?.sharedMesh;
            var renderer = gameObject.GetComponent<Renderer>();
            if (mesh != null)
            {
                MutableMeshInstanceComponent instance = node.CreateMeshInstanceComponent();
                instance.MeshId = ExportMesh(sg2Scene, mesh);
                // Each non-null material keeps its slot index i, so a null slot leaves a gap
                // instead of shifting later materials down.
                Material[] materials = renderer != null ? renderer.sharedMaterials : new Material[0];
                for (int i = 0; i < materials.Length; i++)
                {
                    if (materials[i] != null) instance.AddMaterial(i, ExportMaterial(sg2Scene, materials[i]));
                }
            }

            foreach (Transform child in gameObject.transform)
            {
                node.AddChildNode(ExportNode(sg2Scene, child.gameObject));
            }
            return node;
        }

        private string ExportMesh(MutableScene sg2Scene, Mesh mesh)
        {
            if (!ExportMeshesAsUnique && exportedMeshes.TryGetValue(mesh, out string meshId)) return meshId;

            // mesh.triangles holds every submesh's triangles back to back in submesh order, and
            // the face material loop below relies on that order.
            int[] triangles = mesh.triangles;
            var geometry = new MutableGeometry();
            // There is one corner per triangle index. A mesh of 2 triangles gets 6 corners, 2
            // faces and 18 coordinate floats, and a vertex used by 3 triangles is copied into 3
            // corners.
            geometry.SetVertexCount((ulong)mesh.vertexCount);
            geometry.SetCornerCount((ulong)triangles.Length);
            geometry.SetFaceCount((ulong)(triangles.Length / 3));
            var coordinates = geometry.CreateCornerCoordinates((ulong)triangles.Length).GetWritableDataView();
            Vector3[] normals = mesh.normals;
            // Normals are optional. When there are none, the default view is never written,
            // because the loop continues before touching it.
            var cornerNormals = normals.Length > 0 ? geometry.CreateCornerNormals((ulong)triangles.Length).GetWritableDataView() : default;
            for (int c = 0; c < triangles.Length; c++)
            {
                Vector3 v = mesh.vertices[triangles[c]];
                coordinates[c * 3] = v.x;
                coordinates[c * 3 + 1] = v.y;
                coordinates[c * 3 + 2] = v.z;
                if (normals.Length == 0) continue;
                Vector3 n = normals[triangles[c]];
                cornerNormals[c * 3] = n.x;
                cornerNormals[c * 3 + 1] = n.y;
                cornerNormals[c * 3 + 2] = n.z;
            }

            // uv and uv2 become texture coordinate sets 0 and 1, and a set with no coordinates is
            // not created.
            Vector2[][] uvSets = { mesh.uv, mesh.uv2 };
            for (uint set = 0; set < uvSets.Length; set++)
            {
                if (uvSets[set].Length == 0) continue;
                var texCoords = geometry.CreateCornerTextureCoordinates(set, (ulong)triangles.Length).GetWritableDataView();
                for (int c = 0; c < triangles.Length; c++)
                {
                    texCoords[c * 2] = uvSets[set][triangles[c]].x;
                    texCoords[c * 2 + 1] = uvSets[set][triangles[c]].y;
                }
            }

            var materialIndices = geometry.CreateFaceMaterialIndices().GetWritableDataView();
            // f counts faces across all submeshes in the same order as mesh.triangles, so each
            // face gets its submesh index. For example, submeshes of 4 and 2 triangles give faces
            // 0 to 3 index 0 and faces 4 and 5 index 1.
            for (int s = 0, f = 0; s < mesh.subMeshCount; s++)
            {
                for (int t = 0; t < mesh.GetTriangles(s).Length / 3; t++) materialIndices[f++] = (uint)s;
            }

            MutableMesh sg2Mesh = sg2Scene.CreateMesh();
            sg2Mesh.Name = mesh.name;
            sg2Mesh.ExternalId = mesh.name;
            sg2Mesh.SetGeometry(geometry);
            exportedMeshes[mesh] = sg2Mesh.Id;
            return sg2Mesh.Id;
        }

        private string ExportMaterial(MutableScene sg2Scene, Material material)
        {
            // Materials are shared by name: a second Unity material with the same name gets the
            // first one's scene id, and none of its own textures are added.
            var sg2Material = sg2Scene.GetMaterialByExternalId(material.name);
            if (sg2Material != null) return sg2Material.Id;

            sg2Material = sg2Scene.CreateMaterial();
            sg2Material.Name = material.name;
            sg2Material.ExternalId = material.name;

            // Each texture is created once by name, with only its width and height set here. It is
            // not attached to the material; the URP exporter later finds it by that name to fill
            // the map ids.
            foreach (string property in material.GetTexturePropertyNames())
            {
                Texture texture = material.GetTexture(property);
                if (texture == null || sg2Scene.GetTextureByExternalId(texture.name) != null) continue;
                var sg2Texture = sg2Scene.CreateTexture((uint)texture.width, (uint)texture.height);
                sg2Texture.Name = texture.name;
                sg2Texture.ExternalId = texture.name;
            }
            return sg2Material.Id;
        }
    }
}
