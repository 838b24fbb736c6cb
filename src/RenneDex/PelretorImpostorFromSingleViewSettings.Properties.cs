/*
 * Setting rows of PelretorImpostorFromSingleViewSettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        public partial class PelretorTwoSidedEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose TwoSided flag this row edits. It must be set before Value, Reset or
            /// ShowUI is used.
            /// </summary>
            public PelretorImpostorFromSingleViewSettings Parent { get; set; }

            /// <summary>
            /// Pass-through to the group's TwoSided flag. Each write raises "Value".
            /// </summary>
            public bool Value
            {
                get { return Parent.TwoSided; }
                set
                {
                    Parent.TwoSided = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Sets the defaults and makes the row visible. Here the JSON constructor chains to
            /// this one, rather than the other way round.
            /// </summary>
            public PelretorTwoSidedEx() : base("TwoSided")
            {
                Type = "bool";
                HelpText = "If set, the impostor is visible from both sides.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Overrides Visible only when saved data has the key; otherwise the row stays visible.
            /// </summary>
            public PelretorTwoSidedEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Restores false through the setter.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy that shares the group with the original.
            /// </summary>
            public PelretorTwoSidedEx DeepCopy() { return (PelretorTwoSidedEx)MemberwiseClone(); }
            /// <summary>
            /// Saves visibility only. The flag stays on the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Stores the tree view, then removes the row when hidden or adds it once when shown.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The toggle result is written to the group each time ShowUI runs.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.TwoSided);
            }
        }
    }
}
