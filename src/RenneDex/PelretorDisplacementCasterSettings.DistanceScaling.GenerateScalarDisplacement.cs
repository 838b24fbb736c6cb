/*
 * Defines two editor-side settings properties of the displacement caster, nested in its settings
 * class. The distance scaling property places itself in an IMGUI tree view and draws a slider. Its
 * slider starts from the parent's DistanceScaling value, and it saves its visibility and slider
 * limits to JSON. The scalar displacement flag keeps no value of its own: it reads and writes the
 * parent's GenerateScalarDisplacement. It sets its own visibility from JSON when one is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using UnityEditorInternal;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorDistanceScalingEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone copies the fields one level deep, so the copy shares referenced
            /// objects such as Parent and TreeView with the original.
            /// </summary>
            public PelretorDistanceScalingEx DeepCopy()
            {
                return (PelretorDistanceScalingEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Assigning members on a dynamic JObject adds properties under those names. The
                // current Value is not written, only display settings and limits.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                jsonData.MinValue = MinValue;
                jsonData.MaxValue = MaxValue;
                jsonData.TicksFrequencyValue = TicksFrequencyValue;
                return jsonData;
            }

            public TreeView TreeView
            {
                get; set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is shown only when invisible items are requested. Otherwise it is
                // taken out of the parent if it was attached earlier, so calling this again after
                // a visibility change keeps the tree in step.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // With no child list yet, AddChild creates it and adds this item. The Contains
                    // check below then finds it, so the item is not added twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(this.Name);
                float distanceScaling = Parent.DistanceScaling;
                // The slider clamps to MinValue..MaxValue. For example, limits 0..10 show a stored
                // 15 as 10, and that clamped value is written back through Value on every draw.
                distanceScaling = EditorGUI.Slider(rect, new GUIContent(label, this.HelpText), distanceScaling, MinValue, MaxValue);
                Value = distanceScaling;
            }
        }

        public partial class PelretorGenerateScalarDisplacementEx : PelretorSettingsProperty
        {
            public PelretorDisplacementCasterSettings Parent
            {
                get; set;
            }

            /// <summary>
            /// Parent must be set before this is read or written, since the flag lives on the
            /// parent settings object.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.GenerateScalarDisplacement;
                }

                set
                {
                    Parent.GenerateScalarDisplacement = value;
                    this.OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorGenerateScalarDisplacementEx() : base("GenerateScalarDisplacement")
            {
                this.Type = "bool";
                this.HelpText = "If set to true, the size of the displacement vector components in the direction of the interpolated normal are stored in the displacement map, instead of the displacement vectors.";
                this.TypeOverride = "";
                this.DefaultValue = false;
                this.Visible = true;
            }

            public PelretorGenerateScalarDisplacementEx(dynamic jsonData) : base("GenerateScalarDisplacement")
            {
                this.Type = "bool";
                this.HelpText = "If set to true, the size of the displacement vector components in the direction of the interpolated normal are stored in the displacement map, instead of the displacement vectors.";
                this.TypeOverride = "";
                this.DefaultValue = false;

                // A missing or null jsonData, or a JSON object without a Visible key, leaves the
                // property visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    bool visible = Convert.ToBoolean(jsonData.Visible);
                    this.Visible = visible;
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                // This goes through the Value setter, so a reset writes false to the parent and
                // raises a change notification.
                Value = DefaultValue;
            }

            public PelretorGenerateScalarDisplacementEx DeepCopy()
            {
                return (PelretorGenerateScalarDisplacementEx)this.MemberwiseClone();
            }
        }
    }
}
