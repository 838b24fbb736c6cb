/*
 * Members of the chart aggregator settings that its other parts, the mapping image settings, the
 * pipeline and the importers use and no other file declares: the parent group, the eight values
 * with their rows, the constructor without JSON, the texture coordinate name and the two chart
 * flag rows, and the missing pieces of the level and proportions channel rows. Each row keeps its
 * value on the group, a default for Reset, and its visibility (and bounds), which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorChartAggregatorSettings : PelretorSettings
    {
        /// <summary>
        /// The backing fields are the only store for these eight values; each row's Value reads and
        /// writes them through the matching public property, so a change made by a row and a change
        /// made in code both raise the same OnPropertyChanged name.
        /// </summary>
        private Pelretor.EChartAggregatorMode _ChartAggregatorMode;
        private Pelretor.ESurfaceAreaScale _SurfaceAreaScale;
        private int _OriginalTexCoordLevel;
        private string _OriginalTexCoordName;
        private bool _SeparateOverlappingCharts;
        private bool _SplitMirroredCharts;
        private string _OriginalChartProportionsChannel;
        private bool _LockUVRotation;

        /// <summary>
        /// The mapping image settings group that owns this chart aggregator group.
        /// </summary>
        public PelretorMappingImageSettings Parent { get; set; }

        /// <summary>
        /// Passes null as the saved data, so the JSON-taking constructor builds the group with
        /// nothing loaded.
        /// </summary>
        public PelretorChartAggregatorSettings(PelretorMappingImageSettings parent) : this(parent, null)
        {
        }

        public Pelretor.EChartAggregatorMode ChartAggregatorMode
        {
            get { return _ChartAggregatorMode; }
            // The value is stored before the notification, so a listener reading
            // ChartAggregatorMode already sees the new value; the event is raised on every set,
            // even when the value is unchanged.
            set { _ChartAggregatorMode = value; OnPropertyChanged("ChartAggregatorMode"); }
        }
        /// <summary>
        /// The tree-view row that shows and resets ChartAggregatorMode; it holds its own default
        /// and visibility but keeps its value in the field above.
        /// </summary>
        public PelretorChartAggregatorModeEx ChartAggregatorModeUI { get; set; }

        public Pelretor.ESurfaceAreaScale SurfaceAreaScale
        {
            get { return _SurfaceAreaScale; }
            set { _SurfaceAreaScale = value; OnPropertyChanged("SurfaceAreaScale"); }
        }
        public PelretorSurfaceAreaScaleEx SurfaceAreaScaleUI { get; set; }

        /// <summary>
        /// No range check is done here; only the row's slider holds the value between the row's
        /// MinValue and MaxValue.
        /// </summary>
        public int OriginalTexCoordLevel
        {
            get { return _OriginalTexCoordLevel; }
            set { _OriginalTexCoordLevel = value; OnPropertyChanged("OriginalTexCoordLevel"); }
        }
        public PelretorOriginalTexCoordLevelEx OriginalTexCoordLevelUI { get; set; }

        /// <summary>
        /// The help text of its row says a set name takes precedence over OriginalTexCoordLevel.
        /// </summary>
        public string OriginalTexCoordName
        {
            get { return _OriginalTexCoordName; }
            set { _OriginalTexCoordName = value; OnPropertyChanged("OriginalTexCoordName"); }
        }
        public PelretorOriginalTexCoordNameEx OriginalTexCoordNameUI { get; set; }

        public bool SeparateOverlappingCharts
        {
            get { return _SeparateOverlappingCharts; }
            set { _SeparateOverlappingCharts = value; OnPropertyChanged("SeparateOverlappingCharts"); }
        }
        public PelretorSeparateOverlappingChartsEx SeparateOverlappingChartsUI { get; set; }

        public bool SplitMirroredCharts
        {
            get { return _SplitMirroredCharts; }
            set { _SplitMirroredCharts = value; OnPropertyChanged("SplitMirroredCharts"); }
        }
        public PelretorSplitMirroredChartsEx SplitMirroredChartsUI { get; set; }

        /// <summary>
        /// Stored on the group and written by the OriginalChartProportionsChannelEx row through its
        /// Value.
        /// </summary>
        public string OriginalChartProportionsChannel
        {
            get { return _OriginalChartProportionsChannel; }
            set { _OriginalChartProportionsChannel = value; OnPropertyChanged("OriginalChartProportionsChannel"); }
        }
        public PelretorOriginalChartProportionsChannelEx OriginalChartProportionsChannelUI { get; set; }

        public bool LockUVRotation
        {
            get { return _LockUVRotation; }
            set { _LockUVRotation = value; OnPropertyChanged("LockUVRotation"); }
        }
        public PelretorLockUVRotationEx LockUVRotationUI { get; set; }

        public partial class PelretorOriginalTexCoordLevelEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Reset goes through Value rather than a field, so the default lands on the
                // group's property and the change notifications fire as for a user edit.
                Value = DefaultValue;
            }

            public PelretorOriginalTexCoordLevelEx DeepCopy()
            {
                // MemberwiseClone is a shallow copy: the clone shares Parent and TreeView with the
                // source, so its Value still reads and writes the same group.
                return (PelretorOriginalTexCoordLevelEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // A dynamic JObject turns each member assignment into a JSON property with that
                // key, so the saved object holds exactly the keys written below.
                dynamic jsonObject = new JObject();
                // Only the layout of the row is saved (visibility, slider bounds and tick
                // spacing); the level itself is not part of this JSON.
                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The row is placed or removed under the parent before TreeView is stored; the
                // shared helper skips rows already present, so repeated calls add no duplicates.
                AddOrRemoveRow(this, treeViewParentItem, createInvisibleTreeViewItems);
                TreeView = treeView;
            }

            public override void ShowUI(Rect rect)
            {
                // IntSlider clamps to MinValue..MaxValue, so a stored level outside the bounds is
                // written back clamped: with bounds 0..3 and a stored level of 5, the slider shows
                // 3 and Value becomes 3.
                Value = EditorGUI.IntSlider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OriginalTexCoordLevel, MinValue, MaxValue);
            }
        }

        public partial class PelretorOriginalChartProportionsChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be set before Value, Reset or ShowUI is used, since all of them go through
            /// Parent.
            /// </summary>
            public PelretorChartAggregatorSettings Parent { get; set; }

            public string Value
            {
                get { return Parent.OriginalChartProportionsChannel; }
                set
                {
                    // Writing the group's property raises its own notification first, then this
                    // row raises "Value"; listeners on either object see the change.
                    Parent.OriginalChartProportionsChannel = value;
                    OnPropertyChanged("Value");
                }
            }

            public string DefaultValue { get; set; }

            /// <summary>
            /// Chains to the JSON-taking constructor with null, which stands for no saved data.
            /// </summary>
            public PelretorOriginalChartProportionsChannelEx() : this(null)
            {
            }
        }

        public partial class PelretorOriginalTexCoordNameEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Back reference to the group holding the stored name; it has to be assigned before
            /// Value is read or written.
            /// </summary>
            public PelretorChartAggregatorSettings Parent { get; set; }

            public string Value
            {
                get { return Parent.OriginalTexCoordName; }
                set
                {
                    Parent.OriginalTexCoordName = value;
                    OnPropertyChanged("Value");
                }
            }

            public string DefaultValue { get; set; }

            /// <summary>
            /// The constructor sets the row's metadata and default but does not touch Value or
            /// Parent, so the group's stored name stays as it was until Reset is called.
            /// </summary>
            public PelretorOriginalTexCoordNameEx(dynamic jsonData) : base("OriginalTexCoordName")
            {
                Type = "string";
                HelpText = "Only used when the TexCoordGeneratorType is ChartAggregator. The name of the texture coordinate field to get charts from. If it is set, OriginalTexCoordLevel is not used.";
                TypeOverride = "";
                DefaultValue = "";
                // The saved data only decides whether the row is shown; any other keys are
                // ignored.
                Visible = ReadVisible(jsonData);
            }

            public override void Reset()
            {
                // Writes the default into the group through Value, raising both change
                // notifications.
                Value = DefaultValue;
            }

            public PelretorOriginalTexCoordNameEx DeepCopy()
            {
                // Shallow copy; the clone points at the same Parent group.
                return (PelretorOriginalTexCoordNameEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                // Only visibility is saved, since a text row has no bounds.
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Adds or removes the row under its parent according to visibility, then keeps the
                // tree view for later use.
                AddOrRemoveRow(this, treeViewParentItem, createInvisibleTreeViewItems);
                TreeView = treeView;
            }

            public override void ShowUI(Rect rect)
            {
                // TextField returns the edited text, or the stored name unchanged when the user
                // did not type, and that is written back through Value each time the row is drawn.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OriginalTexCoordName);
            }
        }

        public partial class PelretorSeparateOverlappingChartsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group whose SeparateOverlappingCharts flag this row edits; required before Value
            /// is used.
            /// </summary>
            public PelretorChartAggregatorSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.SeparateOverlappingCharts; }
                set
                {
                    Parent.SeparateOverlappingCharts = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            /// <summary>
            /// Sets the row's type tag, help text and default of false; visibility comes from the
            /// saved data, or true when there is none.
            /// </summary>
            public PelretorSeparateOverlappingChartsEx(dynamic jsonData) : base("SeparateOverlappingCharts")
            {
                Type = "bool";
                HelpText = "Only used when the TexCoordGeneratorType is ChartAggregator. If true, UV charts that overlap in the original texture coordinates are separated in the output; if false, overlapping charts with the same material share one place, scaled as SurfaceAreaScale says.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = ReadVisible(jsonData);
            }

            public override void Reset()
            {
                // Puts false back on the group through Value, since DefaultValue is set to false
                // in the constructor unless changed later.
                Value = DefaultValue;
            }

            public PelretorSeparateOverlappingChartsEx DeepCopy()
            {
                return (PelretorSeparateOverlappingChartsEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                // Saves visibility only; the flag's value is not written here.
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                AddOrRemoveRow(this, treeViewParentItem, createInvisibleTreeViewItems);
                TreeView = treeView;
            }

            public override void ShowUI(Rect rect)
            {
                // Toggle returns the flag after any click in the rect, and the result is written
                // to the group each time the row is drawn.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.SeparateOverlappingCharts);
            }
        }

        public partial class PelretorSplitMirroredChartsEx : PelretorSettingsProperty
        {
            public PelretorChartAggregatorSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.SplitMirroredCharts; }
                set
                {
                    Parent.SplitMirroredCharts = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            /// <summary>
            /// Like the overlapping-charts row: the default is false and visibility is read with
            /// ReadVisible.
            /// </summary>
            public PelretorSplitMirroredChartsEx(dynamic jsonData) : base("SplitMirroredCharts")
            {
                Type = "bool";
                HelpText = "Only used when the TexCoordGeneratorType is ChartAggregator. If true, UV charts that are mirrored copies of one another are split into separate charts.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = ReadVisible(jsonData);
            }

            public override void Reset()
            {
                // Resets the group's SplitMirroredCharts to this row's default through Value.
                Value = DefaultValue;
            }

            public PelretorSplitMirroredChartsEx DeepCopy()
            {
                // Shallow copy sharing Parent and TreeView with the source.
                return (PelretorSplitMirroredChartsEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Shown rows are added once and hidden rows removed, unless invisible rows are
                // requested.
                AddOrRemoveRow(this, treeViewParentItem, createInvisibleTreeViewItems);
                TreeView = treeView;
            }

            public override void ShowUI(Rect rect)
            {
                // Draws a toggle over the group's flag and writes the result back through Value.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.SplitMirroredCharts);
            }
        }

        // A null jsonData or a missing "Visible" key leaves the row visible, as in the sibling rows.
        static bool ReadVisible(dynamic jsonData)
        {
            // The && binds tighter than ?:, so both checks must pass before jsonData.Visible is
            // read: null gives true, {} gives true, and {"Visible": false} gives false.
            return jsonData != null && jsonData.GetValue("Visible") != null ? Convert.ToBoolean(jsonData.Visible) : true;
        }

        // A hidden row leaves its parent unless invisible rows are wanted; a shown row is added once.
        static void AddOrRemoveRow(PelretorTreeViewItem row, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            // With createInvisibleTreeViewItems true, a hidden row takes the add branch and is
            // placed like a visible one.
            if (!createInvisibleTreeViewItems && !row.Visible)
            {
                // children can be null until the first AddChild, so the null test comes before
                // Contains; Remove is only called for a row that is present.
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(row))
                {
                    treeViewParentItem.children.Remove(row);
                }
            }
            else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(row))
            {
                // AddChild attaches the row under treeViewParentItem; the Contains test above
                // keeps a second call from adding it twice.
                treeViewParentItem.AddChild(row);
            }
        }
    }
}
