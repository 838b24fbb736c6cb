/*
 * Holds the repair phase's progressive passes count as a node in an IMGUI tree view. CreateUI
 * attaches the item under a parent node or detaches it, depending on visibility. ShowUI draws an
 * integer slider that starts from the parent's ProgressivePasses and writes the chosen number to
 * Value. Reset, DeepCopy and SaveJson handle the default value, cloning, and storing visibility
 * and slider limits.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    // This class contains the settings for the Repair phase
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorProgressivePassesEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public new PelretorProgressivePassesEx DeepCopy()
            {
                // A shallow copy is ok here because we do not have a hierarchy with reference types.
                return (PelretorProgressivePassesEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic settingJson = new JObject();

                // Each assignment to the dynamic JObject adds a property with that name. Value
                // itself is not written, only visibility and the slider settings.
                settingJson.Visible = Visible;
                settingJson.MinValue = MinValue;
                settingJson.MaxValue = MaxValue;
                settingJson.TicksFrequencyValue = TicksFrequencyValue;

                return (JObject)settingJson;
            }

            public TreeView TreeView
            {
                get; set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Add this property's ui node to the tree view
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // Remove the node if already exists
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below finds this item and does not add it twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Show value
                var text = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's ProgressivePasses rather than from Value.
                int val = Parent.ProgressivePasses;

                val = EditorGUI.IntSlider(rect, new GUIContent(text, HelpText), val, MinValue, MaxValue);

                // Update value
                Value = val;
            }
        }
    }
}
