/*
 * Two nested settings entries of the billboard cloud settings: a two-sided toggle and a
 * visibility-weights toggle. The two-sided entry takes its visibility from JSON when built and
 * writes it back in SaveJson. Its CreateUI adds it to a tree view when it should show and removes
 * it when hidden, and ShowUI draws a toggle. The visibility-weights entry stores nothing itself;
 * its Value reads and writes the parent's UseVisibilityWeights and raises a change notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    /// <summary>
    /// An external strongly-typed class presenting the Pelretor Unity plugin Billboard Cloud settings
    /// mainly used for settings import / export.
    /// </summary>
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorTwoSidedEx : PelretorSettingsProperty
        {
            public PelretorTwoSidedEx(dynamic jsonData) : base("TwoSided")
            {
                Type = "bool";
                HelpText = "Only applicable if BillboardMode: Foliage. Determines if the scene is intended to be viewed from both sides without back face culling.";
                TypeOverride = "";

                DefaultValue = true;

                // A null jsonData or a missing "Visible" key leaves the entry visible.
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
                // Restores DefaultValue, which the constructor sets to true.
                Value = DefaultValue;
            }

            public PelretorTwoSidedEx DeepCopy()
            {
                // The copy is shallow, so it shares reference members such as TreeView with the
                // original.
                return (PelretorTwoSidedEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonNode = new JObject();

                // Only visibility is saved, matching what the constructor reads back.
                jsonNode.Visible = Visible;

                return jsonNode;
            }

            /// <summary>
            /// Get the outliner widget based on the current state.
            /// </summary>
            public TreeView TreeView { get; set; }

            /// <summary>
            /// Construct the treeview based on the submitted item.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // store the current treeview
                TreeView = treeView;

                // Only add the treeViewItem if its visible.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // When hidden items are not wanted, the entry is removed if an earlier call
                    // added it, then the method returns without adding anything.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        // If the item is already in the tree, it should be removed.
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                // Create the treeview items
                if (treeViewParentItem.children == null)
                {
                    // AddChild creates the children list here, so the Contains check below is true
                    // and the item is not added a second time.
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    // Insert the current node below the Billboard Mode node if it exists...
                    int TwoSidedItemIndex = treeViewParentItem.children.IndexOf(Parent.BillboardModeUI);

                    // IndexOf gives -1 when the Billboard Mode node is absent, and the item is
                    // then appended. If that node is at index 2, the item goes in at index 3,
                    // directly below it.
                    if (((treeViewParentItem.children.Count < TwoSidedItemIndex) || (TwoSidedItemIndex == -1)))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert((TwoSidedItemIndex + 1), this);
                    }
                }
            }

            /// <summary>
            /// Show our custom UI in the inspectorview
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);
                // Starts from the parent's stored TwoSided value so the toggle shows the current
                // state. Every call writes the result back to Value.
                var value = Parent.TwoSided;

                value = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), value);
                Value = value;
            }
        }

        public partial class PelretorUseVisibilityWeightsEx : PelretorSettingsProperty
        {
            public PelretorBillboardCloudSettings Parent { get; set; }
            /// <summary>
            /// There is no backing field, so Parent must be set before Value is read or written.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.UseVisibilityWeights;
                }
                set
                {
                    Parent.UseVisibilityWeights = value;
                    // The notice is raised on every set, even when the value does not change.
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorUseVisibilityWeightsEx() : base("UseVisibilityWeights")
            {
                Type = "bool";
                HelpText = "Determines whether to prioritize accurately mapping triangles with higher visibility to billboards.";
                TypeOverride = "";

                // The default is only recorded here and is not copied into Value.
                DefaultValue = true;
                Visible = true;
            }
        }
    }
}
