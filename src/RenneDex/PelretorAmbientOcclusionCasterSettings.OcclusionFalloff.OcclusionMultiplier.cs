/*
 * Two nested property rows expose the parent settings' occlusion falloff and multiplier to an
 * IMGUI tree view. The falloff row's slider starts on each draw from the parent's
 * OcclusionFalloff and sets Value, which forwards to it. That row can also reset, clone itself and
 * write its range to JSON. The multiplier row stores nothing itself and forwards Value to the
 * parent's OcclusionMultiplier. Parent must be assigned before either row is drawn or read.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorOcclusionFalloffEx : PelretorSettingsProperty
        {

            /// <summary>
            /// Restores only Value; MinValue and MaxValue keep whatever they were last set to.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOcclusionFalloffEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares the same Parent
                // and TreeView objects as the original.
                return (PelretorOcclusionFalloffEx)(this.MemberwiseClone());
            }

            public JObject SaveJson()
            {
                dynamic json = new JObject();

                // Only visibility and the slider range are written through dynamic member
                // assignment on the JObject; Value and DefaultValue do not appear in the output.
                json.Visible = Visible;

                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;

                return json;
            }

            #region TreeView
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden row stays in the tree only when the caller asks for invisible items;
                // otherwise it is detached from the parent so it is not drawn.
                bool hide = !createInvisibleTreeViewItems && Visible == false;
                if (hide)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this row and it is added only once.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    //make sure we only add it once
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }

            }

            public override void ShowUI(Rect rect)
            {
                string labelText = ObjectNames.NicifyVariableName(Name);
                float newValue = Parent.OcclusionFalloff;

                // EditorGUI.Slider clamps the result to MinValue..MaxValue; for example, a parent
                // value of 12 with a 0..10 range is shown and returned as 10.
                newValue = EditorGUI.Slider(rect, new GUIContent(labelText, HelpText), newValue, MinValue, MaxValue);
                Value = newValue;
            }
            #endregion
        }

        public partial class PelretorOcclusionMultiplierEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }
            /// <summary>
            /// There is no backing field: reads and writes go straight to the parent, and every set
            /// raises a change notification even when the value is unchanged.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.OcclusionMultiplier;
                }
                set
                {
                    Parent.OcclusionMultiplier = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }

            public float MinValue { get; set; }
            public float MaxValue { get; set; }

            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }

            public float TicksFrequencyValue { get; set; }

            public PelretorOcclusionMultiplierEx()
                : base("OcclusionMultiplier")
            {

                Type = "real";
                HelpText = "This is just a basic intensity scaler. Higher is 'darker'.";
                TypeOverride = "";
                // The default of -1 lies inside the -10..10 range; with a 0.1 tick step, that
                // range spans 200 steps.
                DefaultValue = -1.0f;
                MinValue = -10.0f;
                MaxValue = 10.0f;
                DefaultMinValue = -10.0f;
                DefaultMaxValue = 10.0f;
                TicksFrequencyValue = 0.1f;
                Visible = true;

            }
        }
    }
}
