/*
 * Defines two bone-reduction settings nested in the bone settings class, each linking a value
 * stored on the parent settings object to a row in an editor tree view. The max-deviation setting
 * places itself in a parent tree item directly after its enabled toggle. It draws a checkbox with
 * a slider clamped to its limits, and it saves its visibility and slider limits to a JObject. The
 * on-screen-size toggle reads and writes its value through the parent and keeps the paired
 * on-screen-size item's visibility in step. It reloads the tree when its value changes, and its
 * visibility follows the parent's bone reducer switch when that switch's UI object exists.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using RenneDex;
using System.Linq;

namespace RenneDex
{
    /// <summary>
    /// Settings for reducing the number of bones in a skinned mesh.
    /// </summary>
    public partial class PelretorBoneSettings : PelretorSettings
    {
        /// <summary>
        /// Maximum deviation target for bone reduction, shown as a toggle with a slider in the settings tree.
        /// </summary>
        public partial class PelretorBoneReductionTargetMaxDeviationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Reset default values.
            /// </summary>
            public override void Reset()
            {
                // Restores the value from DefaultValue, so any slider change made through ShowUI
                // is discarded.
                Value = DefaultValue;
            }

            /// <summary>
            /// Deep copy of object. Requires members to be value types or immutable objects or value types.
            /// </summary>
            /// <returns>A copy of the current object.</returns>
            public new PelretorBoneReductionTargetMaxDeviationEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same TreeView and Parent
                // references as the original.
                return (PelretorBoneReductionTargetMaxDeviationEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Saves the current object to a <see cref="JObject"/>.
            /// </summary>
            /// <returns>The serialized <see cref="JObject"/>.</returns>
            public JObject SaveJson()
            {
                // Uses dynamic so that each assignment below adds a property of that name to the
                // JObject; the current Value is not written, only visibility and the slider
                // limits.
                dynamic ret = new JObject();
                ret.Visible = Visible;
                ret.MinValue = MinValue;
                ret.MaxValue = MaxValue;
                ret.TicksFrequencyValue = TicksFrequencyValue;

                return ret;
            }

            /// <summary>
            /// Sets or returns the <see cref="TreeView"/> item for the current visual representation of bone reduction max deviation.
            /// </summary>
            public TreeView TreeView { get; set; }

            /// <summary>
            /// Creates <see cref="TreeView"/> items for the settings as children.
            /// </summary>
            /// <param name="treeView">The <see cref="TreeView"/> to add the item to.</param>
            /// <param name="treeViewParentItem">The parent <see cref="TreeViewItem"/> to add to if parent exists.</param>
            /// <param name="createInvisibleTreeViewItems">Sets if invisible settings should still be visible in the UI.</param>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Keeps the tree so the object can refer to the view it was placed in.
                TreeView = treeView;

                {
                    // A hidden setting is only drawn when the caller asks for invisible items as
                    // well; otherwise it takes itself out of the parent's children if it is there.
                    if (!createInvisibleTreeViewItems && !Visible)
                    {
                        // The null check is needed because a TreeViewItem with no children yet has
                        // no list to search.
                        if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                    }
                    else
                    {
                        // AddChild creates the children list when it is missing, so the Contains
                        // check below then finds this object and skips the insertion.
                        if (treeViewParentItem.children == null)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        if (!treeViewParentItem.children.Contains(this))
                        {
                            // Places the slider row right after the enabled toggle row, for
                            // example children [A, Enabled, B] give index 1, so this is inserted
                            // at 2 to give [A, Enabled, this, B].
                            int referenceIdx = treeViewParentItem.children.IndexOf(Parent.BoneReductionTargetMaxDeviationEnabledUI);
                            // When the enabled toggle is not among the children, IndexOf returns
                            // -1 and the row is simply appended at the end.
                            if (treeViewParentItem.children.Count < referenceIdx || referenceIdx == -1)
                            {
                                treeViewParentItem.AddChild(this);
                            }
                            else
                            {
                                treeViewParentItem.children.Insert(referenceIdx + 1, this);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Creates UI representation of bone reduction max deviation.
            /// </summary>
            /// <param name="rect">The <see cref="Rect"/> to draw inside.</param>
            public override void ShowUI(Rect rect)
            {
                // Turns the setting name into a display label, for example by splitting camel case
                // into spaced words.
                string cleanName = ObjectNames.NicifyVariableName(Name);

                // The toggle takes the label width plus 25 pixels, for example 150 + 25 = 175
                // pixels when the label width is 150.
                DependencyObject = EditorGUI.Toggle(new Rect(rect.x, rect.y, EditorGUIUtility.labelWidth + 25.0f, rect.height), new GUIContent(cleanName, HelpText), DependencyObject);

                // The slider is drawn only while the checkbox is ticked, so an unticked setting
                // shows just the label and box.
                if (DependencyObject)
                {
                    var value = Parent.BoneReductionTargetMaxDeviation;
                    // The slider starts where the toggle ends and fills the rest of the row, so a
                    // 400-pixel row with a 175-pixel toggle leaves a 225-pixel slider limited to
                    // MinValue..MaxValue.
                    value = EditorGUI.Slider(new Rect((rect.x + EditorGUIUtility.labelWidth + 25.0f), rect.y, rect.width - (EditorGUIUtility.labelWidth + 25.0f), rect.height), value, MinValue, MaxValue);
                    // Writes back on every repaint while ticked, even when the slider did not
                    // move.
                    Value = value;
                }
            }
        }

        /// <summary>
        /// Enable on screen size as a reduction target. The reducer will stop when the set on screen size has been reached.
        /// </summary>
        public partial class PelretorBoneReductionTargetOnScreenSizeEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The parent <see cref="PelretorBoneSettings"/> object, set when the current object is created.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }

            /// <summary>
            /// A boolean indicating if the current setting is enabled.
            /// </summary>
            new public bool Value
            {
                // Holds no value of its own; the parent settings object stores the flag.
                get =>
                    Parent.BoneReductionTargetOnScreenSizeEnabled; 
                set
                {
                    // Compares before writing so the tree is only rebuilt on a real change.
                    bool changed = Parent.BoneReductionTargetOnScreenSizeEnabled != value;

                    Parent.BoneReductionTargetOnScreenSizeEnabled = value;
                    // Keeps the on-screen-size value row's visibility in step with this toggle's
                    // visibility each time the value is set.
                    Parent.BoneReductionTargetOnScreenSizeUI.Visible = Visible;

                    // Raises the notification on every assignment, including when the value is
                    // unchanged.
                    OnPropertyChanged("Value");

                    // Reloading rebuilds the tree rows so that dependent items appear or
                    // disappear; it is skipped before CreateUI has supplied a tree.
                    if (TreeView != null && changed)
                    {
                        TreeView.Reload();
                    }
                }
            }

            /// <summary>
            /// The default value of the setting.
            /// </summary>
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Setting indicating if it should be visible in user interface. If the setting is configured to be visible 
            /// this cannot always be the case and should be controlled by <see cref="DependencyVisible"/>.
            /// </summary>
            public override bool Visible
            {
                // Reports the setting as hidden whatever was assigned, and an assignment only
                // raises the change notification.
                get => false; set
                {
                    OnPropertyChanged("Visible");
                }
            }

            /// <summary>
            /// Setting indicating if the toggle button should indicate that this is user editable or not. Should
            /// be false for settings which are <see cref="DependencyVisible"/>.
            /// </summary>
            public override bool IsEditEnabled
            {
                // Reports the toggle as not user editable, and an assignment only raises the
                // change notification.
                get => false; set
                {
                    OnPropertyChanged("IsEditEnabled");
                }
            }

            /// <summary>
            /// DependencyVisible is a boolean value, exposed to a user interface, that defines if this setting is visible
            /// or not depending on other settings value. If it can't be shown DependencyVisible, Visible is also set to
            /// false.
            /// </summary>
            public bool DependencyVisible
            {
                // Shows the setting only while the bone reducer is switched on, provided the
                // parent has a UI object for that switch.
                get
                {
                    // Check that parent object exists. If there is no parent object visibily of
                    // this settings is completly controlled by current visible setting.
                    if (Parent.UseBoneReducerUI != null)
                    {
                        return Parent.UseBoneReducer;
                    }
                    else
                    {
                        // Without that UI object, visibility falls back to the stored visible
                        // field.
                        return visible;
                    }
                }
                set
                {
                    // Assignments are not stored; visibility is always worked out by the getter.
                    OnPropertyChanged("DependencyVisible");
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="PelretorBoneReductionTargetOnScreenSizeEnabledEx"/> class 
            /// with default values.
            /// </summary>
            public PelretorBoneReductionTargetOnScreenSizeEnabledEx() : base("BoneReductionTargetOnScreenSizeEnabled")
            {
                // The string type name and empty override describe the setting to the UI code.
                Type = "bool";
                HelpText = @"Enable on screen size as a reduction target. The reducer will stop when the set on screen size has been reached.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="PelretorBoneReductionTargetOnScreenSizeEnabledEx"/> class 
            /// from serialized json data.
            /// </summary>
            /// <param name="jsonData">The jsondata to serialize from.</param>
            public PelretorBoneReductionTargetOnScreenSizeEnabledEx(dynamic jsonData) : base("BoneReductionTargetOnScreenSizeEnabled")
            {
                Type = "bool";
                HelpText = @"Enable on screen size as a reduction target. The reducer will stop when the set on screen size has been reached.";
                TypeOverride = "";
                DefaultValue = false;
                // GetValue returns null when the key is absent, so a JSON object without a Visible
                // entry falls back to true.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // The dynamic member access yields the stored JSON token, which
                    // Convert.ToBoolean turns into a bool.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
