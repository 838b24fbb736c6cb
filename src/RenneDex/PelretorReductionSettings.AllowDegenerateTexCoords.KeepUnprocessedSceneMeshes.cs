/*
 * Defines two nested settings entries of the reduction settings, each wrapping one boolean option.
 * The first reads its visibility from JSON, saves only that visibility, adds itself to or removes
 * itself from a tree-view parent in CreateUI, and draws a checkbox that reads the parent's flag
 * and stores the toggled result. The second forwards Value straight to the parent and always
 * starts visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        #region Properties

        #region AllowDegenerateTexCoords
        public partial class PelretorAllowDegenerateTexCoordsEx : PelretorSettingsProperty
        {
            public PelretorAllowDegenerateTexCoordsEx(dynamic jsonData) : base("AllowDegenerateTexCoords")
            {
                Type = "bool";
                HelpText = "The AllowDegenerateTexCoords flag. If true, texture coordinates are allowed to become degenerate (triangles can have 0 area in texture space). This may sometimes look better, but if tangent space normals are used, tangent spaces may become degenerate.";
                TypeOverride = "";
                DefaultValue = true;
                // A missing or null Visible key falls back to true; for example {"Visible": false}
                // hides the entry, while null jsonData or an empty object shows it.
                Visible = (jsonData != null && jsonData.GetValue("Visible") != null) ? (bool)Convert.ToBoolean(jsonData.Visible) : true;
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorAllowDegenerateTexCoordsEx DeepCopy()
            {
                // Shallow copy: reference members such as TreeView stay shared with the original.
                return (PelretorAllowDegenerateTexCoordsEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic retVal = new JObject();
                // Only visibility is saved; the option's value itself is not written here.
                retVal.Visible = Visible;
                return retVal;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Unless invisible items are requested, a hidden entry is taken out of the parent
                // if present, so calling again after hiding drops an item added earlier.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                // Guards against adding the same item twice.
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                var caption = ObjectNames.NicifyVariableName(Name);
                // Reads the live flag from the parent on each draw, so outside changes show at
                // once.
                var value = Parent.AllowDegenerateTexCoords;
                value = EditorGUI.Toggle(rect, new GUIContent(caption, HelpText), value);
                // Written back on every draw, even when the checkbox was not clicked.
                Value = value;
            }
        }
        #endregion

        #region KeepUnprocessedSceneMeshes
        public partial class PelretorKeepUnprocessedSceneMeshesEx : PelretorSettingsProperty
        {
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Parent must be set before Value is read or written, since both go straight to the
            /// parent.
            /// </summary>
            public bool Value
            {
                get => Parent.KeepUnprocessedSceneMeshes;
                set
                {
                    var valueChanged = Parent.KeepUnprocessedSceneMeshes != value;
                    Parent.KeepUnprocessedSceneMeshes = value;
                    // Raised on every assignment, including one that repeats the current value.
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
            /// <summary>
            /// Takes no JSON, so unlike the other entry its visibility always starts true.
            /// </summary>
            public PelretorKeepUnprocessedSceneMeshesEx() : base("KeepUnprocessedSceneMeshes")
            {
                Type = "bool";
                HelpText = "If false, the processor will remove all geometry and scene meshes which were not selected for processing from the scene. If true, only the geometry in the ProcessSelectionSet will be replaced or updated, while the rest of the scene tree is kept intact. New geometry is always added as the last child of the scene root. If generating a mappingimage to cast materials, new materialIds will also be appended to the end of the old material table instead of replacing the old ones.";
                TypeOverride = "";
                DefaultValue = false; // "Unprocessed objects are removed from the scene.";
                Visible = true;
            }
        }
        #endregion

        #endregion
        
    }
}
