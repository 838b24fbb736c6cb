/*
 * Members of PelretorImpostorFromSingleViewSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        public partial class PelretorTexCoordPaddingEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the JSON constructor with null.
            /// </summary>
            public PelretorTexCoordPaddingEx() : this(null)
            {
            }
            /// <summary>
            /// Group whose TexCoordPadding this row edits. It must be set before Value or Reset is
            /// used.
            /// </summary>
            public PelretorImpostorFromSingleViewSettings Parent { get; set; }
            /// <summary>
            /// Pass-through to the group's TexCoordPadding. Each write raises "Value".
            /// </summary>
            public float Value
            {
                get { return Parent.TexCoordPadding; }
                set
                {
                    Parent.TexCoordPadding = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Default value for Reset, current and default bounds, and tick step. Nothing in Value
            /// clamps to the bounds.
            /// </summary>
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }
        public partial class PelretorTightFittingDepthOffsetEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Resets through the Value setter, so the group value changes and the notice is
            /// raised.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            public override void ShowUI(Rect rect)
            {
                // The slider is drawn from the group's current offset between MinValue and
                // MaxValue. Its result is written back each time ShowUI runs.
                Value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.TightFittingDepthOffset, MinValue, MaxValue);
            }
            /// <summary>
            /// Writes visibility only. Bounds and value are not part of the saved data.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Removes the row when it is hidden and invisible items are not wanted; otherwise adds
            /// it under the parent item unless it is already there. Unlike the rows above, it does
            /// not keep the tree view.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorViewDirectionXEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the JSON constructor with null.
            /// </summary>
            public PelretorViewDirectionXEx() : this(null)
            {
            }
            /// <summary>
            /// Pass-through to the group's ViewDirectionX. Each write raises "Value".
            /// </summary>
            public float Value
            {
                get { return Parent.ViewDirectionX; }
                set
                {
                    Parent.ViewDirectionX = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Slider bounds and tick step. The setter above does not clamp to them.
            /// </summary>
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// Restores DefaultValue through the setter.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            public override void ShowUI(Rect rect)
            {
                // The slider reads the group's current X component and writes its result back each
                // time ShowUI runs.
                Value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ViewDirectionX, MinValue, MaxValue);
            }
            /// <summary>
            /// Group that holds the view direction components. Value, Reset and ShowUI all read or
            /// write through it.
            /// </summary>
            public PelretorImpostorFromSingleViewSettings Parent { get; set; }
            public float DefaultValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            /// <summary>
            /// Writes visibility only, so on reload the bounds come from the constructor and not
            /// from saved data.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Same membership logic: removed when hidden unless invisible items are wanted, and
            /// otherwise added once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorViewDirectionYEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the JSON constructor with null.
            /// </summary>
            public PelretorViewDirectionYEx() : this(null)
            {
            }
            /// <summary>
            /// Pass-through to the group's ViewDirectionY.
            /// </summary>
            public float Value
            {
                get { return Parent.ViewDirectionY; }
                set
                {
                    Parent.ViewDirectionY = value;
                    OnPropertyChanged("Value");
                }
            }
            public override void Reset() { Value = DefaultValue; }
            public override void ShowUI(Rect rect)
            {
                // Slider over the group's Y component, using this row's bounds.
                Value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ViewDirectionY, MinValue, MaxValue);
            }
            public PelretorImpostorFromSingleViewSettings Parent { get; set; }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// Saves visibility only.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Removes the row when hidden, or adds it once when shown.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorViewDirectionZEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the JSON constructor with null.
            /// </summary>
            public PelretorViewDirectionZEx() : this(null)
            {
            }
            /// <summary>
            /// Pass-through to the group's ViewDirectionZ.
            /// </summary>
            public float Value
            {
                get { return Parent.ViewDirectionZ; }
                set
                {
                    Parent.ViewDirectionZ = value;
                    OnPropertyChanged("Value");
                }
            }
            public override void Reset() { Value = DefaultValue; }
            public override void ShowUI(Rect rect)
            {
                // Slider over the group's Z component, using this row's bounds.
                Value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ViewDirectionZ, MinValue, MaxValue);
            }
            public PelretorImpostorFromSingleViewSettings Parent { get; set; }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// Saves visibility only.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Removes the row when hidden, or adds it once when shown.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
    }
}
