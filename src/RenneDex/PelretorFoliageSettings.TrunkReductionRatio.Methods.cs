/*
 * Links a trunk reduction setting to the editor's tree view and slider. CreateUI attaches the item
 * under a tree parent, or detaches it, and records the tree view. ShowUI then draws the slider and
 * stores its result in Value, while SaveJson keeps only visibility, range and tick frequency.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEngine.Assertions;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorTrunkReductionRatioEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorTrunkReductionRatioEx DeepCopy()
            {
                // This is a shallow copy, so reference members such as TreeView and Parent stay
                // shared with the original.
                return (PelretorTrunkReductionRatioEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic obj = new JObject();

                obj.Visible = this.Visible;
                obj.MinValue = this.MinValue;
                obj.MaxValue = this.MaxValue;
                obj.TicksFrequencyValue = this.TicksFrequencyValue;

                return obj;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // Hidden items are dropped unless invisible items are requested, and any earlier
                // placement under this parent is undone.
                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this); /* remove UI item */
                    }

                    return;
                }

                if (treeViewParentItem.children == null)
                {
                    // AddChild creates the list holding this item, so the check below then skips
                    // insertion.
                    treeViewParentItem.AddChild(this);
                }

                if (treeViewParentItem.children.Contains(this) == false)
                {
                    // Example: children [A, Sep, B] give index 1, so this item is inserted at 2,
                    // giving [A, Sep, this, B]; an index of -1 appends it instead.
                    var index = treeViewParentItem.children.IndexOf(Parent.SeparateTrunkAndFoliageUI);
                    if (treeViewParentItem.children.Count < index || index == -1) /* insert fail, or no parent */
                    {
                        treeViewParentItem.AddChild(this); /* add to end of list */
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(index + 1, this); /* insert right after Parent's UI */
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var name = ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from the parent's TrunkReductionRatio, not Value, and its
                // result, clamped to MinValue..MaxValue, becomes Value.
                var value = Parent.TrunkReductionRatio;
                value = UnityEditor.EditorGUI.Slider(rect, new GUIContent(name, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
    }
}
