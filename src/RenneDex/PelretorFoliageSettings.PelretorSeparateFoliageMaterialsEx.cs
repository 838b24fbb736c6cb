/*
 * Describes the foliage-material-names setting: it is built from saved JSON, placed in a settings
 * tree beside the trunk-and-foliage entry, drawn as a text field and reset to an empty default.
 * Its text is read from the owning foliage settings' SeparateFoliageMaterials, while edits go
 * through Value. Only visibility round-trips through JSON, and CreateUI is what puts the entry
 * into the tree.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using RenneDex;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorSeparateFoliageMaterialsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="PelretorSeparateFoliageMaterialsEx"/> class.
            /// </summary>
            public PelretorSeparateFoliageMaterialsEx(dynamic jsonData):base("SeparateFoliageMaterials")
            {
                Type = "string";

                HelpText = @"Is used to separate the trunk from the foliage in a vegetation scene by explicitly specifying the foliage material names as a JSON array of strings. Example: ['fMat0', 'fMat1']. If the value is not a JSON array, the value is parsed as the name of a single foliage material.";
                TypeOverride = "";

                DefaultValue = "";

                // A null jsonData, or one without a Visible key, leaves the entry visible;
                // GetValue is called on it, so jsonData is expected to be a JObject.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// Shallow copy: references such as Parent and TreeView are shared with the original.
            /// </summary>
            public PelretorSeparateFoliageMaterialsEx DeepCopy() => (PelretorSeparateFoliageMaterialsEx)MemberwiseClone();

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();

                // Only visibility is stored; the material names themselves are not written here.
                jsonData.Visible = Visible;

                return jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden entries are taken out of the tree unless invisible items are requested,
                // so a rebuild drops a stale item.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // AddChild creates the children list, so the check below then finds the entry
                // already present.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    // Places the entry right after the trunk-and-foliage toggle: a toggle at index
                    // 2 puts it at 3, and a missing toggle gives -1, so the entry is appended.
                    var removeItemIndex = treeViewParentItem.children.IndexOf(Parent.SeparateTrunkAndFoliageUI);

                    if (treeViewParentItem.children.Count < removeItemIndex || removeItemIndex == -1)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(removeItemIndex + 1, this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string propValue = ObjectNames.NicifyVariableName(Name);

                // Seeded from the parent on every draw; the result is assigned to Value each time,
                // even when unedited.
                string materials = Parent.SeparateFoliageMaterials;
                materials = EditorGUI.TextField(rect, new GUIContent(propValue, HelpText), materials);
                
                Value = materials;
            }
        }
    }
}
