/*
 * Two settings rows for foliage separation: a triangle-ratio slider and a triangle-count
 * threshold. Both read and write their values through the parent PelretorFoliageSettings rather
 * than holding their own copy. The ratio row puts itself in the tree view directly under the
 * trunk/foliage split toggle, or takes itself out when it is hidden, and draws a slider clamped to
 * its MinValue..MaxValue range. The threshold row shows only while the parent's split flag is on,
 * and its constructor sets the threshold's default and range.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

using UnityEngine;
using UnityEditor;
using UnityEditor.Callbacks;
using UnityEditor.IMGUI.Controls;

using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        
        public partial class PelretorSeparateFoliageTriangleRatioEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Restores the slider to DefaultValue through the Value setter.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }
      
            /// <summary>
            /// The copy is shallow, so reference-typed members such as TreeView point to the same
            /// objects as the original.
            /// </summary>
            public new PelretorSeparateFoliageTriangleRatioEx DeepCopy()
            {
                return (PelretorSeparateFoliageTriangleRatioEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Saves the row's visibility and slider range, but not the current Value or
            /// DefaultValue; the dynamic JObject lets each property be set by name.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic retval = new JObject();
                retval.Visible = Visible;
                retval.MinValue = MinValue;
                retval.MaxValue = MaxValue;
                retval.TicksFrequencyValue = TicksFrequencyValue;
                return retval;
            }

            #region foliageui
            public TreeView TreeView { get; set; }

            /// <summary>
            /// Call this again whenever visibility may have changed, because it both adds and
            /// removes the row; createInvisibleTreeViewItems keeps hidden rows in the tree.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden row is taken out of the parent's children only when it is actually
                // there, so repeated calls do nothing.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // With no child list yet, AddChild creates the list and adds this row, so the
                    // Contains check below is then false and nothing is inserted twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // Keeps the slider right under the split toggle: with the toggle at index
                        // 2 the slider goes to index 3, and when the toggle is not found (-1) the
                        // slider is appended at the end.
                        var index = treeViewParentItem.children.IndexOf(Parent.SeparateTrunkAndFoliageUI);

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
                // Turns the property name into a label with spaces for display.
                var label = ObjectNames.NicifyVariableName(Name);

                // Starts from the parent's stored ratio, so the slider shows the saved setting,
                // and the slider's result is written back on every draw.
                var value = Parent.SeparateFoliageTriangleRatio;

                value = EditorGUI.Slider(rect, new GUIContent(label, this.HelpText), value, MinValue, MaxValue);

                Value = value;
            }
            #endregion
        };

        public partial class PelretorSeparateFoliageTriangleThresholdEx : PelretorSettingsProperty
        {
            public PelretorFoliageSettings Parent { get; set; }

            /// <summary>
            /// Stores nothing locally, so this row and the parent's threshold field always hold the
            /// same number.
            /// </summary>
            public int Value
            {
                get
                {
                    return Parent.SeparateFoliageTriangleThreshold;
                }
                set
                {
                    var valueChanged = Parent.SeparateFoliageTriangleThreshold != value;

                    Parent.SeparateFoliageTriangleThreshold = value;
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
            /// Once the split toggle's UI row exists, visibility follows the parent's split flag,
            /// so turning the split off hides the threshold; before that, the backing field
            /// decides.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    if (Parent.SeparateTrunkAndFoliageUI != null)
                    {
                        return Parent.SeparateTrunkAndFoliage;
                    }
                    else
                    {
                        return visible;
                    }
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            /// <summary>
            /// Type "uint" matches a range that starts at 0; the default of 10 with a range up to
            /// 10000 gives a slider that steps in ticks of 10.
            /// </summary>
            public PelretorSeparateFoliageTriangleThresholdEx() : base("SeparateFoliageTriangleThreshold")
            {
                this.Type = "uint";

                this.HelpText = "Is used to separate the trunk from the foliage in a vegetation scene by finding each group of connected triangles in the scene and if the triangle count is below SeparateFoliageTriangleThreshold it is treated as foliage and processed into billboards. The trunk is optimized using reduction. The range is 0->large value. 0 means nothing will be foliage, value larger than the maximum triangle count means everything will be foliage.";
                this.TypeOverride = "";

                this.DefaultValue = 10;
                this.MinValue = 0;
                this.MaxValue = 10000;

                this.DefaultMinValue = 0;
                this.DefaultMaxValue = 10000;

                this.TicksFrequencyValue = 10;

                this.Visible = true;
            }
        }
    }
}
