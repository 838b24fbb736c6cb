/*
 * Prefab helpers for a processing run: the objects to export, taken from their prefab source where
 * they have one, and the materials a hierarchy renders with, by name.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public static class PrefabUtils
    {
        /// <summary>
        /// The prefab each object was saved from, or the object itself when it is no prefab instance.
        /// </summary>
        public static List<GameObject> GetPrefabs(List<GameObject> gameObjects)
        {
            return gameObjects.Select(g => PrefabUtility.GetCorrespondingObjectFromOriginalSource(g) ?? g).ToList();
        }

        /// <summary>
        /// Every material rendered in the hierarchy, keyed by material name; the first of a name wins.
        /// </summary>
        public static Dictionary<string, Material> GetMaterialsFromGameObject(GameObject gameObject)
        {
            var materials = new Dictionary<string, Material>();
            foreach (var renderer in gameObject.GetComponentsInChildren<Renderer>())
            {
                foreach (var material in renderer.sharedMaterials)
                {
                    if (material != null && !materials.ContainsKey(material.name)) materials.Add(material.name, material);
                }
            }
            return materials;
        }
    }
}
