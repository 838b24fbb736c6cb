/*
 * Adds a slider row for the foliage size threshold to the foliage settings tree. CreateUI adds or
 * removes this property's own row under a parent tree item according to visibility, placing it
 * just below the separate-trunk-and-foliage row. ShowUI then draws a slider that reads the
 * threshold from the owning settings and writes it back through Value.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorSeparateFoliageSizeThresholdEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorSeparateFoliageSizeThresholdEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as Parent and
                // TreeView are shared with the original.
                return (PelretorSeparateFoliageSizeThresholdEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Dynamic assignment creates one JSON property per member name; only visibility,
                // slider range and tick spacing are written, not the current Value.
                dynamic jObj = new JObject();
                jObj.Visible = Visible;
                jObj.MinValue = MinValue;
                jObj.MaxValue = MaxValue;
                jObj.TicksFrequencyValue = TicksFrequencyValue;
                return jObj;
            }

            // UI
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden rows are skipped unless invisible items are requested; a row already in
                // the tree is removed, so turning visibility off takes it out.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // Example: if the separate-trunk-and-foliage row sits at index 2, this row
                        // is inserted at 3, directly beneath it; if that row is absent, IndexOf
                        // gives -1 and the row is appended.
                        int parentIndex = treeViewParentItem.children.IndexOf(Parent.SeparateTrunkAndFoliageUI);

                        // Foliage threshold setting needs to be added below 'Separate foliage settings' since this is where its parent is positioned
                        if (treeViewParentItem.children.Count < parentIndex || parentIndex == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            // Insert at parent index + 1
                            treeViewParentItem.children.Insert(parentIndex + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the owner's stored threshold, and its result is assigned
                // back through Value on every draw.
                float value = Parent.SeparateFoliageSizeThreshold;

                value = EditorGUI.Slider(rect, new GUIContent(name, HelpText), value, MinValue, MaxValue);

                Value = value;
            }
        }
    }
}
