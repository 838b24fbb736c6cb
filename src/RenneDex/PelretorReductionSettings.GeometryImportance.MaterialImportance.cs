/*
 * Defines two slider entries for a mesh reduction settings tree: one for geometry importance, one
 * for material-border importance. Each entry reads and writes its number on the owning settings
 * object through Parent. CreateUI puts an entry into a TreeView parent item or takes it out,
 * depending on visibility. ShowUI then draws it as a slider inside the given row rectangle.
 * SaveJson stores only the display limits and visibility, not the current value.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System;
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;
using System.Collections.Generic;

namespace RenneDex
{
    public partial class PelretorReductionSettings
    {
        public partial class PelretorGeometryImportanceEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the copy shares the same Parent and
            /// TreeView references as the original.
            /// </summary>
            public PelretorReductionSettings.PelretorGeometryImportanceEx DeepCopy()
            {
                return (PelretorReductionSettings.PelretorGeometryImportanceEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Uses a dynamic JObject so that properties can be assigned by name.
                dynamic dynamicObject = new JObject();
                dynamicObject.Visible = Visible;
                dynamicObject.MinValue = MinValue;
                dynamicObject.MaxValue = MaxValue;
                dynamicObject.TicksFrequencyValue = TicksFrequencyValue;
                return dynamicObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // The entry is removed only when it is hidden and hidden items were not asked for;
                // in every other case it is attached.
                if ((createInvisibleTreeViewItems == false) && (!Visible))
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // In Unity, AddChild creates the children list when it is null. After that,
                    // the Contains check sees the entry and skips a second add, so each entry
                    // appears once.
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
                var label = UnityEditor.ObjectNames.NicifyVariableName(Name);

                // The slider starts from the live value on the parent settings object.
                // EditorGUI.Slider clamps the result into MinValue..MaxValue before it is stored.
                float geometryImportance = Parent.GeometryImportance;
                geometryImportance = EditorGUI.Slider(rect, new GUIContent(label, HelpText), geometryImportance, MinValue, MaxValue);

                Value = geometryImportance;
            }
        }

        public partial class PelretorMaterialImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Hides the base Parent with a typed reference, so Value can reach MaterialImportance
            /// directly.
            /// </summary>
            public new PelretorReductionSettings Parent { get; set; }

            public float Value
            {
                get
                {
                    return Parent.MaterialImportance;
                }
                set
                {
                    bool propChanged = (Parent.MaterialImportance != value);
                    Parent.MaterialImportance = value;
                    // Raises "Value" on every assignment.
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorMaterialImportanceEx() : base("MaterialImportance")
            {
                base.Type = "real";
                HelpText = "The importance value of the boundary between triangles with different materials. For example, if triangles with a metallic material are connected to triangles with a wood material, this setting will determine how important it is to keep the border between them intact. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
                TypeOverride = "";
                // With the range 0–10 and a tick spacing of 1, the slider offers eleven whole
                // steps, and 1.0 is the starting weight.
                DefaultValue = 1.0f;
                MinValue = 0.0f;
                MaxValue = 10.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 10.0f;
                TicksFrequencyValue = 1.0f;
                Visible = true;
            }
        }
    }
}
