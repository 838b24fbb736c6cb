/*
 * Setting rows of PelretorPipelineSettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorPipelineSettings : PelretorSettings
    {
        public partial class PelretorOutputMaterialNameEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must point at the owning group before Value, ShowUI or Reset run, because they all
            /// go through it.
            /// </summary>
            public PelretorPipelineSettings Parent { get; set; }

            /// <summary>
            /// The name lives in the group's OutputMaterialName, so a row shows the value of
            /// whichever group its Parent names.
            /// </summary>
            public string Value
            {
                get { return Parent.OutputMaterialName; }
                set
                {
                    Parent.OutputMaterialName = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            /// <summary>
            /// Sets the row's type, help text, default and starting visibility; the name passed to
            /// base is also what ShowUI turns into the label.
            /// </summary>
            public PelretorOutputMaterialNameEx() : base("OutputMaterialName")
            {
                Type = "string";
                HelpText = "The name given to the material that the pipeline creates.";
                TypeOverride = "";
                DefaultValue = "";
                Visible = true;
            }

            /// <summary>
            /// Runs the defaults first, then takes a saved "Visible" entry only when that key
            /// exists.
            /// </summary>
            public PelretorOutputMaterialNameEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writes the default back through the group, which raises the group's change as well
            /// as Value.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// MemberwiseClone copies Parent and TreeView as they are, so the caller must point
            /// Parent at the new group.
            /// </summary>
            public PelretorOutputMaterialNameEx DeepCopy() { return (PelretorOutputMaterialNameEx)MemberwiseClone(); }
            /// <summary>
            /// Only visibility is saved; the name itself belongs to the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// treeView is recorded before the visibility test, so even a detached row keeps it.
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
                // An entry that is already present is not added twice when the tree is rebuilt.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The text field shows the group's current name and passes any edit back through
                // Value each time the row is drawn.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OutputMaterialName);
            }
        }

        public partial class PelretorFlattenCascadedSceneEx : PelretorSettingsProperty
        {
            public PelretorPipelineSettings Parent { get; set; }

            public bool Value
            {
                // Reads and writes the group's FlattenCascadedScene flag.
                get { return Parent.FlattenCascadedScene; }
                set
                {
                    Parent.FlattenCascadedScene = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorFlattenCascadedSceneEx() : base("FlattenCascadedScene")
            {
                Type = "bool";
                HelpText = "If set, the scenes of cascaded pipelines are merged into one scene.";
                TypeOverride = "";
                // Off by default, so Reset turns merging off.
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// A saved "Visible" entry overrides the starting visibility only when the key is
            /// present.
            /// </summary>
            public PelretorFlattenCascadedSceneEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// A shallow copy whose Parent still names the original group until it is reassigned.
            /// </summary>
            public PelretorFlattenCascadedSceneEx DeepCopy() { return (PelretorFlattenCascadedSceneEx)MemberwiseClone(); }
            /// <summary>
            /// Saves visibility only; the flag is stored with the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Follows the same rule as the material name row: a hidden row leaves the tree unless
            /// invisible rows are requested, and an existing entry is not added twice.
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
                // The toggle is labelled "Flatten Cascaded Scene" with the help text as tooltip.
                // Its state is written back through Value on every draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.FlattenCascadedScene);
            }
        }
    }
}
