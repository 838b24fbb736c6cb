/*
 * Tags a GameObject as a member of a named selection set and gives it an inspector for editing the
 * set name and whether child objects belong to it. The editor binds to both fields through
 * SerializedProperty in OnEnable, then reads and writes them on each inspector pass, so edits go
 * through Unity's serialization and undo.
 */
using UnityEditor;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    [AddComponentMenu("Pelretor/Pelretor Selection Set")]
    public class PelretorSelectionSet : MonoBehaviour
    {
        public string SelectionSetName;
        public bool IncludeChildrenInSelectionSet;

        /// <summary>
        /// Unity runs this constructor when it creates the component, so these are the values a
        /// newly added set starts with. Serialized values loaded later replace them.
        /// </summary>
        public PelretorSelectionSet()
        {
            SelectionSetName = "Set1";
            IncludeChildrenInSelectionSet = true;
        }
    }

    [CustomEditor(typeof(PelretorSelectionSet))]
    public class PelretorSelectionSetEditor : Editor
    {
        SerializedProperty selectionSetNameProperty;
        SerializedProperty includeChildrenInSelectionSetProperty;

        private void OnEnable()
        {
            selectionSetNameProperty = serializedObject.FindProperty(nameof(PelretorSelectionSet.SelectionSetName));
            includeChildrenInSelectionSetProperty = serializedObject.FindProperty(nameof(PelretorSelectionSet.IncludeChildrenInSelectionSet));
        }

        public override void OnInspectorGUI()
        {
            // Update pulls the current field values in before the fields are drawn, and
            // ApplyModifiedProperties writes the edits back. Without either step, changes are lost
            // or drawn from stale values.
            serializedObject.Update();

            selectionSetNameProperty.stringValue = EditorGUILayout.TextField(new GUIContent("Selection Set Name", "Name of the Pelretor selection set. The selection set can be used in the Pelretor settings."),
                                                                            selectionSetNameProperty.stringValue);

            includeChildrenInSelectionSetProperty.boolValue = EditorGUILayout.Toggle(new GUIContent("Include Children", "Include children in the selection set."),
                                                                            includeChildrenInSelectionSetProperty.boolValue);

            serializedObject.ApplyModifiedProperties();
        }
    }
}
