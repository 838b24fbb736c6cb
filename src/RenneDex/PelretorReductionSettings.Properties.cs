/*
 * Setting rows of PelretorReductionSettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetMaxDeviationEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The settings group this row reads and writes. It must be assigned before Value,
            /// Reset or ShowUI runs, because each of them dereferences it and throws a
            /// NullReferenceException while it is null.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            /// <summary>
            /// The row holds no value of its own. The flag lives in the group's
            /// ReductionTargetMaxDeviationEnabled field, so every row pointing at one group sees
            /// the same state.
            /// </summary>
            public bool Value
            {
                get { return Parent.ReductionTargetMaxDeviationEnabled; }
                set
                {
                    Parent.ReductionTargetMaxDeviationEnabled = value;
                    // Raised on every assignment, including one that stores the same flag again,
                    // so a listener cannot use this event alone to tell a real change from a
                    // redraw.
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Kept on the row, not on the group. Reset copies it into the group, and neither the
            /// JSON constructor nor SaveJson reads or writes it.
            /// </summary>
            public bool DefaultValue { get; set; }

            /// <summary>
            /// The string passed to the base becomes Name, which ShowUI turns into the label. For
            /// this row NicifyVariableName yields "Reduction Target Max Deviation Enabled".
            /// </summary>
            public PelretorReductionTargetMaxDeviationEnabledEx() : base("ReductionTargetMaxDeviationEnabled")
            {
                Type = "bool";
                HelpText = "If set, the max deviation target is used.";
                TypeOverride = "";
                DefaultValue = false;
                // Rows start visible, and only the JSON constructor can turn this off.
                Visible = true;
            }

            /// <summary>
            /// Chains to the parameterless constructor first, so type, help text and default are in
            /// place before the saved visibility is applied.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEnabledEx(dynamic jsonData) : this()
            {
                // A null argument, or one without a Visible key, keeps the default of true; input
                // such as {"Visible": false} makes the row start hidden. Because the argument is
                // dynamic, an object without GetValue fails at run time, not at compile time.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writes through Value, so the group field changes and a change notification is
            /// raised, just as for a user edit.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// MemberwiseClone copies field by field, so the clone shares this row's Parent and
            /// TreeView. Whoever copies the group must point the clone's Parent at the new group,
            /// or edits to the clone change the original group.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEnabledEx DeepCopy() { return (PelretorReductionTargetMaxDeviationEnabledEx)MemberwiseClone(); }
            /// <summary>
            /// Only visibility is saved. A row built from this output gets Visible back through the
            /// JSON constructor, while the flag itself stays on the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            /// <summary>
            /// Remembers the tree passed to the latest CreateUI call; nothing in this row reads it
            /// back.
            /// </summary>
            public TreeView TreeView { get; set; }
            /// <summary>
            /// Keeps the parent item's child list in step with visibility and can be called again
            /// after Visible changes. A hidden row is taken out when invisible items are not
            /// wanted; otherwise the row is added once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Cases: hidden with createInvisibleTreeViewItems false removes the row and stops.
                // Hidden with the flag true, or visible either way, falls through to the add step.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // The null check guards Contains on an item that has no children yet, and
                    // removing a row that was never added is skipped.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // The Contains test keeps repeated calls from adding the same row twice. It
                // compiles only because the row is itself a tree view item.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Draws the toggle from the group field with HelpText as its tooltip, then assigns
                // the result back through Value. Each draw therefore raises a change notification
                // even when the user did not click.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionTargetMaxDeviationEnabled);
            }
        }

        public partial class PelretorReductionTargetMaxDeviationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group holding ReductionTargetMaxDeviation; it is needed before any read or write
            /// of Value.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            /// <summary>
            /// Forwards to the group's float field. The setter itself does not clamp, so only the
            /// slider in ShowUI keeps edits inside MinValue and MaxValue.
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
            /// Zero, which is also the lowest value the slider offers.
            /// </summary>
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            /// <summary>
            /// The range the slider clamps to, running from 0 up to float.MaxValue after
            /// construction, so any non-negative finite deviation can be entered.
            /// </summary>
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }

            public PelretorReductionTargetMaxDeviationEx() : base("ReductionTargetMaxDeviation")
            {
                // "real" marks a floating-point setting, against "bool" and "enum" on the other
                // rows.
                Type = "real";
                HelpText = "The largest allowed deviation from the original surface.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                // Chained assignment sets both to zero, so after construction MinValue equals
                // DefaultMinValue; the next line pairs MaxValue and DefaultMaxValue the same way.
                MinValue = DefaultMinValue = 0.0f;
                MaxValue = DefaultMaxValue = float.MaxValue;
                Visible = true;
            }

            /// <summary>
            /// Only Visible is read from the argument, so the range and the default keep their
            /// constructor values after a load.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Puts 0 back into the group's ReductionTargetMaxDeviation and raises the
            /// notification.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// MinValue and MaxValue are copied as plain floats, but the clone still refers to the
            /// same group until its Parent is reassigned.
            /// </summary>
            public PelretorReductionTargetMaxDeviationEx DeepCopy() { return (PelretorReductionTargetMaxDeviationEx)MemberwiseClone(); }
            /// <summary>
            /// The range and default are not written here, so a row rebuilt from this JSON restores
            /// them from the constructor.
            /// </summary>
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
                // Same two outcomes as the max deviation flag row: a hidden row leaves the tree
                // unless invisible rows are requested.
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
                // EditorGUI.Slider clamps dragged and typed input to MinValue..MaxValue, so an
                // entry of -2 reaches Value as 0.
                Value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionTargetMaxDeviation, MinValue, MaxValue);
            }
        }

        public partial class PelretorReductionTargetOnScreenSizeEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group whose ReductionTargetOnScreenSizeEnabled flag this row edits; it must be
            /// set before use.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.ReductionTargetOnScreenSizeEnabled; }
                set
                {
                    // The group is written before OnPropertyChanged runs, so a listener that reads
                    // the group during the notification already sees the new flag.
                    Parent.ReductionTargetOnScreenSizeEnabled = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// False, so this target starts switched off, like the max deviation target.
            /// </summary>
            public bool DefaultValue { get; set; }

            public PelretorReductionTargetOnScreenSizeEnabledEx() : base("ReductionTargetOnScreenSizeEnabled")
            {
                Type = "bool";
                HelpText = "If set, the on-screen size target is used.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Applies the saved Visible key on top of the defaults; a null argument leaves the row
            /// visible.
            /// </summary>
            public PelretorReductionTargetOnScreenSizeEnabledEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Turns the on-screen size target off again in the group.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy; Parent and TreeView are shared with the source row.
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
            /// Adds or removes this row under the given parent item according to Visible and
            /// createInvisibleTreeViewItems; repeated calls do not duplicate it.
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
                // Reads the current flag from the group, so the toggle always shows the group's
                // state, including changes made through another row or by Reset.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionTargetOnScreenSizeEnabled);
            }
        }

        public partial class PelretorReductionPerformanceModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group holding ReductionPerformanceMode; the Value accessors dereference it.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            /// <summary>
            /// Enum-typed value stored on the group; the row keeps only the default and visibility.
            /// </summary>
            public Pelretor.EReductionPerformanceMode Value
            {
                get { return Parent.ReductionPerformanceMode; }
                set
                {
                    Parent.ReductionPerformanceMode = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EReductionPerformanceMode DefaultValue { get; set; }

            public PelretorReductionPerformanceModeEx() : base("ReductionPerformanceMode")
            {
                Type = "enum";
                HelpText = "Trades reduction quality against processing time.";
                TypeOverride = "";
                // default(...) is the enum value whose underlying number is zero, so this default
                // follows the enum's first zero-valued member.
                DefaultValue = default(Pelretor.EReductionPerformanceMode);
                Visible = true;
            }

            /// <summary>
            /// As with the other rows, only Visible is taken from the saved data; the enum default
            /// is not loaded.
            /// </summary>
            public PelretorReductionPerformanceModeEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Restores the zero-valued mode in the group through the notifying setter.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The clone shares Parent with the source, so it must be redirected before it edits a
            /// copied group.
            /// </summary>
            public PelretorReductionPerformanceModeEx DeepCopy() { return (PelretorReductionPerformanceModeEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// A hidden row with createInvisibleTreeViewItems false is removed from
            /// treeViewParentItem; otherwise it is added if absent.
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
                // EnumPopup returns System.Enum, so the cast restores the concrete enum type
                // before it reaches Value; the popup lists the enum's members by name.
                Value = (Pelretor.EReductionPerformanceMode)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionPerformanceMode);
            }
        }

        public partial class PelretorReductionTargetStopConditionEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group holding ReductionTargetStopCondition.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            public Pelretor.EStopCondition Value
            {
                get { return Parent.ReductionTargetStopCondition; }
                set
                {
                    // Stored on the group so the stop rule is read from one place by any row bound
                    // to the group.
                    Parent.ReductionTargetStopCondition = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EStopCondition DefaultValue { get; set; }

            public PelretorReductionTargetStopConditionEx() : base("ReductionTargetStopCondition")
            {
                Type = "enum";
                HelpText = "Whether reduction stops when all enabled targets are met or when any one is.";
                TypeOverride = "";
                // The All member is named explicitly here, unlike the performance mode row, which
                // relies on default(...).
                DefaultValue = Pelretor.EStopCondition.All;
                Visible = true;
            }

            /// <summary>
            /// Missing or null saved data leaves the row visible with the All default.
            /// </summary>
            public PelretorReductionTargetStopConditionEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Sets the group's stop condition back to All.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Memberwise clone; Parent must be reassigned for the copy to edit a different group.
            /// </summary>
            public PelretorReductionTargetStopConditionEx DeepCopy() { return (PelretorReductionTargetStopConditionEx)MemberwiseClone(); }
            /// <summary>
            /// Produces an object with a single Visible key; the selected stop condition is not
            /// part of it.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Removal only happens for a hidden row when invisible rows are not requested; the
            /// null check avoids calling Contains on an empty item.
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
                // Casts the popup result back to EStopCondition and writes it through Value,
                // raising a notification on every draw.
                Value = (Pelretor.EStopCondition)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReductionTargetStopCondition);
            }
        }

        public partial class PelretorKeepSymmetryEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group whose KeepSymmetry flag this row edits.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.KeepSymmetry; }
                set
                {
                    // Writes the group field, then notifies, so listeners see the updated flag.
                    Parent.KeepSymmetry = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorKeepSymmetryEx() : base("KeepSymmetry")
            {
                Type = "bool";
                HelpText = "If set, the reduction keeps the mesh symmetric along the symmetry axis.";
                TypeOverride = "";
                // False, so symmetry is not kept unless turned on.
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Only the saved Visible key is used; the flag value comes from the group.
            /// </summary>
            public PelretorKeepSymmetryEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Turns KeepSymmetry off in the group.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Parent and TreeView references are shared with the source row.
            /// </summary>
            public PelretorKeepSymmetryEx DeepCopy() { return (PelretorKeepSymmetryEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Calling this again after Visible changes adds or removes the row, without creating
            /// duplicates.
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
                // Toggle drawn from the group's KeepSymmetry with HelpText as its tooltip.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.KeepSymmetry);
            }
        }

        public partial class PelretorUseSymmetryQuadRetriangulatorEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group whose UseSymmetryQuadRetriangulator flag this row edits.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.UseSymmetryQuadRetriangulator; }
                set
                {
                    // The group field is the single store for this flag; the row forwards to it.
                    Parent.UseSymmetryQuadRetriangulator = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorUseSymmetryQuadRetriangulatorEx() : base("UseSymmetryQuadRetriangulator")
            {
                Type = "bool";
                HelpText = "If set, quads are retriangulated symmetrically.";
                TypeOverride = "";
                // This is the only bool row in this group whose default is true, so Reset switches
                // it on while it switches the other flags off.
                DefaultValue = true;
                Visible = true;
            }

            /// <summary>
            /// Visibility is the only thing read from the saved data.
            /// </summary>
            public PelretorUseSymmetryQuadRetriangulatorEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Switches the retriangulator flag back on.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The clone still edits the same group until its Parent is replaced.
            /// </summary>
            public PelretorUseSymmetryQuadRetriangulatorEx DeepCopy() { return (PelretorUseSymmetryQuadRetriangulatorEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Keeps the row's presence under treeViewParentItem in line with Visible unless
            /// invisible rows are requested.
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
                // Writes the toggle result back on each draw, so a notification follows every
                // draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.UseSymmetryQuadRetriangulator);
            }
        }

        public partial class PelretorSymmetryAxisEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group holding SymmetryAxis.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            public Pelretor.ESymmetryAxis Value
            {
                get { return Parent.SymmetryAxis; }
                set
                {
                    // Writes the axis into the group before raising the change notification.
                    Parent.SymmetryAxis = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.ESymmetryAxis DefaultValue { get; set; }

            public PelretorSymmetryAxisEx() : base("SymmetryAxis")
            {
                Type = "enum";
                HelpText = "The axis that the mesh is symmetric along.";
                TypeOverride = "";
                // X is the default axis restored by Reset.
                DefaultValue = Pelretor.ESymmetryAxis.X;
                Visible = true;
            }

            /// <summary>
            /// Saved data sets only Visible; the axis keeps its group value.
            /// </summary>
            public PelretorSymmetryAxisEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Puts X back into the group's SymmetryAxis.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy that shares Parent with the source row.
            /// </summary>
            public PelretorSymmetryAxisEx DeepCopy() { return (PelretorSymmetryAxisEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Removes a hidden row when invisible rows are not wanted, otherwise ensures it is
            /// present exactly once.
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
                // The popup starts from the group's current axis and casts the chosen member back
                // to ESymmetryAxis.
                Value = (Pelretor.ESymmetryAxis)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.SymmetryAxis);
            }
        }

        public partial class PelretorDataCreationPreferencesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group holding DataCreationPreferences.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            public Pelretor.EDataCreationPreferences Value
            {
                get { return Parent.DataCreationPreferences; }
                set
                {
                    // The value is kept on the group, and the row only forwards and notifies.
                    Parent.DataCreationPreferences = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EDataCreationPreferences DefaultValue { get; set; }

            public PelretorDataCreationPreferencesEx() : base("DataCreationPreferences")
            {
                Type = "enum";
                HelpText = "Whether new vertex data may be created or only original data is used.";
                TypeOverride = "";
                // PreferOptimizedResult is the default that Reset restores.
                DefaultValue = Pelretor.EDataCreationPreferences.PreferOptimizedResult;
                Visible = true;
            }

            /// <summary>
            /// Only a present Visible key changes the row; a null argument leaves every constructor
            /// value in place.
            /// </summary>
            public PelretorDataCreationPreferencesEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// MemberwiseClone leaves the clone pointing at the same group; reassign Parent after
            /// copying the group.
            /// </summary>
            public PelretorDataCreationPreferencesEx DeepCopy() { return (PelretorDataCreationPreferencesEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Updates treeViewParentItem's children for this row according to Visible and
            /// createInvisibleTreeViewItems.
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
                // Shows the enum members in a popup labelled from Name and casts the selection
                // back to EDataCreationPreferences before storing it in the group.
                Value = (Pelretor.EDataCreationPreferences)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.DataCreationPreferences);
            }
        }
    }
}
