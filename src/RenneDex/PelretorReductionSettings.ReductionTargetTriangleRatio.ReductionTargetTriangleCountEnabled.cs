/*
 * Defines two settings entries for mesh reduction, each backed by fields on the owning
 * PelretorReductionSettings that is reached through Parent. The ratio entry writes its visibility
 * and slider bounds to JSON and keeps its own tree item directly after the ratio-enabled item. It
 * draws a toggle, and while the toggle is on it also draws a slider that writes the chosen ratio
 * into Value. The count-enabled entry stores no flag of its own: its Value reads and writes the
 * parent's ReductionTargetTriangleCountEnabled, raises change notification, and reloads the
 * attached tree when the flag actually changes.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetTriangleRatioEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Goes through the Value property, so any side effects of its setter run on reset
                // as well.
                this.Value = this.DefaultValue;
            }

            public PelretorReductionSettings.PelretorReductionTargetTriangleRatioEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares referenced
                // objects such as Parent and TreeView with the original.
                return (PelretorReductionSettings.PelretorReductionTargetTriangleRatioEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Setting a property on a dynamic JObject adds a key with that name. Only
                // visibility and the slider settings are written here, not the current ratio.
                dynamic pelretorReductionTargetTriangleRatioEx = new JObject();
                pelretorReductionTargetTriangleRatioEx.Visible = Visible;
                pelretorReductionTargetTriangleRatioEx.MinValue = MinValue;
                pelretorReductionTargetTriangleRatioEx.MaxValue = MaxValue;
                pelretorReductionTargetTriangleRatioEx.TicksFrequencyValue = TicksFrequencyValue;
                return pelretorReductionTargetTriangleRatioEx;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Kept so the tree can be reloaded later.
                TreeView = treeView;

                // A hidden entry is removed rather than added unless the caller asks for invisible
                // items too. It is removed only if present, so repeated calls do no harm.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null)
                    {
                        if (treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this item and skips it.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    // Prevents the item from being inserted twice when the UI is rebuilt.
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        //Place in correct place
                        var index = treeViewParentItem.children.IndexOf(Parent.ReductionTargetTriangleRatioEnabledUI);
                        // If the enabled toggle sits at index 2, this item goes to index 3,
                        // directly after it. If the toggle is absent (-1), the item is appended at
                        // the end.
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

            public override void ShowUI(UnityEngine.Rect rect)
            {
                string displayName = ObjectNames.NicifyVariableName(Name);
                // The toggle spans the label width plus 25 pixels, leaving room for the checkbox.
                DependencyObject = EditorGUI.Toggle(new UnityEngine.Rect(rect.x, rect.y, EditorGUIUtility.labelWidth + 25, rect.height), new GUIContent(displayName, HelpText), DependencyObject);
                if (DependencyObject)
                {
                    // Starts from the parent's stored ratio. With rect x=0, width 400 and
                    // labelWidth 150, the slider is drawn at x=175 with width 225.
                    float newValue = this.Parent.ReductionTargetTriangleRatio;
                    newValue = EditorGUI.Slider(new UnityEngine.Rect(rect.x + EditorGUIUtility.labelWidth + 25, rect.y, rect.width - (EditorGUIUtility.labelWidth + 25), rect.height), newValue, MinValue, MaxValue);
                    // Written on every draw while the toggle is on, even when the slider was not
                    // moved.
                    Value = newValue;
                }
            }
        }

        public partial class PelretorReductionTargetTriangleCountEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Owns the real flag; this wrapper only forwards to it.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    return Parent.ReductionTargetTriangleCountEnabled;
                }
                set
                {
                    // Compared before the write, so the tree reloads only on a real change, while
                    // OnPropertyChanged fires on every set.
                    var valueChanged = Parent.ReductionTargetTriangleCountEnabled != value;
                    Parent.ReductionTargetTriangleCountEnabled = value;
                    // Pushes this wrapper's Visible result onto the triangle-count entry.
                    Parent.ReductionTargetTriangleCountUI.Visible = this.Visible;
                    OnPropertyChanged();
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }

            public bool DefaultValue { get; set; }

            /// <summary>
            /// The getter returns a constant, and the setter only raises notification without
            /// storing the value.
            /// </summary>
            public override bool Visible
            {
                get { return false; }
                set
                {
                    OnPropertyChanged();
                }
            }

            public override bool IsEditEnabled
            {
                get { return false; }
                set
                {
                    OnPropertyChanged();
                }
            }

            public bool DependencyVisible
            {
                get { return true; }
                set
                {
                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// Builds the entry with its fixed type and help text, used when no saved data is
            /// supplied.
            /// </summary>
            public PelretorReductionTargetTriangleCountEnabledEx() : base("ReductionTargetTriangleCountEnabled")
            {
                Type = "bool";
                HelpText = "Enable triangle count as a reduction target. The reducer will stop when the set triangle count has been reached.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorReductionTargetTriangleCountEnabledEx(dynamic jsonData) : base("ReductionTargetTriangleCountEnabled")
            {
                Type = "bool";
                HelpText = "Enable triangle count as a reduction target. The reducer will stop when the set triangle count has been reached.";
                TypeOverride = "";
                DefaultValue = false;
                // GetValue returns null for a missing key, so absent data or a missing key falls
                // back to visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                // Writes through Value, so the parent's flag changes and the tree may reload.
                this.Value = this.DefaultValue;
            }

            public PelretorReductionSettings.PelretorReductionTargetTriangleCountEnabledEx DeepCopy()
            {
                // The shallow copy still points at the same Parent, so setting Value on the copy
                // changes the original's settings.
                return (PelretorReductionSettings.PelretorReductionTargetTriangleCountEnabledEx)this.MemberwiseClone();
            }
        }
    }
}
