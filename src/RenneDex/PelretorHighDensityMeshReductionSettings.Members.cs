/*
 * Members of PelretorHighDensityMeshReductionSettings that its other parts use and none declares: the five
 * values with their rows, the empty-group constructor, the max-deviation on/off row, and the value, bounds,
 * copy, save and tree-view steps of the on-screen-size and max-deviation rows.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorHighDensityMeshReductionSettings : PelretorSettings
    {
        /// <summary>
        /// Backing field. The property below raises a change notice named after itself on every
        /// set, even when the value is unchanged.
        /// </summary>
        private Boolean _OnScreenSizeEnabled;
        public Boolean OnScreenSizeEnabled
        {
            get { return _OnScreenSizeEnabled; }
            set
            {
                _OnScreenSizeEnabled = value;
                OnPropertyChanged("OnScreenSizeEnabled");
            }
        }
        /// <summary>
        /// Row object that edits OnScreenSizeEnabled in the settings tree.
        /// </summary>
        public PelretorOnScreenSizeEnabledEx OnScreenSizeEnabledUI { get; set; }

        /// <summary>
        /// Integer edited by the on-screen-size slider row.
        /// </summary>
        private Int32 _OnScreenSize;
        public Int32 OnScreenSize
        {
            get { return _OnScreenSize; }
            set
            {
                _OnScreenSize = value;
                OnPropertyChanged("OnScreenSize");
            }
        }
        public PelretorOnScreenSizeEx OnScreenSizeUI { get; set; }

        /// <summary>
        /// Two rows share this flag: the MaxDeviationEnabled row's Value and the MaxDeviation row's
        /// DependencyObject both read and write it.
        /// </summary>
        private Boolean _MaxDeviationEnabled;
        public Boolean MaxDeviationEnabled
        {
            get { return _MaxDeviationEnabled; }
            set
            {
                _MaxDeviationEnabled = value;
                OnPropertyChanged("MaxDeviationEnabled");
            }
        }
        public PelretorMaxDeviationEnabledEx MaxDeviationEnabledUI { get; set; }

        /// <summary>
        /// Value that the MaxDeviation row's Value property reads and writes.
        /// </summary>
        private Single _MaxDeviation;
        public Single MaxDeviation
        {
            get { return _MaxDeviation; }
            set
            {
                _MaxDeviation = value;
                OnPropertyChanged("MaxDeviation");
            }
        }
        /// <summary>
        /// Row that edits MaxDeviation. The MaxDeviationEnabled row's Value setter reaches it
        /// through this property.
        /// </summary>
        public PelretorMaxDeviationEx MaxDeviationUI { get; set; }

        /// <summary>
        /// Backing field for the stop condition. Its setter follows the same notify-on-every-set
        /// pattern as the other fields.
        /// </summary>
        private EStopCondition _StopCondition;
        public EStopCondition StopCondition
        {
            get { return _StopCondition; }
            set
            {
                _StopCondition = value;
                OnPropertyChanged("StopCondition");
            }
        }
        public PelretorStopConditionEx StopConditionUI { get; set; }

        /// <summary>
        /// Chains to the group's JSON constructor with null.
        /// </summary>
        public PelretorHighDensityMeshReductionSettings() : this(null)
        {
        }

        public partial class PelretorOnScreenSizeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Resets through the Value setter, so the group value changes and the change notice is
            /// raised.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// Shallow copy, so the clone keeps the same Parent group.
            /// </summary>
            public PelretorOnScreenSizeEx DeepCopy()
            {
                return (PelretorOnScreenSizeEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves visibility, both bounds and the tick step. The size value itself stays on the
            /// group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// The early return keeps a hidden row from reaching the add step, and the Contains
            /// test keeps a shown row from being added twice.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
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

            public override void ShowUI(Rect rect)
            {
                string nicename = ObjectNames.NicifyVariableName(Name);
                // The toggle gets the label width plus 25, and the slider gets the rest. With
                // labelWidth 150 and rect.width 400, the toggle is 175 wide and the slider starts
                // 175 to the right with width 225.
                float totalEditTextSpace = EditorGUIUtility.labelWidth + 25;
                // The toggle result is stored in DependencyObject each time ShowUI runs.
                DependencyObject = EditorGUI.Toggle(new Rect(rect.x, rect.y, totalEditTextSpace, rect.height), new GUIContent(nicename, HelpText), DependencyObject);
                // The slider is drawn only while the toggle is on, so the size cannot be edited
                // while the condition is off. The value is kept on the group in either state.
                if (DependencyObject)
                {
                    Value = EditorGUI.IntSlider(new Rect(rect.x + totalEditTextSpace, rect.y, rect.width - totalEditTextSpace, rect.height), Parent.OnScreenSize, MinValue, MaxValue);
                }
            }
        }

        public class PelretorMaxDeviationEnabledEx : PelretorSettingsProperty
        {
            public PelretorHighDensityMeshReductionSettings Parent { get; set; }
            /// <summary>
            /// Value setter that also coordinates the MaxDeviation row and the tree.
            /// </summary>
            public bool Value
            {
                get { return Parent.MaxDeviationEnabled; }
                set
                {
                    // changed is worked out before the write, because after the write the two
                    // sides would always be equal.
                    bool changed = Parent.MaxDeviationEnabled != value;
                    Parent.MaxDeviationEnabled = value;
                    Parent.MaxDeviationUI.Visible = this.Visible;
                    OnPropertyChanged("Value");
                    // The tree is rebuilt only after CreateUI has stored a tree view, and only
                    // when the flag actually flipped. Writing the same value each time ShowUI runs
                    // therefore does not reload it.
                    if (TreeView != null && changed)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }
            /// <summary>
            /// Reads false whatever is assigned, and the setter only raises a notice. As a result,
            /// CreateUI removes this row unless invisible items are requested.
            /// </summary>
            public override bool Visible
            {
                get { return false; }
                set { OnPropertyChanged("Visible"); }
            }
            /// <summary>
            /// Always reads false; assigning only raises a change notice.
            /// </summary>
            public override bool IsEditEnabled
            {
                get { return false; }
                set { OnPropertyChanged("IsEditEnabled"); }
            }
            /// <summary>
            /// Always reads true. The MaxDeviation row reads this to decide its own visibility.
            /// </summary>
            public bool DependencyVisible
            {
                get { return true; }
                set { OnPropertyChanged("DependencyVisible"); }
            }

            /// <summary>
            /// Only Visible is looked up in saved data, and the default value is false.
            /// </summary>
            public PelretorMaxDeviationEnabledEx(dynamic jsonData) : base("MaxDeviationEnabled")
            {
                Type = "bool";
                HelpText = "Enable max deviation as a reduction target. The reducer will stop when the set max deviation has been reached.";
                TypeOverride = "";
                DefaultValue = false;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            /// <summary>
            /// Goes through the Value setter, so a real change also reloads the tree once a tree
            /// view is set.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// Shallow copy that shares the group, and with it the shared MaxDeviationEnabled flag.
            /// </summary>
            public PelretorMaxDeviationEnabledEx DeepCopy()
            {
                return (PelretorMaxDeviationEnabledEx)MemberwiseClone();
            }

            /// <summary>
            /// Writes Visible, which always reads false for this row.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Stores the tree view first so the Value setter can reload it later, then brings
            /// membership under the parent item into line with Visible.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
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

            public override void ShowUI(Rect rect)
            {
                // The toggle result goes straight to Value, so the tree reloads only when the flag
                // changes.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaxDeviationEnabled);
            }
        }

        public partial class PelretorMaxDeviationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose MaxDeviation and MaxDeviationEnabled this row reads.
            /// </summary>
            public PelretorHighDensityMeshReductionSettings Parent { get; set; }
            /// <summary>
            /// Pass-through to the group's MaxDeviation. Each write raises "Value".
            /// </summary>
            public float Value
            {
                get { return Parent.MaxDeviation; }
                set
                {
                    Parent.MaxDeviation = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// Maps to the group's MaxDeviationEnabled, the same flag that the enabled row's Value
            /// uses. Setting it through this property raises a notice but does not reload the tree.
            /// </summary>
            public bool DependencyObject
            {
                get { return Parent.MaxDeviationEnabled; }
                set
                {
                    Parent.MaxDeviationEnabled = value;
                    OnPropertyChanged("DependencyObject");
                }
            }
            /// <summary>
            /// Whenever the group has a MaxDeviationEnabled row, this follows that row's
            /// DependencyVisible, which reads true. Only without that row does the stored visible
            /// field decide. The setter only raises a notice.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    if (Parent.MaxDeviationEnabledUI != null)
                    {
                        return Parent.MaxDeviationEnabledUI.DependencyVisible;
                    }
                    return this.visible;
                }
                set { OnPropertyChanged("Visible"); }
            }
        }
    }
}
