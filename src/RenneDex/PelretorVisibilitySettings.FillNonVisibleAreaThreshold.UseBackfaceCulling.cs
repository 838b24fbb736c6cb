/*
 * Two nested property classes of the visibility settings appear as rows in the editor tree view.
 * The threshold property draws a slider bounded by MinValue and MaxValue, reads its current value
 * from Parent.FillNonVisibleAreaThreshold and stores edits through Value. It saves its visibility,
 * limits and tick frequency to a JObject. The back-face culling property keeps no value of its
 * own: Value reads and writes Parent.UseBackfaceCulling, so Parent must be set before Value or
 * Reset is used.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorFillNonVisibleAreaThresholdEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }
            public PelretorFillNonVisibleAreaThresholdEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so reference members such as TreeView
                // are shared with the copy.
                return (PelretorFillNonVisibleAreaThresholdEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through dynamic, each assigned member becomes a JSON key; Value itself is not
                // written, only visibility and the slider's limits.
                dynamic result = new JObject();
                result.Visible = this.Visible;
                result.MinValue = this.MinValue;
                result.MaxValue = this.MaxValue;
                result.TicksFrequencyValue = this.TicksFrequencyValue;
                return result;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden property is detached from its parent unless invisible rows are
                // requested, so rebuilding after Visible turns false removes the row.
                if (!createInvisibleTreeViewItems && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // AddChild creates the children list when it is null; the check below then finds
                // the item already present and skips a second add.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var niceName = ObjectNames.NicifyVariableName(this.Name);
                var value = this.Parent.FillNonVisibleAreaThreshold;
                // EditorGUI.Slider keeps the result within MinValue..MaxValue, and it is written
                // back through Value on every call, even when unchanged.
                value = EditorGUI.Slider(rect, new GUIContent(niceName, this.HelpText), value, this.MinValue, this.MaxValue);
                this.Value = value;
            }
        }

        public partial class PelretorUseBackfaceCullingEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }

            public bool Value
            {
                get
                {
                    return this.Parent.UseBackfaceCulling;
                }

                set
                {
                    this.Parent.UseBackfaceCulling = value;
                    // The change notification fires on every assignment, including Reset.
                    this.OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorUseBackfaceCullingEx()
                : base("UseBackfaceCulling")
            {
                this.Type = "bool";
                this.HelpText = "Set whether triangles should be regarded visible when viewed from the back.";
                this.TypeOverride = "";
                this.DefaultValue = true;
                this.Visible = true;
            }

            public PelretorUseBackfaceCullingEx(dynamic jsonData)
                : base("UseBackfaceCulling")
            {
                this.Type = "bool";
                this.HelpText = "Set whether triangles should be regarded visible when viewed from the back.";
                this.TypeOverride = "";
                this.DefaultValue = true;
                // A null jsonData or a missing Visible key leaves the row visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }
            public PelretorUseBackfaceCullingEx DeepCopy()
            {
                return (PelretorUseBackfaceCullingEx)this.MemberwiseClone();
            }
        }
    }
}
