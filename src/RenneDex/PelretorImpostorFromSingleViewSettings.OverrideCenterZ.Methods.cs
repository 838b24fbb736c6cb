/*
 * Holds the Z coordinate of a custom center as a settings property that also acts as a tree view
 * row. Reset restores DefaultValue, DeepCopy makes a shallow clone, and SaveJson stores only
 * visibility, limits and tick frequency, not Value. CreateUI places the row right after
 * Parent.UseOverrideCenterAndRadiusUI or detaches it when hidden. ShowUI draws a slider seeded
 * from Parent.OverrideCenterZ and writes the result to Value.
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
    // ========================================================================= //
    // ========================================================================= //
    // ========================================================================= //

    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        public partial class PelretorOverrideCenterZEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOverrideCenterZEx DeepCopy()
            {
                // MemberwiseClone is shallow, so reference members such as TreeView are shared
                // with the copy.
                return (PelretorOverrideCenterZEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Each assignment on the dynamic JObject adds a JSON property named after its
                // member.
                dynamic json = new JObject();
                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;


                return json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // A hidden row is detached unless invisible rows were requested, so toggling
                // Visible and rebuilding removes it.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // Remove if already added
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                if (treeViewParentItem.children == null)
                {
                    // AddChild creates the children list, and the Contains check below then finds
                    // the row and skips it.
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    // If the switch row is at index 2, this row goes to index 3; if the switch is
                    // absent (-1), it is appended.
                    var index = treeViewParentItem.children.IndexOf(Parent.UseOverrideCenterAndRadiusUI);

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

            public override void ShowUI(UnityEngine.Rect rect)
            {
                var nameEx = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's stored Z, not from Value.
                var value = Parent.OverrideCenterZ;

                value = EditorGUI.Slider(rect, new GUIContent(nameEx, HelpText), value, MinValue, MaxValue);

                Value = value;
            }
        }
    }

    // ========================================================================= //
    // ========================================================================= //
    // ========================================================================= //
}
