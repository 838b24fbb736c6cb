/*
 * Two checkbox settings for vertex welding hang off the repair settings. The within-node option
 * reads its visibility from an optional JSON object and writes it back through SaveJson. When the
 * tree view is built, it places itself just after the parent's welding switch item, or drops out
 * when hidden. The between-nodes option keeps no value of its own: its Value reads and writes the
 * parent's WeldOnlyBetweenSceneNodes, and its visibility follows UseWelding once the switch item
 * exists. Parent must be assigned before CreateUI, ShowUI, Value or Visible are used.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorWeldOnlyWithinSceneNodeEx : PelretorSettingsProperty
        {
            public PelretorWeldOnlyWithinSceneNodeEx(System.Object jsonData) : base("WeldOnlyWithinSceneNode")
            {
                {
                    Type = "bool";
                    HelpText = "If set, only vertices that are within the same scene node are welded.";
                    TypeOverride = "";
                    DefaultValue = false;

                    // Through dynamic, GetValue and .Visible bind at run time, so jsonData is
                    // expected to be a JObject; a null object or a missing Visible key leaves the
                    // option visible.
                    dynamic jsonNameData = jsonData;
                    if (jsonNameData != null && jsonNameData.GetValue("Visible") != null)
                        Visible = Convert.ToBoolean(jsonNameData.Visible);
                    else
                        Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorWeldOnlyWithinSceneNodeEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // references.
                return (PelretorWeldOnlyWithinSceneNodeEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic result = new JObject();
                // Only visibility is saved; Value is not written to JSON.
                result.Visible = Visible;
                return result;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The tree view is kept even when this item ends up hidden and removed.
                TreeView = treeView;

                // Passing true for createInvisibleTreeViewItems keeps hidden options in the tree
                // whatever Visible says.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list, so the Contains check below finds this
                    // item and skips the insert.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // Example: children [A, UseWeldingUI, B] give index 1, so this item goes
                        // in at 2, between the switch and B; if the switch is absent, IndexOf
                        // gives -1 and the item is appended.
                        int index = treeViewParentItem.children.IndexOf(Parent.UseWeldingUI);
                        if (treeViewParentItem.children.Count < index || index == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(index + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string createStr = ObjectNames.NicifyVariableName(Name);
                // The toggle shows the parent's flag with HelpText as its tooltip, and the
                // returned state goes into Value on each draw.
                var currentValue = Parent.WeldOnlyWithinSceneNode;
                var newValue = EditorGUI.Toggle(rect, new GUIContent(createStr, HelpText), currentValue);
                Value = newValue;
            }
        }

        public partial class PelretorWeldOnlyBetweenSceneNodesEx : PelretorSettingsProperty
        {
            public PelretorRepairSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.WeldOnlyBetweenSceneNodes; }
                set
                {
                    // Every set raises a Value change notification, even when the flag is
                    // unchanged.
                    bool modified = !(Parent.WeldOnlyBetweenSceneNodes == value);
                    Parent.WeldOnlyBetweenSceneNodes = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public override bool Visible
            {
                get
                {
                    // While the welding switch item exists, this option shows only when UseWelding
                    // is on; otherwise it falls back to the visible field.
                    if (Parent.UseWeldingUI != null)
                    {
                        return Parent.UseWelding;
                    }
                    else
                    {
                        return visible;
                    }
                }

                set
                {
                    // Assigning only raises a Visible notification; the getter still answers from
                    // the parent or the visible field.
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorWeldOnlyBetweenSceneNodesEx() : base("WeldOnlyBetweenSceneNodes")
            {
                {
                    Type = "bool";
                    HelpText = "If set, only vertices that belong to different scene nodes are considered for the welding. Affects both welder and t-junction remover.";
                    TypeOverride = "";
                    DefaultValue = false;
                    // This runs before Parent is assigned, which works because the setter never
                    // reads Parent.
                    Visible = true;
                }
            }
        }
    }
}
