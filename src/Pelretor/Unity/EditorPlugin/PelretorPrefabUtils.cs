/*
 * Turns a generated object hierarchy into a saved prefab asset, and makes independent copies of
 * objects and meshes. SaveAsPrefab deletes any old prefab at the target path. It then either saves
 * an empty prefab to hold embedded sub-assets or makes a folder named after the prefab. Next it
 * hands the hierarchy to SaveData, which walks every child and swaps in saved copies of meshes,
 * materials and textures before the prefab is written and connected. CreateCloneForGameObjects
 * builds a named clone from one or more source objects. For a single source it uses the DeepCopy
 * overloads, so the clone's meshes and avatars are separate from the source's.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using UnityEditor;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public static class PelretorPrefabUtils
    {
        private static readonly List<string> texturesToDelete = new List<string>();

        /// <summary>
        /// Plain concatenation with no separator normalisation, e.g. root "Assets/LODs" and name
        /// "Rock" give "Assets/LODs/Rock.prefab".
        /// </summary>
        private static string GetPrefabPath(string prefabRootPath, string prefabName)
        {
            return prefabRootPath + '/' + prefabName + ".prefab";
        }

        /// <summary>
        /// Returns false when the object has no corresponding source in a prefab. In that case
        /// SaveObject makes its own copy; otherwise the object's existing asset is kept.
        /// </summary>
        private static bool IsAlreadyPrefab(Object obj)
        {
            Object outerPrefab = PrefabUtility.GetCorrespondingObjectFromOriginalSource(obj);
            if (!outerPrefab)
                return false;

            string path = AssetDatabase.GetAssetPath(outerPrefab);
            return path != null;
        }

        [SuppressMessage("ReSharper", "ParameterOnlyUsedForPreconditionCheck.Local")]
        public static string SaveAsPrefab(GameObject gameObject, string prefabRootPath, string prefabName, bool embedNew = false, bool deleteTextures = false)
        {
            string prefabFullPath = GetPrefabPath(prefabRootPath, prefabName);

            //Cleanup old data
            AssetDatabase.DeleteAsset(prefabFullPath);
            texturesToDelete.Clear();
            AssetDatabase.Refresh();

            // With embedNew, an empty placeholder prefab is saved first so the copies that
            // SaveObject and MoveTexture add have an asset file to attach to. The real hierarchy
            // later overwrites the prefab at the same path.
            if(embedNew)
            {
                GameObject dummyObject = new GameObject();
                PrefabUtility.SaveAsPrefabAssetAndConnect(dummyObject, prefabFullPath, InteractionMode.AutomatedAction);
                Object.DestroyImmediate(dummyObject);
            }
            else
            {
                // Without embedding, each copied asset gets its own file in a folder named after
                // the prefab, e.g. "Assets/LODs/Rock", and the prefab is written inside that
                // folder too.
                string folderPath = prefabRootPath + '/' + prefabName;
                if(!AssetDatabase.IsValidFolder(folderPath))
                {
                    string guid = AssetDatabase.CreateFolder(prefabRootPath, prefabName);
                    folderPath = AssetDatabase.GUIDToAssetPath(guid);
                }

                // From here the folder replaces the root, so the prefab lands at
                // folder/name.prefab, while the value returned to the caller is the folder path.
                prefabRootPath = folderPath;
                prefabFullPath = folderPath;
            }

            // SaveData must run before the prefab is saved, because it replaces the hierarchy's
            // mesh and material references with the saved copies the prefab should point at.
            SaveData(gameObject, prefabRootPath, prefabName, embedNew, deleteTextures);

            foreach (string texturePath in texturesToDelete.Distinct())
            {
                AssetDatabase.DeleteAsset(texturePath);
                string textureFolder = Path.GetDirectoryName(texturePath);
                if (Directory.Exists(textureFolder) && Directory.GetFiles(textureFolder).Length == 0)
                {
                    AssetDatabase.DeleteAsset(textureFolder);
                }
            }
            texturesToDelete.Clear();

            PrefabUtility.SaveAsPrefabAssetAndConnect(gameObject, GetPrefabPath(prefabRootPath, prefabName), InteractionMode.AutomatedAction);
            AssetDatabase.Refresh();
            return prefabFullPath;
        }

        /// <summary>
        /// Returns the copy, or null when the object already belongs to a prefab, in which case
        /// callers keep the original reference. The copy is renamed with the prefab name in front,
        /// e.g. "Rock_Stone", but in folder mode the file name uses only the original name, e.g.
        /// "Stone.mesh".
        /// </summary>
        private static Object SaveObject(Object obj, string prefabRootPath, string prefabName, string fileEnding, bool embed)
        {
            if (!IsAlreadyPrefab(obj))
            {
                Object newObject = Object.Instantiate(obj);
                newObject.name = prefabName + '_' + obj.name;

                if (embed)
                {
                    AssetDatabase.AddObjectToAsset(newObject, GetPrefabPath(prefabRootPath, prefabName));
                }
                else
                {
                    string assetFileName = prefabRootPath + '/' + obj.name + '.' + fileEnding;
                    AssetDatabase.CreateAsset(newObject, assetFileName);
                }

                return newObject;
            }
            return null;
        }

        /// <summary>
        /// Makes the source texture readable and reimports it before copying. When embedding, a
        /// renamed copy is added to the prefab and, with deleteTextures, the source file is queued
        /// for deletion once the whole hierarchy is saved. Otherwise the source file itself is moved
        /// into the prefab folder and the original texture is returned. In both cases the source
        /// directory is deleted if no files are left in it.
        /// </summary>
        private static Texture MoveTexture(Texture texture, string prefabRootPath, string prefabName, bool embed, bool deleteTextures)
        {
            string assetPath = AssetDatabase.GetAssetPath(texture);
            TextureImporter import = (TextureImporter)TextureImporter.GetAtPath(assetPath);
            import.isReadable = true;
            AssetDatabase.ImportAsset(assetPath, ImportAssetOptions.ForceUpdate);

            Texture newTexture = Object.Instantiate(texture);
            newTexture.name = prefabName + '_' + texture.name;

            if (embed)
            {
                AssetDatabase.AddObjectToAsset(newTexture, GetPrefabPath(prefabRootPath, prefabName));
                if (deleteTextures)
                {
                    texturesToDelete.Add(assetPath);
                }
            }
            else
            {
                string newAssetPath = prefabRootPath + '/' + Path.GetFileName(assetPath);
                AssetDatabase.MoveAsset(assetPath, newAssetPath);
                newTexture = texture;
            }

            // Cleanup old folder if empty
            string prefabSceneFolder = Path.GetDirectoryName(assetPath);
            if(Directory.GetFiles(prefabSceneFolder).Length == 0)
            {
                AssetDatabase.DeleteAsset(prefabSceneFolder);
            }

            return newTexture;
        }

        /// <summary>
        /// Recurses through all descendants. Materials that SaveObject does not copy keep their
        /// original reference in the new array, and their textures are left alone.
        /// </summary>
        private static void SaveData(GameObject gameObject, string prefabRootPath, string prefabName, bool embed, bool deleteTextures)
        {
            MeshFilter meshFilter = gameObject.GetComponent<MeshFilter>();
            if (meshFilter && meshFilter.sharedMesh)
            {
                Mesh meshObj = (Mesh)SaveObject(meshFilter.sharedMesh, prefabRootPath, prefabName, "mesh", embed);
                if(meshObj)
                {
                    meshFilter.sharedMesh = meshObj;
                }
            }

            MeshRenderer meshRenderer = gameObject.GetComponent<MeshRenderer>();
            if (meshRenderer)
            {
                // Make new materials with updated textures
                Material[] sharedMaterials = new Material[meshRenderer.sharedMaterials.Length];
                for (int i = 0; i < sharedMaterials.Length; i++)
                {
                    // Make sure to save input materials also
                    Material newMaterial = (Material)SaveObject(meshRenderer.sharedMaterials[i], prefabRootPath, prefabName,"mat", embed);

                    if (newMaterial)
                    {
                        sharedMaterials[i] = newMaterial;

                        // Check Existing textures
                        string[] texturePropertyNames = newMaterial.GetTexturePropertyNames();
                        foreach(string propertyName in texturePropertyNames)
                        {
                            Texture texture = newMaterial.GetTexture(propertyName);
                            if(texture && AssetDatabase.GetAssetPath(texture) != GetPrefabPath(prefabRootPath, prefabName))
                            {
                                texture = MoveTexture(texture, prefabRootPath, prefabName, embed, deleteTextures);
                                newMaterial.SetTexture(propertyName, texture);
                                // The relocated texture is also set on the renderer's current
                                // material, so the source material points at it as well.
                                meshRenderer.sharedMaterials[i].SetTexture(propertyName, texture);
                            }
                        }
                    }
                    else
                    {
                        sharedMaterials[i] = meshRenderer.sharedMaterials[i];
                    }
                }
                meshRenderer.sharedMaterials = sharedMaterials;
            }

            foreach (Transform prefabChildGameObject in gameObject.transform)
            {
                SaveData(prefabChildGameObject.gameObject, prefabRootPath, prefabName, embed, deleteTextures);
            }
        }


        /// <summary>
        /// Exceptions are logged and not rethrown, so the result can be null. For example, an empty
        /// list makes prefabs[0] throw and null is returned.
        /// </summary>
        public static GameObject CreateCloneForGameObjects(List<GameObject> prefabs, int lodIndex)
        {
            GameObject combinedClone = null;
            try
            {
                // Sources named Rock, Rock and Tree with lodIndex 2 give "Rock_Tree_LOD2"; a
                // negative lodIndex adds no suffix.
                string lodObjectModelName = string.Join("_", prefabs.Select(p => p.name).Distinct().ToArray());
                if (lodIndex >= 0)
                    lodObjectModelName += $"_LOD{lodIndex}";

                if (prefabs.Count > 1)
                {
                    // Several sources go under a new empty parent placed at the average of their
                    // local positions, e.g. (0,0,0) and (2,0,4) give (1,0,2).
                    Vector3 localPosition = Vector3.zero;
                    foreach (var prefab in prefabs)
                    {
                        localPosition += prefab.transform.localPosition;
                    }
                    localPosition /= prefabs.Count;

                    combinedClone = new GameObject();
                    combinedClone.name = lodObjectModelName;
                    combinedClone.transform.localPosition = localPosition;

                    foreach (var prefab in prefabs)
                    {
                        // Each source's local position and rotation become the clone's placement
                        // before it is parented; these clones are not deep-copied.
                        GameObject prefabClone = Object.Instantiate(prefab, prefab.transform.localPosition, prefab.transform.localRotation);
                        prefabClone.transform.parent = combinedClone.transform;
                        prefabClone.name = prefab.name;
                        prefabClone.hideFlags = HideFlags.None;
                    }
                }
                else
                {
                    // A single source is cloned at the origin and deep-copied. The null lists mean
                    // the created meshes and avatars are not recorded.
                    combinedClone = Object.Instantiate(prefabs[0], Vector3.zero, prefabs[0].transform.localRotation);
                    combinedClone.name = lodObjectModelName;
                    combinedClone.hideFlags = HideFlags.None;
                    DeepCopy(prefabs[0], combinedClone, null, null);
                }
            }
            catch (System.Exception e)
            {
                Debug.Log($"Pelretor exception: {e.Message} {e.StackTrace}");
            }
            return combinedClone;
        }

        /// <summary>
        /// Walks both hierarchies in parallel and matches children by index, so they must have the
        /// same shape, as a fresh Instantiate result does. Each list, when given, collects the
        /// meshes and avatars created.
        /// </summary>
        private static void DeepCopy(GameObject srcGameObject, GameObject dstGameObject, List<Mesh> createdMeshes, List<Avatar> createdAvatars)
        {
            if (srcGameObject.GetComponent(typeof(SkinnedMeshRenderer)) is SkinnedMeshRenderer srcSkinnedMeshRenderer &&
                dstGameObject.GetComponent(typeof(SkinnedMeshRenderer)) is SkinnedMeshRenderer dstSkinnedMeshRenderer
                && srcSkinnedMeshRenderer.sharedMesh != null)
            
            {
                Mesh refMesh = srcSkinnedMeshRenderer.sharedMesh;
                Mesh deepCopy = new Mesh();
                DeepCopy(refMesh, deepCopy);
                dstSkinnedMeshRenderer.sharedMesh = deepCopy;
                createdMeshes?.Add(deepCopy);
            }

            if (srcGameObject.GetComponent(typeof(Animator)) is Animator srcAnimator &&
                dstGameObject.GetComponent(typeof(Animator)) is Animator dstAnimator &&
                srcAnimator.avatar != null)
            {
                Avatar srcAvatar = srcAnimator.avatar;
                Avatar dstAvatar = Object.Instantiate(srcAvatar);
                dstAvatar.name = srcAvatar.name;
                dstAnimator.avatar = dstAvatar;
                createdAvatars?.Add(dstAvatar);
            }

            if (srcGameObject.GetComponent(typeof(MeshFilter)) is MeshFilter srcMeshFilter &&
                dstGameObject.GetComponent(typeof(MeshFilter)) is MeshFilter dstMeshFilter
                && srcMeshFilter.sharedMesh != null)
            {
                Mesh refMesh = srcMeshFilter.sharedMesh;
                Mesh deepCopy = new Mesh();
                DeepCopy(refMesh, deepCopy);
                dstMeshFilter.sharedMesh = deepCopy;
                createdMeshes?.Add(deepCopy);
            }

            for (int i = 0; i < srcGameObject.transform.childCount; i++)
            {
                GameObject srcChild = srcGameObject.transform.GetChild(i).gameObject;
                GameObject dstChild = dstGameObject.transform.GetChild(i).gameObject;
                DeepCopy(srcChild, dstChild, createdMeshes, createdAvatars);
            }
        }

        /// <summary>
        /// Each array is cloned, so later edits to either mesh leave the other unchanged.
        /// </summary>
        public static void DeepCopy(Mesh srcMesh, Mesh dstMesh)
        {
            dstMesh.Clear();
            dstMesh.indexFormat = srcMesh.indexFormat;
            if(srcMesh.vertices != null)
                dstMesh.vertices = (Vector3[])srcMesh.vertices.Clone();
            if(srcMesh.normals != null)
                dstMesh.normals = (Vector3[])srcMesh.normals.Clone();
            if(srcMesh.tangents != null)
                dstMesh.tangents = (Vector4[])srcMesh.tangents.Clone();
            if(srcMesh.uv != null)
                dstMesh.uv = (Vector2[])srcMesh.uv.Clone();
            if(srcMesh.uv2 != null)
                dstMesh.uv2 = (Vector2[])srcMesh.uv2.Clone();
            if(srcMesh.uv3 != null)
                dstMesh.uv3 = (Vector2[])srcMesh.uv3.Clone();
            if(srcMesh.uv4 != null)
                dstMesh.uv4 = (Vector2[])srcMesh.uv4.Clone();
            if(srcMesh.colors != null)
                dstMesh.colors = (Color[])srcMesh.colors.Clone();
            if(srcMesh.colors32 != null)
                dstMesh.colors32 = (Color32[])srcMesh.colors32.Clone();
            if(srcMesh.boneWeights != null)
                dstMesh.boneWeights = (BoneWeight[])srcMesh.boneWeights.Clone();
            if(srcMesh.bindposes != null)
                dstMesh.bindposes = (Matrix4x4[])srcMesh.bindposes.Clone();

            // subMeshCount is set before the loop because SetTriangles needs the submesh index to
            // exist.
            dstMesh.subMeshCount = srcMesh.subMeshCount;
            for (int i = 0; i < srcMesh.subMeshCount; i++)
            {
                int[] srcTriangles = srcMesh.GetTriangles(i);
                dstMesh.SetTriangles(srcTriangles, i);
            }

            // Bounds are copied last because SetTriangles recalculates bounds by default, which
            // would replace the source's bounds.
            dstMesh.bounds = srcMesh.bounds;
            dstMesh.name = srcMesh.name;
        }
    }
}
