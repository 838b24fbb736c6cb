/*
 * Two nested bone-reduction settings entries that read and write their values through the owning
 * PelretorBoneSettings rather than holding them. The checkbox entry places itself in an IMGUI tree
 * view right after the parent's UseBoneReducerUI item, or removes itself when hidden, and draws a
 * toggle on each ShowUI call. The numeric entry passes Value and DependencyObject through to the
 * parent's fields and raises a change notice on every set. Its visibility follows the checkbox
 * entry's DependencyVisible whenever that entry exists.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEngine.Rendering;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public partial class PelretorBoneReductionTargetOnScreenSizeEnabledEx : PelretorSettingsProperty
        {
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the copy shares references such as TreeView
            /// with the original.
            /// </summary>
            public PelretorBoneReductionTargetOnScreenSizeEnabledEx DeepCopy() { return (PelretorBoneReductionTargetOnScreenSizeEnabledEx)base.MemberwiseClone(); }
            public JObject SaveJson()
            {
                // Using dynamic turns the Visible assignment into a JSON property, and only that
                // flag is written out.
                dynamic jObject = new JObject();
                jObject.Visible = this.Visible;
                return jObject;
            }
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden entry is taken out of its parent unless invisible items are requested,
                // so a later call after it becomes visible adds it back.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null)
                    {
                        if (treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                    }

                    return;
                }

                // AddChild creates the children list and adds the entry, so the containment check
                // below then skips the insert.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    int Index = treeViewParentItem.children.IndexOf(Parent.UseBoneReducerUI);
                    // Index -1 means UseBoneReducerUI is not a sibling, and the entry is then
                    // appended. For example, with UseBoneReducerUI at index 2, the entry goes to
                    // index 3.
                    if (treeViewParentItem.children.Count < Index || Index == -1)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(Index + 1, this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string Label = ObjectNames.NicifyVariableName(Name);

                // The toggle starts from the parent's field, and its result is written back on
                // every draw even when unchanged.
                var TmpValue = Parent.BoneReductionTargetOnScreenSizeEnabled;

                TmpValue = EditorGUI.Toggle(rect, new GUIContent(Label, HelpText), TmpValue);
                Value = TmpValue;
            }
        }
        public partial class PelretorBoneReductionTargetOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorBoneSettings Parent { get; set; }
            public int Value
            {
                get { return Parent.BoneReductionTargetOnScreenSize; }
                set
                {
                    Parent.BoneReductionTargetOnScreenSize = value;
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            /// <summary>
            /// This exposes the checkbox's state, so the numeric entry can be tied to whether the
            /// screen-size target is enabled.
            /// </summary>
            public bool DependencyObject { get { return Parent.BoneReductionTargetOnScreenSizeEnabled; } set { Parent.BoneReductionTargetOnScreenSizeEnabled = value; OnPropertyChanged("DependencyObject"); } }
            public override bool Visible
            {
                get
                {
                    if (Parent.BoneReductionTargetOnScreenSizeEnabledUI != null)
                    {
                        return Parent.BoneReductionTargetOnScreenSizeEnabledUI.DependencyVisible;
                    }
                    else
                    {
                        // Without a checkbox entry, the entry falls back to the stored visible
                        // flag.
                        return visible;
                    }
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorBoneReductionTargetOnScreenSizeEx() : base("BoneReductionTargetOnScreenSize")
            {
                Type = "uint";
                HelpText = @"The OnScreenSize value, the maximum surface-deviation between the reduced geometry and the original.";
                TypeOverride = "";
                // The default of 300 lies inside the 20 to 4000 range, and the Default bounds hold
                // the same limits.
                DefaultValue = 300;
                MinValue = 20;
                MaxValue = 4000;
                DefaultMinValue = 20;
                DefaultMaxValue = 4000;
                TicksFrequencyValue = 10;
                HasDependencyObject = true;
                Visible = true;
            }
        }
    }
}
