/*
 * Members of PelretorRemeshingSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorGeometricalAccuracyEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Passes null as the JSON data argument to the one-argument constructor, so a row made
            /// without arguments is built the same way with no saved data.
            /// </summary>
            public PelretorGeometricalAccuracyEx() : this(null)
            {
            }
            /// <summary>
            /// This is the group that owns the row. Rows whose Value forwards to it need Parent set
            /// first, because a null Parent makes any Value read or write throw a
            /// NullReferenceException.
            /// </summary>
            public PelretorRemeshingSettings Parent { get; set; }
            /// <summary>
            /// DefaultValue and the bounds and tick spacing below are plain stored numbers. Nothing
            /// here derives one from another or checks that MinValue is at most MaxValue.
            /// </summary>
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// MemberwiseClone makes a shallow copy that copies each field, inherited ones
            /// included. The copy keeps the same Parent reference, so edits through it still reach
            /// the original group.
            /// </summary>
            public PelretorGeometricalAccuracyEx DeepCopy() { return (PelretorGeometricalAccuracyEx)MemberwiseClone(); }
            /// <summary>
            /// Saves only the visibility flag, giving an object such as {"Visible": true}; the
            /// setting's own number is not written here.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Keeps the row's place among the parent item's children in line with Visible, so it
            /// can be called again on each rebuild of the tree.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // A hidden row is dropped unless the caller asks for invisible rows too. children
                // is null-checked because an item that has never had a child may have no list.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // The Contains test stops repeated calls from adding the row twice: a visible row
                // passed twice to the same parent ends up there once.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorHardEdgeAngleEx : PelretorSettingsProperty
        {
            public PelretorHardEdgeAngleEx() : this(null)
            {
            }
            public PelretorRemeshingSettings Parent { get; set; }
            /// <summary>
            /// The number is not held on the row but read from and written to the group's
            /// HardEdgeAngle, so the row and the group share one value.
            /// </summary>
            public float Value
            {
                get { return Parent.HardEdgeAngle; }
                set
                {
                    Parent.HardEdgeAngle = value;
                    // The change event fires after the group is updated, so a listener reading
                    // Value gets the new number. It fires even when the written value equals the
                    // old one.
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// The setter above stores any float as given and does not clamp to MinValue or
            /// MaxValue; for example, writing 200 with MaxValue 180 keeps 200.
            /// </summary>
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }
        public partial class PelretorMaxDeviationEx : PelretorSettingsProperty
        {
            public PelretorMaxDeviationEx() : this(null)
            {
            }
            public PelretorRemeshingSettings Parent { get; set; }
            /// <summary>
            /// Forwards to the group's MaxDeviation the same way the hard edge angle row does,
            /// raising the change event after each write.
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
        }
        public partial class PelretorMaxEdgeLengthEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Shallow copy, as for the other rows, sharing references with the original.
            /// </summary>
            public PelretorMaxEdgeLengthEx DeepCopy() { return (PelretorMaxEdgeLengthEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Same visibility sync as the geometric accuracy row: removed when hidden and
            /// invisible rows are not wanted, otherwise added once.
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
        public partial class PelretorOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorOnScreenSizeEx DeepCopy() { return (PelretorOnScreenSizeEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
        public partial class PelretorRemeshingModeManualPositionZEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Copy and save follow the same rules as the rows above: a shallow copy, and only
            /// Visible in the saved object.
            /// </summary>
            public PelretorRemeshingModeManualPositionZEx DeepCopy() { return (PelretorRemeshingModeManualPositionZEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
        public partial class PelretorTopologicalAccuracyEx : PelretorSettingsProperty
        {
            public PelretorTopologicalAccuracyEx() : this(null)
            {
            }
            public PelretorRemeshingSettings Parent { get; set; }
            /// <summary>
            /// Forwards to the group's TopologicalAccuracy, so Parent must be set before use. The
            /// event name passed, "Value", matches this property.
            /// </summary>
            public float Value
            {
                get { return Parent.TopologicalAccuracy; }
                set
                {
                    Parent.TopologicalAccuracy = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }
    }
}
