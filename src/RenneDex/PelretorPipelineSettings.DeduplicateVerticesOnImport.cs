/*
 * Defines one boolean pipeline option, off by default, that merges identical vertices during glTF
 * import. The constructor takes visibility from optional JSON data, and SaveJson writes only that
 * visibility back. CreateUI attaches the option to a settings tree or detaches it, and ShowUI
 * draws it as a checkbox with the help text as tooltip.
 */
using System;
using UnityEditor;
using UnityEngine;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorPipelineSettings : PelretorSettings
    {
        public partial class PelretorDeduplicateVerticesOnImportEx : PelretorSettingsProperty
        {
            public PelretorDeduplicateVerticesOnImportEx(dynamic jsonData): base("DeduplicateVerticesOnImport")
            {
                Type = "bool";
                HelpText = "Removes redundant duplication of vertex data, so any vertices containing the exact same information are merged, and the triangle VertexIds field will be remapped to the new values. (Only used during GLTF import) ";
                TypeOverride = "";
                DefaultValue = false;
                // If jsonData is null or has no "Visible" entry, the option is shown.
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
            public PelretorDeduplicateVerticesOnImportEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares referenced
                // objects such as TreeView.
                return (PelretorDeduplicateVerticesOnImportEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                // The toggle's Value is not written here.
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden item is removed from the parent unless invisible items are requested;
                // otherwise it is added once.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    // This guard stops the item from being added a second time when the null
                    // branch above has just added it.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);
                // The toggle starts from the parent's current setting, and its result is written
                // to Value on every draw.
                var result = Parent.DeduplicateVerticesOnImport;
                result = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), result);
                Value = result;
            }
        }
    }
}
