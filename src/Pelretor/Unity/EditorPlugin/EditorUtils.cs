/*
 * Editor helpers for a processing run: the objects that the pipeline's selection sets name beside
 * the selection, the order in which objects go to the exporter, and the report of a material whose
 * shader the exporter cannot translate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public static class EditorUtils
    {
        /// <summary>
        /// Objects outside the selection that carry a PelretorSelectionSet named by one of the
        /// pipeline's active selection sets (cameras and occluders, for example).
        /// </summary>
        public static List<GameObject> GetAdditionalReferencedGameObjects(IPelretor sg, spPipeline sgPipeline, List<GameObject> gameObjects)
        {
            var names = new HashSet<string>();
            using (var sets = sg.CreateStringArray())
            {
                sgPipeline.GetActiveSelectionSets(sets);
                for (uint i = 0; i < sets.GetItemCount(); i++) names.Add(sets.GetItem((int)i));
            }

            return Resources.FindObjectsOfTypeAll<PelretorSelectionSet>()
                .Where(s => names.Contains(s.SelectionSetName) && !gameObjects.Any(g => s.transform.IsChildOf(g.transform)))
                .Select(s => s.gameObject).Distinct().ToList();
        }

        /// <summary>
        /// Orders both lists in place: static meshes, skinned meshes, rigid objects, skinned meshes
        /// with blend shapes, then the rest; objects of one kind keep their order.
        /// </summary>
        public static void SortSelectedObjectsAndReferencedObjects(IPelretor sg, spPipeline sgPipeline, List<GameObject> gameObjects, List<GameObject> additionalGameObjects)
        {
            foreach (var list in new[] { gameObjects, additionalGameObjects })
            {
                var sorted = list.OrderBy(Kind).ToList();
                list.Clear();
                list.AddRange(sorted);
            }
        }

        private static int Kind(GameObject gameObject)
        {
            var skinned = gameObject.GetComponent<SkinnedMeshRenderer>();
            if (gameObject.GetComponent<MeshFilter>() != null) return 0;
            if (skinned != null && skinned.sharedMesh != null && skinned.sharedMesh.blendShapeCount > 0) return 3;
            if (skinned != null) return 1;
            if (gameObject.GetComponent<Rigidbody>() != null) return 2;
            return 4;
        }

        /// <summary>
        /// Logs the unsupported shader and adds it to the exceptions that the exporter raises once
        /// all materials are done.
        /// </summary>
        public static void ReportInvalidMaterial(spPipeline sgPipeline, string shaderName, List<Exception> exceptions)
        {
            string message = $"Shader '{shaderName}' is not supported by the {sgPipeline?.GetClass()} material export.";
            PelretorLogger.Instance.Log(Category.Error, message);
            exceptions.Add(new NotSupportedException(message));
        }
    }
}
