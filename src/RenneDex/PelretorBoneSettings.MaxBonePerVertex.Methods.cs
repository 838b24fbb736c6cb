/*
 * Settings row whose tree placement and slider are driven by its owning Parent settings object.
 * CreateUI keeps the row in or out of the parent item's children according to Visible, and places
 * it after Parent.LimitBonesPerVertexUI. ShowUI seeds the slider from Parent.MaxBonePerVertex and
 * writes the result into Value.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using static RenneDex.PelretorBoneSettings.PelretorBoneReductionTargetBoneCountEx;
using static RenneDex.PelretorBoneSettings.PelretorMaxBonePerVertexEx;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public partial class PelretorMaxBonePerVertexEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Only Value is restored; the range and visibility stay as they are.
                Value = DefaultValue;
            }

            public PelretorMaxBonePerVertexEx DeepCopy()
            {
                // MemberwiseClone is shallow, so reference members such as TreeView and Parent are
                // shared with the copy.
                return (PelretorMaxBonePerVertexEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through dynamic, each assignment below adds a JSON property named after the
                // left-hand member; Value is not written.
                dynamic settings = new JObject();

                settings.Visible = Visible;
                settings.MinValue = MinValue;
                settings.MaxValue = MaxValue;
                settings.TicksFrequencyValue = TicksFrequencyValue;

                return settings;
            }

            #region TreeViewItem logic..

            public TreeView TreeView { get; set; } = null;
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden rows are removed when present, so repeated calls leave at most one entry.
                if (!createInvisibleTreeViewItems && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list and adds this row, so the Contains
                        // check below skips re-insertion.
                        treeViewParentItem.AddChild(this);
                    }

                    if (!(treeViewParentItem.children.Contains(this)))
                    {
                        int insertAt;
                        // If the switch sits at index 2, insertAt is 2 and the row goes to index
                        // 3. If the switch is absent (-1), the row is appended.
                        insertAt = treeViewParentItem.children.IndexOf(Parent.LimitBonesPerVertexUI);
                        if (treeViewParentItem.children.Count < insertAt || insertAt == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(insertAt + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);
                // FOR single int bone.. 
                var value = Parent.MaxBonePerVertex;
                // IntSlider clamps the result to MinValue..MaxValue, with HelpText as the tooltip.
                value = EditorGUI.IntSlider(rect, new GUIContent(label, HelpText),
                    value,
                    MinValue,
                    MaxValue);

                Value = value;
            }
            #endregion
        }
    }
}
