/*
 * Defines two slider settings that weight texture coordinates and surface shading when a model is
 * reduced; each property is itself a tree item in the editor's settings tree. CreateUI adds the
 * property under a parent item or removes it, and ShowUI then draws a slider over the current
 * value. The shading property keeps no value of its own and reads and writes the ShadingImportance
 * field of its Parent settings object. SaveJson stores only visibility, range and tick spacing,
 * not the chosen value.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorTextureImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Assigns DefaultValue to Value, which brings the setting back to its starting value.
            /// </summary>
            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }

            public PelretorReductionSettings.PelretorTextureImportanceEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as Parent and
                // TreeView stay shared with the original.
                return (PelretorReductionSettings.PelretorTextureImportanceEx)base.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Because the JObject is typed as dynamic, each assignment below creates a JSON
                // property with that name.
                dynamic jobject = new JObject();
                jobject.Visible = this.Visible;
                jobject.MinValue = this.MinValue;
                jobject.MaxValue = this.MaxValue;
                jobject.TicksFrequencyValue = this.TicksFrequencyValue;
                return jobject;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden item is taken out of the tree unless the caller asks for invisible
                // items too; a visible item is added only once.
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When the children list is null, AddChild creates it and adds this item; the
                    // Contains check below is then true, so the item is not added a second time.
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
                // NicifyVariableName turns a field-style name into a label with spaces, for
                // example "ShadingImportance" becomes "Shading Importance".
                string text = ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from the parent's stored value, and its result is written back
                // through Value every time the slider is drawn.
                float value = this.Parent.TextureImportance;
                value = EditorGUI.Slider(rect, new GUIContent(text, this.HelpText), value, this.MinValue, this.MaxValue);
                this.Value = value;
            }
        }

        public partial class PelretorShadingImportanceEx : PelretorSettingsProperty
        {
            public PelretorReductionSettings Parent
            {
                get;
                set;
            }

            /// <summary>
            /// Parent must be set before this property is read or written. Every set raises a
            /// change notification, even when the value does not change.
            /// </summary>
            public float Value
            {
                get
                {
                    return this.Parent.ShadingImportance;
                }
                set
                {
                    this.Parent.ShadingImportance = value;
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue
            {
                get;
                set;
            }

            public float MinValue
            {
                get;
                set;
            }

            public float MaxValue
            {
                get;
                set;
            }

            public float DefaultMinValue
            {
                get;
                set;
            }

            public float DefaultMaxValue
            {
                get;
                set;
            }

            public float TicksFrequencyValue
            {
                get;
                set;
            }

            /// <summary>
            /// Sets a slider range of 0 to 10 with ticks 1 apart, and a default of 1.
            /// </summary>
            public PelretorShadingImportanceEx() : base("ShadingImportance")
            {
                this.Type = "real";
                this.HelpText = "The importance value of the vertex-normals of the Geometry, both the sharp edges, as well as how the normals interpolate over the surface of the triangles. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
                this.TypeOverride = "";
                this.DefaultValue = 1f;
                this.MinValue = 0f;
                this.MaxValue = 10f;
                this.DefaultMinValue = 0f;
                this.DefaultMaxValue = 10f;
                this.TicksFrequencyValue = 1f;
                this.Visible = true;
            }
        }
    }
}
