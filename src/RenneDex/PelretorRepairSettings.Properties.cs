/*
 * Setting rows of PelretorRepairSettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorUseWeldingEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be set before Value, Reset or ShowUI is used, since each of them reads or
            /// writes the group through it; with it null they throw a NullReferenceException.
            /// </summary>
            public PelretorRepairSettings Parent { get; set; }

            /// <summary>
            /// The row keeps no value of its own: reads and writes go straight to the group's
            /// UseWelding, so the group and the row cannot disagree.
            /// </summary>
            public bool Value
            {
                get { return Parent.UseWelding; }
                set
                {
                    Parent.UseWelding = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Used only by Reset; neither SaveJson nor the JSON constructor touches it, so it
            /// stays true after loading.
            /// </summary>
            public bool DefaultValue { get; set; }

            public PelretorUseWeldingEx() : base("UseWelding")
            {
                Type = "bool";
                HelpText = "If set, vertices closer than the welding distance are welded.";
                TypeOverride = "";
                DefaultValue = true;
                Visible = true;
            }

            /// <summary>
            /// Runs the plain constructor first, so a null jsonData or one without a "Visible" key
            /// leaves the row visible; otherwise the key's value goes through Convert.ToBoolean.
            /// </summary>
            public PelretorUseWeldingEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Goes through Value, so the group's flag changes and PropertyChanged fires;
            /// visibility is not reset.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// MemberwiseClone copies the Parent reference, so the copy reads and writes the same
            /// group until Parent is set to another one.
            /// </summary>
            public PelretorUseWeldingEx DeepCopy() { return (PelretorUseWeldingEx)MemberwiseClone(); }
            /// <summary>
            /// Only visibility is written; loading this object back through the JSON constructor
            /// restores Visible and nothing else.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Keeps the row's place in the parent in step with its visibility: a hidden row is
            /// taken out unless invisible rows are wanted, and a shown one is added once. Calling
            /// it again with the same arguments changes nothing, because both branches check
            /// Contains first.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Visible is false when either the stored flag or VisibleOverride is false.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // A null children list means the parent has no rows yet; AddChild creates it and
                // sets this row's parent.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Toggle hands back the current value when the user does nothing, so Value is
                // assigned and PropertyChanged raised on every draw, not only on a click.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.UseWelding);
            }
        }

        public partial class PelretorWeldOnlyBorderVerticesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Same contract as the UseWelding row: it must be set before Value, Reset or ShowUI
            /// run.
            /// </summary>
            public PelretorRepairSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.WeldOnlyBorderVertices; }
                set
                {
                    Parent.WeldOnlyBorderVertices = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Only Reset uses it; for this row it is false.
            /// </summary>
            public bool DefaultValue { get; set; }

            public PelretorWeldOnlyBorderVerticesEx() : base("WeldOnlyBorderVertices")
            {
                Type = "bool";
                HelpText = "If set, only vertices on the borders of the mesh are welded.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorWeldOnlyBorderVerticesEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writes false, the default, into the group's WeldOnlyBorderVertices and raises
            /// PropertyChanged; visibility stays as it is.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy: the clone still points at the same parent group.
            /// </summary>
            public PelretorWeldOnlyBorderVerticesEx DeepCopy() { return (PelretorWeldOnlyBorderVerticesEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Same add-once and remove-when-hidden logic as the UseWelding row, so repeated calls
            /// leave at most one entry.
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
                // Assigns on every draw, as Toggle returns the unchanged value when not clicked.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.WeldOnlyBorderVertices);
            }
        }
    }
}
