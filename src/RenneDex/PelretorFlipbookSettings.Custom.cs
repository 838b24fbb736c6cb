/*
 * Backs the X part of the flipbook's first view direction as a tree view row. CreateUI adds or
 * removes the row under a parent item depending on visibility, and ShowUI then draws a slider
 * bounded by MinValue and MaxValue that reads the parent's ViewDirectionX and writes the result
 * through Value. Reset, DeepCopy and SaveJson restore the default, copy the setting and persist
 * its configuration.
 */
using Newtonsoft.Json.Linq;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings
    {
        public partial class PelretorViewDirectionXEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorViewDirectionXEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as TreeView and
                // Parent are shared with the original rather than duplicated.
                return (PelretorViewDirectionXEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility, range and tick spacing are written; the current value itself is
                // not stored in this object.
                dynamic data = new JObject();

                data.Visible = Visible;

                data.MinValue = MinValue;
                data.MaxValue = MaxValue;

                data.TicksFrequencyValue = TicksFrequencyValue;

                return data;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // This view property is not visible, so we can skip adding it to the tree
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // Check if the item has previously been added and remove it
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        // The row is hidden and hidden rows are not wanted, so a row left from an
                        // earlier call is detached.
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list, and the Contains check below then
                        // finds this item and skips a second add; without this branch that check
                        // would run on a null list.
                        treeViewParentItem.AddChild(this);
                    }

                    // Check if the item already has been added to the tree
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            // This is called if "this" item is added to the TreeView
            public override void ShowUI(Rect rect)
            {
                string nicifiedName = ObjectNames.NicifyVariableName(this.Name);
                float value = Parent.ViewDirectionX;
                value = EditorGUI.Slider(rect, new GUIContent(nicifiedName, this.HelpText), value, MinValue, MaxValue);
                this.Value = value;
            }
        }
    }
}
