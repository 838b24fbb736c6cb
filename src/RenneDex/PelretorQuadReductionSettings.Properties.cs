/*
 * Setting rows of PelretorQuadReductionSettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetMaxDeviationEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose field this row reads and writes; it must be set before Value, Reset or
            /// ShowUI runs, since each of them dereferences it without a null check.
            /// </summary>
            public PelretorQuadReductionSettings Parent { get; set; }

            /// <summary>
            /// Holds no value of its own: reads go to Parent.ReductionTargetMaxDeviationEnabled,
            /// and every write stores there and then raises a "Value" change, even when the new
            /// value equals the old one.
            /// </summary>
            public bool Value
            {
                get { return Parent.ReductionTargetMaxDeviationEnabled; }
                set
                {
                    Parent.ReductionTargetMaxDeviationEnabled = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Value that Reset restores; the parameterless constructor sets it to false.
            /// </summary>
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Passes the setting name to the base, fills in type tag, help text and default, and
            /// starts the row visible; it leaves Parent unset and does not touch the group's field.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEnabledEx() : base("ReductionTargetMaxDeviationEnabled")
            {
                Type = "bool";
                HelpText = "If set, the max deviation target is used.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Applies all defaults first, then overrides only Visible: {"Visible": false} hides
            /// the row, while {} or a null jsonData leaves it visible. GetValue is bound at
            /// runtime, so a non-null jsonData has to be a JObject, and a Visible value that
            /// Convert.ToBoolean cannot read throws.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEnabledEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Goes through the Value setter, so the group field is written and the change event
            /// raised.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy: both rows keep the same Parent, so a Value write or Reset on the copy
            /// changes the original's group field too.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEnabledEx DeepCopy() { return (PelretorReductionTargetMaxDeviationEnabledEx)MemberwiseClone(); }
            /// <summary>
            /// Writes only Visible, the key the jsonData constructor reads, so passing this object
            /// back in yields a row with the same visibility; the switch's value is not part of it.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            /// <summary>
            /// Tree view from the latest CreateUI call; it is recorded even when that call removes
            /// the row.
            /// </summary>
            public TreeView TreeView { get; set; }
            /// <summary>
            /// A hidden row is taken out of treeViewParentItem.children unless
            /// createInvisibleTreeViewItems is set. Otherwise the row is added only if absent, so
            /// repeated calls never list it twice.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // children is null until the item gets its first child, hence the check before
                    // Contains.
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

            /// <summary>
            /// Draws a toggle fed from the group field, with the nicified Name as label
            /// (ReductionTargetMaxDeviationEnabled shows as "Reduction Target Max Deviation
            /// Enabled") and HelpText as tooltip. The result is written back through Value on every
            /// call, so the change event fires on each draw, changed or not.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionTargetMaxDeviationEnabled);
            }
        }

        public partial class PelretorReductionTargetMaxDeviationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Same rule as the other rows: Value, Reset and ShowUI all fail with a null Parent.
            /// </summary>
            public PelretorQuadReductionSettings Parent { get; set; }

            /// <summary>
            /// Pass-through to Parent.ReductionTargetMaxDeviation; each write raises a "Value"
            /// change.
            /// </summary>
            public float Value
            {
                get { return Parent.ReductionTargetMaxDeviation; }
                set
                {
                    Parent.ReductionTargetMaxDeviation = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Default for Reset, plus the MinValue and MaxValue range that ShowUI hands to the
            /// slider.
            /// </summary>
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }

            public PelretorReductionTargetMaxDeviationEx() : base("ReductionTargetMaxDeviation")
            {
                Type = "real";
                HelpText = "The largest allowed deviation from the original surface.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                // The chained assignment sets MinValue and DefaultMinValue to 0 in one step; the
                // next line does the same for the upper bound, float.MaxValue.
                MinValue = DefaultMinValue = 0.0f;
                MaxValue = DefaultMaxValue = float.MaxValue;
                Visible = true;
            }

            /// <summary>
            /// Keeps the default and range from the parameterless constructor; only Visible is read
            /// from jsonData, and only when that key is present.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writes the default 0 through Value, so the group field changes and the event fires.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The copy gets its own MinValue, MaxValue and DefaultValue, but Parent is shared with
            /// the original.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEx DeepCopy() { return (PelretorReductionTargetMaxDeviationEx)MemberwiseClone(); }
            /// <summary>
            /// Saves only Visible; neither the range nor the group's value is written here.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Same tree rule as the other rows, with the tree view recorded before the visibility
            /// test.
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
                // The slider shows the group field between MinValue and MaxValue, and what it
                // returns is written back through Value on every draw.
                Value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionTargetMaxDeviation, MinValue, MaxValue);
            }
        }

        public partial class PelretorReductionTargetOnScreenSizeEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be assigned before Value, Reset or ShowUI runs.
            /// </summary>
            public PelretorQuadReductionSettings Parent { get; set; }

            /// <summary>
            /// Pass-through to Parent.ReductionTargetOnScreenSizeEnabled; every write raises a
            /// "Value" change.
            /// </summary>
            public bool Value
            {
                get { return Parent.ReductionTargetOnScreenSizeEnabled; }
                set
                {
                    Parent.ReductionTargetOnScreenSizeEnabled = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Same setup as the max-deviation switch: type tag "bool", default false, visible.
            /// </summary>
            public PelretorReductionTargetOnScreenSizeEnabledEx() : base("ReductionTargetOnScreenSizeEnabled")
            {
                Type = "bool";
                HelpText = "If set, the on-screen size target is used.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Defaults first; a Visible key in jsonData can then hide or show the row.
            /// </summary>
            public PelretorReductionTargetOnScreenSizeEnabledEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Sets the group field back to false through Value.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy sharing Parent with the original.
            /// </summary>
            public PelretorReductionTargetOnScreenSizeEnabledEx DeepCopy() { return (PelretorReductionTargetOnScreenSizeEnabledEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Records the tree view, then adds or removes the row under treeViewParentItem
            /// according to Visible and createInvisibleTreeViewItems.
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
                // Toggle labelled "Reduction Target On Screen Size Enabled"; the result is written
                // back on each draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionTargetOnScreenSizeEnabled);
            }
        }

        public partial class PelretorReductionTargetStopConditionEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group holding ReductionTargetStopCondition; needed before Value is used.
            /// </summary>
            public PelretorQuadReductionSettings Parent { get; set; }

            /// <summary>
            /// Enum pass-through to Parent.ReductionTargetStopCondition, raising a "Value" change
            /// on each write.
            /// </summary>
            public Pelretor.EStopCondition Value
            {
                get { return Parent.ReductionTargetStopCondition; }
                set
                {
                    Parent.ReductionTargetStopCondition = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EStopCondition DefaultValue { get; set; }

            /// <summary>
            /// Type tag "enum" with default EStopCondition.All, so Reset selects All.
            /// </summary>
            public PelretorReductionTargetStopConditionEx() : base("ReductionTargetStopCondition")
            {
                Type = "enum";
                HelpText = "Whether reduction stops when all enabled targets are met or when any one is.";
                TypeOverride = "";
                DefaultValue = Pelretor.EStopCondition.All;
                Visible = true;
            }

            /// <summary>
            /// Only Visible comes from jsonData; the enum default stays All.
            /// </summary>
            public PelretorReductionTargetStopConditionEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy; the enum default is copied, Parent is shared.
            /// </summary>
            public PelretorReductionTargetStopConditionEx DeepCopy() { return (PelretorReductionTargetStopConditionEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Same add-once and remove-when-hidden rule as the switches.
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
                // EnumPopup returns a System.Enum, so the result is cast back to EStopCondition
                // before it goes through Value.
                Value = (Pelretor.EStopCondition)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionTargetStopCondition);
            }
        }

        public partial class PelretorUseWeldingEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose UseWelding field this row wraps.
            /// </summary>
            public PelretorQuadReductionSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.UseWelding; }
                set
                {
                    Parent.UseWelding = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Default is true, so Reset turns welding on; the max-deviation, on-screen-size, merge
            /// and keep-meshes switches reset to false.
            /// </summary>
            public PelretorUseWeldingEx() : base("UseWelding")
            {
                Type = "bool";
                HelpText = "If set, vertices close to each other are welded before the reduction.";
                TypeOverride = "";
                DefaultValue = true;
                Visible = true;
            }

            /// <summary>
            /// Visible from jsonData overrides the constructor's true only when the key is present.
            /// </summary>
            public PelretorUseWeldingEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writes true to Parent.UseWelding through Value.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            public PelretorUseWeldingEx DeepCopy() { return (PelretorUseWeldingEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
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
                // Toggle for Parent.UseWelding, written back on each draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.UseWelding);
            }
        }

        public partial class PelretorMergeGeometriesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parent here is PelretorQuadReductionSettings; this type is separate from the
            /// MergeGeometries row nested in PelretorReductionSettings.
            /// </summary>
            public PelretorQuadReductionSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.MergeGeometries; }
                set
                {
                    Parent.MergeGeometries = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// In this class the parameterless constructor holds the defaults, and the jsonData
            /// constructor chains to it.
            /// </summary>
            public PelretorMergeGeometriesEx() : base("MergeGeometries")
            {
                Type = "bool";
                HelpText = "If set, the geometries are merged into one before processing.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorMergeGeometriesEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Sets Parent.MergeGeometries back to false.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            public PelretorMergeGeometriesEx DeepCopy() { return (PelretorMergeGeometriesEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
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
                // Toggle for Parent.MergeGeometries, written back on each draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MergeGeometries);
            }
        }

        public partial class PelretorKeepUnprocessedSceneMeshesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose KeepUnprocessedSceneMeshes field this row wraps; must be set before use.
            /// </summary>
            public PelretorQuadReductionSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.KeepUnprocessedSceneMeshes; }
                set
                {
                    Parent.KeepUnprocessedSceneMeshes = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Type tag "bool", default false, visible.
            /// </summary>
            public PelretorKeepUnprocessedSceneMeshesEx() : base("KeepUnprocessedSceneMeshes")
            {
                Type = "bool";
                HelpText = "If set, meshes that are not processed are kept in the scene.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorKeepUnprocessedSceneMeshesEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy; Parent is shared.
            /// </summary>
            public PelretorKeepUnprocessedSceneMeshesEx DeepCopy() { return (PelretorKeepUnprocessedSceneMeshesEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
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

            /// <summary>
            /// Toggle for Parent.KeepUnprocessedSceneMeshes, written back on each draw.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.KeepUnprocessedSceneMeshes);
            }
        }
    }
}
