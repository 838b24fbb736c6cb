/*
 * Defines two tree-view rows for remeshing settings: a max-deviation slider and a max
 * on-screen-size integer setting. The slider row can reset itself, make a copy, write its display
 * settings to JSON, and place itself in a tree. It shows the parent's MaxDeviation and writes the
 * slider result to Value. The on-screen-size row reads and writes the parent's
 * MaxDerivedOnScreenSize. It reports itself visible only while the parent's remeshing target is
 * MaxDeviation.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorMaxDeviationEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }
            public PelretorMaxDeviationEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the copy shares the same Parent and
                // TreeView references.
                return (PelretorMaxDeviationEx)MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Through dynamic, each assignment becomes a JSON property. Only visibility, range
                // and tick frequency are written, not the current value.
                dynamic json = new JObject();
                json.Visible = this.Visible;
                json.MinValue = this.MinValue;
                json.MaxValue = this.MaxValue;
                json.TicksFrequencyValue = this.TicksFrequencyValue;
                return json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {         
                TreeView = treeView;
                // When hidden rows are not wanted, a row that is already in the tree is removed,
                // so a rebuild drops rows that have become hidden.
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }
                
                // AddChild also creates the children list, so the Contains check below finds the
                // row and does not add it twice.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    // The row is placed directly after the remeshing-target row. If that row is at
                    // index 2, this row goes in at index 3; if it is absent, this row is appended.
                    int index = treeViewParentItem.children.IndexOf(Parent.RemeshingTargetUI);
                    if (treeViewParentItem.children.Count < index || index == -1)
                    {//populate nodes containg settings property
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {//insert node associated with settings property next to corresponding control node
                        treeViewParentItem.children.Insert(index + 1, this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var labelText = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's current MaxDeviation and is limited to
                // MinValue..MaxValue.
                float val = Parent.MaxDeviation;
                val = EditorGUI.Slider(rect, new GUIContent(labelText, HelpText), (float)val, MinValue, MaxValue);
                Value = val;
            }
        }
        public partial class PelretorMaxDerivedOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }
            public int Value { get { return Parent.MaxDerivedOnScreenSize; } set { bool changed = Parent.MaxDerivedOnScreenSize != value; Parent.MaxDerivedOnScreenSize = value; OnPropertyChanged(nameof(Value)); } }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            /// <summary>
            /// Once the target row exists, visibility follows the chosen remeshing target; before
            /// that, the stored flag is used.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    if (Parent.RemeshingTargetUI != null)
                    {
                        return Parent.RemeshingTarget == Pelretor.ERemeshingTarget.MaxDeviation;
                    }

                    return visible;
                }
                set { OnPropertyChanged(nameof(Visible)); }
            }
            /// <summary>
            /// Sets the allowed range to 20 to 10000 pixels, with a default of 5000 and a tick step
            /// of 10.
            /// </summary>
            public PelretorMaxDerivedOnScreenSizeEx() : base("MaxDerivedOnScreenSize")
            {
                Type = "uint";
                HelpText = "When using RemeshingTarget 'MaxDeviation', the upper limit of the internal 'OnScreenSize' derived from 'MaxDeviation' and the scene size. Allowed values are in the range 20 to 10000 pixels.";
                TypeOverride = "";
                DefaultValue = 5000;
                MinValue = 20;
                MaxValue = 10000;
                DefaultMinValue = 20;
                DefaultMaxValue = 10000;
                TicksFrequencyValue = 10;
                Visible = true;
            }
        }
    }
}
