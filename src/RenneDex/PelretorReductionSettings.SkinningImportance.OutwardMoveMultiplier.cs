/*
 * Two entries in the mesh-reduction settings are shown as slider rows in an IMGUI tree view. The
 * skinning-importance slider reads the parent's SkinningImportance and stores the result through
 * Value. The outward-move entry's Value reads and writes the parent's OutwardMoveMultiplier
 * directly. CreateUI attaches the entry to its parent row, or detaches it, before ShowUI draws it.
 * SaveJson and DeepCopy save and copy the entry's visibility and slider range.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorSkinningImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Restores DefaultValue by assigning Value, so a reset goes through the same path as a
            /// slider edit.
            /// </summary>
            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }

            public PelretorReductionSettings.PelretorSkinningImportanceEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference fields such as Parent
                // and TreeView with the original.
                return (PelretorReductionSettings.PelretorSkinningImportanceEx)base.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only the visibility flag and the slider range and tick spacing are written, so
                // the current value is not part of this JSON.
                dynamic dynamic = new JObject();
                dynamic.Visible = Visible;
                dynamic.MinValue = MinValue;
                dynamic.MaxValue = MaxValue;
                dynamic.TicksFrequencyValue = TicksFrequencyValue;
                return dynamic;
            }
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden entry is detached from its parent row unless the caller asks for
                // invisible rows as well. Calling this again after Visible changes adds or removes
                // the row.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // If the parent has no child list yet, AddChild creates it. The Contains check
                    // below then finds this entry, so it is not added twice.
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
                string text = ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from the parent's stored value and is clamped to
                // MinValue..MaxValue. The result is written back on every draw, even when it has
                // not changed.
                float value = Parent.SkinningImportance;
                value = EditorGUI.Slider(rect, new GUIContent(text, this.HelpText), value, this.MinValue, this.MaxValue);
                this.Value = value;
            }
        }
        #region PelretorOuterMoveMultiplier
        public partial class PelretorOutwardMoveMultiplierEx : PelretorSettingsProperty
        {
            public PelretorReductionSettings Parent { get; set; }

            public float Value
            {
                get
                {
                    return Parent.OutwardMoveMultiplier;
                }
                set
                {
                    var hasChanged = !(Parent.OutwardMoveMultiplier == value);
                    Parent.OutwardMoveMultiplier = value;
                    // Listeners are notified on every assignment, including when the new value
                    // equals the old one.
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue { get; set; }

            public float MinValue { get; set; }

            public float MaxValue { get; set; }

            public float DefaultMinValue { get; set; }

            public float DefaultMaxValue { get; set; }

            public float TicksFrequencyValue { get; set; }

            public PelretorOutwardMoveMultiplierEx() : base("OutwardMoveMultiplier")
            {
                this.Type = "real";
                this.HelpText = "The outward move multiplier, how much the mesh is allowed to grow its silhouette perimeter.";
                this.TypeOverride = "";
                this.DefaultValue = 1.0f;
                this.MinValue = 0.0f;
                this.MaxValue = 10.0f;
                this.DefaultMinValue = 0.0f;
                this.DefaultMaxValue = 10.0f;
                // With the 0 to 10 range, a tick every 0.1 gives 100 steps across the slider.
                this.TicksFrequencyValue = 0.10f;
                this.Visible = true;
            }
        }
        #endregion
    }
}
