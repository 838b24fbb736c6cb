/*
 * Provides two entries for a settings tree used in quad reduction: an editable target-ratio
 * property drawn as a toggle and slider, and a hidden, non-editable boolean tied to the parent's
 * polygon-count switch. The ratio slider starts from the parent's ReductionTargetPolygonRatio. The
 * count switch's Value reads and writes the parent's ReductionTargetPolygonCountEnabled field
 * directly. The ratio entry positions itself in the tree directly after the parent's ratio-enabled
 * item. The count switch reloads the tree only when its stored value actually changes.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        #region ReductionTargetPolygonRatio
        public partial class PelretorReductionTargetPolygonRatioEx : PelretorSettingsProperty
        {
            #region Properties
            public override void Reset()
            {
                Value = DefaultValue;
            }
            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the clone shares its Parent and TreeView
            /// references with the original.
            /// </summary>
            public PelretorQuadReductionSettings.PelretorReductionTargetPolygonRatioEx DeepCopy()
            {
                return (PelretorQuadReductionSettings.PelretorReductionTargetPolygonRatioEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only display metadata is written: Visible, the slider bounds and the tick frequency.
            /// The current Value is not part of the output.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = this.Visible;
                jsonObject.MinValue = this.MinValue;
                jsonObject.MaxValue = this.MaxValue;
                jsonObject.TicksFrequencyValue = this.TicksFrequencyValue;
                return jsonObject;
            }
            #endregion

            #region UI
            public TreeView TreeView { get; set; }
            /// <summary>
            /// Keeps the tree for later reloads, then adds this item under treeViewParentItem or
            /// removes it, depending on visibility.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is removed unless the caller asked for invisible items too, so
                // rebuilding after Visible turns false drops it from the tree.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so after this branch the
                    // item is already present and the insertion below is skipped.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {

                        // Places the item right after the ratio-enabled entry; for example, if
                        // that entry sits at index 2, this item goes to index 3. When the entry is
                        // absent, IndexOf returns -1 and the item is appended at the end instead.
                        int index = treeViewParentItem.children.IndexOf(Parent.ReductionTargetPolygonRatioEnabledUI);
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
                string nicifyName = ObjectNames.NicifyVariableName(Name);
                // The toggle takes the label width plus 25 pixels. With a 150-pixel label it spans
                // 175 pixels, and the slider fills the remaining width to its right.
                DependencyObject = EditorGUI.Toggle(new Rect(rect.x, rect.y, EditorGUIUtility.labelWidth + 25, rect.height), new GUIContent(nicifyName, HelpText), DependencyObject);
                if (DependencyObject)
                {
                    // The slider starts from the parent's stored ratio and is limited to
                    // MinValue..MaxValue. Its result is assigned to Value each time ShowUI runs
                    // while the toggle is on.
                    float val = Parent.ReductionTargetPolygonRatio;
                    val = EditorGUI.Slider(new Rect(rect.x + EditorGUIUtility.labelWidth + 25, rect.y, rect.width - (EditorGUIUtility.labelWidth + 25), rect.height), val, this.MinValue, this.MaxValue);
                    this.Value = val;
                }
            }
            #endregion
        }
        #endregion


        #region ReductionTargetPolygonCountEnabled
        public partial class PelretorReductionTargetPolygonCountEnabledEx : PelretorSettingsProperty
        {
            #region Properties
            public PelretorQuadReductionSettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    return Parent.ReductionTargetPolygonCountEnabled;
                }
                set
                {
                    // Comparing before assigning lets the tree reload only on a real change, not
                    // on every identical write.
                    bool refreshTree = Parent.ReductionTargetPolygonCountEnabled != value;
                    Parent.ReductionTargetPolygonCountEnabled = value;
                    // Visible here always returns false, so every write to the switch hides the
                    // polygon-count item.
                    Parent.ReductionTargetPolygonCountUI.Visible = Visible;
                    OnPropertyChanged("Value");

                    // While no TreeView has been assigned, writes only update the parent and raise
                    // the notification.
                    if (TreeView != null && refreshTree)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// The getter ignores any stored state, so assigning Visible has no effect beyond
            /// raising PropertyChanged.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    // This control is hidden.
                    return false;
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }
            public override bool IsEditEnabled
            {
                get
                {
                    // This control is not editable.
                    return false;
                }
                // Editing is fixed off in the same way; the assigned value is discarded and only
                // the notification fires.
                set
                {
                    OnPropertyChanged("IsEditEnabled");
                }
            }

            public bool DependencyVisible
            {
                get
                {
                    // Always show control.
                    return true;
                }
                // DependencyVisible likewise ignores assignments and always reports true.
                set
                {
                    OnPropertyChanged("DependencyVisible");
                }
            }

            // Create a new settings
            public PelretorReductionTargetPolygonCountEnabledEx() : base("ReductionTargetPolygonCountEnabled")
            {
                Type = "bool";
                HelpText = "Enable Polygon count as a reduction target. The reducer will stop when the set Polygon count has been reached. Note that a pair of two triangles linked by the QuadFlags field to designate a quad counts as *one* polygon, not two. Also note that using this target will disable reduction for continuous areas of triangles within the quad mesh.";
                TypeOverride = "";
                DefaultValue = false;
                // This assignment only raises the change notification, because the Visible getter
                // still returns false.
                Visible = true;
            }

            // Create a new settings using json data loaded from file
            public PelretorReductionTargetPolygonCountEnabledEx(dynamic jsonData) : base("ReductionTargetPolygonCountEnabled")
            {
                // Only Visible is read from jsonData; type, help text and default are fixed here.
                // A null jsonData, or one without a Visible field, leaves Visible set to true.
                Type = "bool";
                HelpText = "Enable Polygon count as a reduction target. The reducer will stop when the set Polygon count has been reached. Note that a pair of two triangles linked by the QuadFlags field to designate a quad counts as *one* polygon, not two. Also note that using this target will disable reduction for continuous areas of triangles within the quad mesh.";
                TypeOverride = "";
                DefaultValue = false;

                // JSON does not have any way to distinguish an empty string from a null string, so
                // we need to check for a non-existent field rather than a literal string comparison
                // against "" - the field will always be null for a non-existent field name, so it's safe

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }

            public override void Reset()
            {
                // The write goes through the Value setter. A reset from true to false therefore
                // also updates the parent, hides the count item and reloads the tree if one is
                // attached.
                Value = DefaultValue;
            }
            #endregion
        }
        #endregion

    }
}
