/*
 * Wraps two compute-caster settings so the editor can show, reset, copy and save them. The
 * max-cast-layers wrapper adds or removes itself as a tree-view row depending on visibility, then
 * draws an integer slider that reads the parent's current value and writes the result back. It
 * saves only its visibility and slider limits to JSON. The shader-input-mode wrapper stores its
 * value on the parent settings object, so Parent must be set before Value is read or written.
 */
using Pelretor;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        public partial class PelretorMaxCastLayersEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorMaxCastLayersEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares referenced
                // objects such as the TreeView with the original.
                return (PelretorMaxCastLayersEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Writes the display settings (visibility, slider range and tick frequency) rather
            /// than the setting's current value.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic ret = new JObject();
                ret.Visible = Visible;
                ret.MinValue = MinValue;
                ret.MaxValue = MaxValue;
                ret.TicksFrequencyValue = TicksFrequencyValue;
                return ret;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is detached from the parent unless invisible rows are requested, so
                // toggling Visible and rebuilding removes an existing row.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null &&
                        treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // AddChild creates the children list when it is null; the Contains check below
                // then finds this item and does not add it a second time.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string uiName = ObjectNames.NicifyVariableName(Name);
                // Starts from the parent's stored count, so the slider always shows the live
                // setting; IntSlider keeps the result within MinValue to MaxValue, e.g. 12 with a
                // range of 1 to 10 comes back as 10.
                int value = Parent.MaxCastLayers;
                value = EditorGUI.IntSlider(rect, new GUIContent(uiName, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }

        public partial class PelretorShaderCodeInputModeEx : PelretorSettingsProperty
        {
            public PelretorComputeCasterSettings Parent { get; set; }

            public Pelretor.EComputeCasterShaderCodeInputMode Value
            {
                get => Parent.ShaderCodeInputMode;
                set
                {
                    Parent.ShaderCodeInputMode = value;
                    // Raised after the parent is updated, so listeners read the new mode.
                    OnPropertyChanged(nameof(Value));
                }
            }
            public Pelretor.EComputeCasterShaderCodeInputMode DefaultValue { get; set; }
            public Array EnumValues
            {
                // Lists every member of the enum for the editor to offer, building a new array on
                // each read.
                get => Enum.GetValues(typeof(Pelretor.EComputeCasterShaderCodeInputMode));
            }

            public PelretorShaderCodeInputModeEx() : base(nameof(PelretorComputeCasterSettings.ShaderCodeInputMode))
            {
                Type = "enum";
                HelpText = "Select what kind of shader source or binary data the compute caster expects as input.";
                TypeOverride = "";
                DefaultValue = Pelretor.EComputeCasterShaderCodeInputMode.Source;
                Visible = true;
            }

            public PelretorShaderCodeInputModeEx(dynamic jsonData) : base(nameof(PelretorComputeCasterSettings.ShaderCodeInputMode))
            {
                Type = "enum";
                HelpText = "Select what kind of shader source or binary data the compute caster expects as input.";
                TypeOverride = "";
                DefaultValue = Pelretor.EComputeCasterShaderCodeInputMode.Source;

                // A missing "Visible" key leaves the row visible, as with the parameterless
                // constructor.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                // Goes through the Value setter, so a reset also updates the parent and raises the
                // change notification.
                Value = DefaultValue;
            }

            public PelretorShaderCodeInputModeEx DeepCopy()
            {
                return (PelretorShaderCodeInputModeEx)this.MemberwiseClone();
            }
        }
    }
}
