/*
 * Defines two nested setting items for the repair settings, each shown as a row in an editor tree
 * view. The weld-only-between-scene-nodes toggle reads its visibility from JSON data and writes it
 * back, keeps a default of false for Reset, and places itself in the tree directly after the
 * parent's UseWeldingUI item. The weld distance holds no value of its own: it reads and writes the
 * parent's WeldDist. Its visibility follows the parent's UseWelding once UseWeldingUI exists.
 * Parent must be assigned before CreateUI, ShowUI or either distance property is used, because
 * each of them dereferences it.
 */
using System;
using System.Collections.Generic;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;
using UnityEditor;
using System.Runtime.CompilerServices;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorWeldOnlyBetweenSceneNodesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// A null jsonData, or one with no Visible entry, leaves the toggle visible.
            /// </summary>
            public PelretorWeldOnlyBetweenSceneNodesEx(dynamic jsonData) : base("WeldOnlyBetweenSceneNodes")
            {
                Type = "bool";
                HelpText = "If set, only vertices that belong to different scene nodes are considered for the welding. Affects both welder and t-junction remover.";
                TypeOverride = "";
                DefaultValue = false;
                // For example, {"Visible": false} hides the toggle, and an object without that key
                // makes it visible.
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
                // Restores false, the default assigned in the constructor.
                Value = DefaultValue;
            }
            public PelretorWeldOnlyBetweenSceneNodesEx DeepCopy()
            {
                // A shallow copy, so the clone shares the same Parent and TreeView references.
                return (PelretorWeldOnlyBetweenSceneNodesEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                dynamic jsonObj = new JObject();
                // Only visibility is written, matching the single key the constructor reads back.
                jsonObj.Visible = Visible;
                return (JObject)jsonObj;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden item is detached from the tree unless the caller asks for invisible
                // items to be built.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // AddChild creates the children list when it is null, so the Contains check below
                // then finds this item and skips a second insert.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    // If UseWeldingUI sits at index 2, this item goes in at index 3, directly
                    // beneath it. If that item is absent, IndexOf returns -1 and this item is
                    // appended instead.
                    int offset = treeViewParentItem.children.IndexOf(Parent.UseWeldingUI);
                    if (treeViewParentItem.children.Count < offset || offset == -1)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(offset + 1, this);
                    }
                }
            }
            public override void ShowUI(Rect rect)
            {
                string nicifyName = ObjectNames.NicifyVariableName(Name);
                // The checkbox shows the parent's WeldOnlyBetweenSceneNodes, and the edited result
                // is stored in Value.
                bool checkValue = ((PelretorRepairSettings)Parent).WeldOnlyBetweenSceneNodes;
                checkValue = EditorGUI.Toggle(rect, new GUIContent(nicifyName, HelpText), checkValue);
                Value = checkValue;
            }
        }
        public partial class PelretorWeldDistEx : PelretorSettingsProperty
        {
            public PelretorRepairSettings Parent { get; set; }

            /// <summary>
            /// Each set writes through to the parent and raises a change notification.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.WeldDist;
                }
                set
                {
                    Parent.WeldDist = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public override bool Visible
            {
                get
                {
                    // Once the parent's welding switch has a UI item, the distance row is shown
                    // only while welding is enabled.
                    if (Parent.UseWeldingUI != null)
                    {
                        return Parent.UseWelding;
                    }
                    else
                    {
                        return this.visible;
                    }
                }
                set
                {
                    // Only the change notification is raised here.
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorWeldDistEx() : base("WeldDist")
            {
                Type = "real";
                HelpText = "The welding distance below which the vertices will be welded.";
                TypeOverride = "";
                DefaultValue = (float)0.0;
                // The slider range is 0 to 10 in steps of 0.1.
                MinValue = (float)0.0;
                MaxValue = (float)10.0;
                DefaultMinValue = (float)(0.0);
                DefaultMaxValue = (float)(10.0);
                TicksFrequencyValue = (float)0.1;
                Visible = true;
            }
        }
    }
}
