/*
 * Two nested setting classes link editor controls to the parent settings object's manual remeshing
 * start coordinates. The X setting places itself in an IMGUI tree right after the parent's
 * remeshing mode row. It draws a slider whose result goes back through Value, and it can be reset,
 * shallow-copied or saved as a JSON object of its display limits. The Y setting reads and writes
 * the parent's Y coordinate directly. Once the mode UI exists, it is visible only while the
 * parent's remeshing mode is Manual.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorRemeshingModeManualPositionXEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Only the value returns to its default; MinValue, MaxValue and visibility keep
                // their current settings.
                Value = DefaultValue;
            }

            public PelretorRemeshingSettings.PelretorRemeshingModeManualPositionXEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // objects as the original.
                return (PelretorRemeshingSettings.PelretorRemeshingModeManualPositionXEx)base.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Assigning to the dynamic JObject creates one property per member name; the
                // current value itself is not written, only visibility, limits and tick frequency.
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;

                return jsonObject;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is removed from the parent unless the caller asks for invisible
                // items too, so calling CreateUI again after visibility changes adds or drops the
                // row.
                if (!createInvisibleTreeViewItems && !Visible)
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
                        // AddChild creates the children list, so the Contains check below then
                        // finds this item and skips a second insertion.
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // The row goes directly after the remeshing mode row, for example after
                        // index 2 into index 3; if that row is absent, IndexOf gives -1 and the
                        // row is appended.
                        int index = treeViewParentItem.children.IndexOf(Parent.RemeshingModeUI);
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
            }

            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the parent's current X coordinate; EditorGUI.Slider
                // clamps the result to MinValue..MaxValue before it is stored.
                var sliderValue = Parent.RemeshingModeManualPositionX;

                sliderValue = EditorGUI.Slider(rect, new GUIContent(label, HelpText), sliderValue, MinValue, MaxValue);
                Value = sliderValue;
            }
        }

	    public partial class PelretorRemeshingModeManualPositionYEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }
            /// <summary>
            /// The setter raises the "Value" notification on every assignment, including when the
            /// coordinate is unchanged.
            /// </summary>
            public float Value { get { return Parent.RemeshingModeManualPositionY; } set { var valueChanged = Parent.RemeshingModeManualPositionY != value; Parent.RemeshingModeManualPositionY = value; OnPropertyChanged("Value"); } }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// Before the parent's remeshing mode UI exists, the stored visible flag decides
            /// visibility.
            /// </summary>
            public override bool Visible { get { if (Parent.RemeshingModeUI != null) return (Parent.RemeshingMode == ERemeshingMode.Manual); else return visible; } set { OnPropertyChanged("Visible"); } }

            public PelretorRemeshingModeManualPositionYEx() : base("RemeshingModeManualPositionY")
            {
                Type = "real";
                HelpText = "Y component was a 3-tuple real that acts as the marker designating remeshing processors starting position";
				TypeOverride = "";
                DefaultValue = 0;
                // These limits span the whole float range, so the slider does not restrict the
                // coordinate.
                MinValue = -float.MaxValue;
                MaxValue = float.MaxValue;
                DefaultMinValue = -float.MaxValue;
                DefaultMaxValue = float.MaxValue;
                TicksFrequencyValue = 10;
                Visible = true;
            }

        }
	}
}
