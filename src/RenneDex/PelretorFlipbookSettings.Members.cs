/*
 * Members of the flipbook settings that their other parts use and none declares: the group's
 * SaveJson, which the pipeline calls, the three flag rows (row/column order, one output per view,
 * pivot around the origin), the value side of the up vector's Y row and of the texture-width
 * override row, and the copy, save and tree-view steps of the up vector's X row and of the
 * row-count row.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        /// <summary>
        /// Writes each value and, on request, each row's own JSON after it. The Z components are
        /// written negated, as LoadJson negates them on the way in.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Newtonsoft's JObject accepts dynamic member assignment, so each json.Name = ... line
            // adds a key called Name. Keys keep the order in which they are assigned, so the saved
            // object lists the options in the sequence written here.
            dynamic json = new JObject();
            json.NumberOfViews = NumberOfViews;
            // When serializeUIComponents is false, only the thirteen value keys are written. When
            // it is true, each value key is followed by a key with the same name plus "UI" that
            // holds that row's JSON, giving 26 keys in all.
            if (serializeUIComponents)
            {
                json.NumberOfViewsUI = NumberOfViewsUI.SaveJson();
            }
            json.ViewDirectionX = ViewDirectionX;
            if (serializeUIComponents)
            {
                json.ViewDirectionXUI = ViewDirectionXUI.SaveJson();
            }
            json.ViewDirectionY = ViewDirectionY;
            if (serializeUIComponents)
            {
                json.ViewDirectionYUI = ViewDirectionYUI.SaveJson();
            }
            // For example, a ViewDirectionZ of 0.5 is written as -0.5, and a ViewDirectionZ of -1
            // is written as 1.
            json.ViewDirectionZ = -ViewDirectionZ;
            if (serializeUIComponents)
            {
                json.ViewDirectionZUI = ViewDirectionZUI.SaveJson();
            }
            json.UpVectorX = UpVectorX;
            if (serializeUIComponents)
            {
                json.UpVectorXUI = UpVectorXUI.SaveJson();
            }
            json.UpVectorY = UpVectorY;
            if (serializeUIComponents)
            {
                json.UpVectorYUI = UpVectorYUI.SaveJson();
            }
            // This uses the same sign flip as the view direction's Z, so an UpVectorZ of 1 is
            // written as -1.
            json.UpVectorZ = -UpVectorZ;
            if (serializeUIComponents)
            {
                json.UpVectorZUI = UpVectorZUI.SaveJson();
            }
            json.NumberOfColumns = NumberOfColumns;
            if (serializeUIComponents)
            {
                json.NumberOfColumnsUI = NumberOfColumnsUI.SaveJson();
            }
            json.NumberOfRows = NumberOfRows;
            if (serializeUIComponents)
            {
                json.NumberOfRowsUI = NumberOfRowsUI.SaveJson();
            }
            json.FlipRowColumnOrder = FlipRowColumnOrder;
            if (serializeUIComponents)
            {
                json.FlipRowColumnOrderUI = FlipRowColumnOrderUI.SaveJson();
            }
            json.OutputEachViewSeparately = OutputEachViewSeparately;
            if (serializeUIComponents)
            {
                json.OutputEachViewSeparatelyUI = OutputEachViewSeparatelyUI.SaveJson();
            }
            json.OverrideFlipbookTextureWidth = OverrideFlipbookTextureWidth;
            if (serializeUIComponents)
            {
                json.OverrideFlipbookTextureWidthUI = OverrideFlipbookTextureWidthUI.SaveJson();
            }
            json.PivotAroundOrigin = PivotAroundOrigin;
            if (serializeUIComponents)
            {
                json.PivotAroundOriginUI = PivotAroundOriginUI.SaveJson();
            }
            return json;
        }
        public partial class PelretorFlipRowColumnOrderEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The row keeps no flag of its own. Value reads and writes this group's
            /// FlipRowColumnOrder, so Parent must be set before Value, Reset or ShowUI is used.
            /// Otherwise those members fail with a NullReferenceException.
            /// </summary>
            public PelretorFlipbookSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.FlipRowColumnOrder; }
                set
                {
                    Parent.FlipRowColumnOrder = value;
                    // The event is raised only after the parent's flag has been written. Listeners
                    // of Value therefore already see the new state when they read it.
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            /// <summary>
            /// Rows built without saved data go through the JSON constructor with null. That
            /// constructor takes its else branch and leaves the row visible.
            /// </summary>
            public PelretorFlipRowColumnOrderEx() : this(null)
            {
            }

            /// <summary>
            /// The name passed to base becomes the row's Name. ShowUI turns that name into the
            /// label text with NicifyVariableName.
            /// </summary>
            public PelretorFlipRowColumnOrderEx(dynamic jsonData) : base("FlipRowColumnOrder")
            {
                Type = "bool";
                HelpText = "If set, the flipbook views are laid out in the atlas column by column instead of row by row.";
                TypeOverride = "";
                DefaultValue = false;
                // Only the Visible flag is read from saved data. If the whole object is null or it
                // has no Visible key, the row defaults to visible. A saved Visible of false hides
                // the row.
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
            /// Reset assigns through Value rather than the parent's field, so the change event is
            /// raised. Because DefaultValue is false, Reset clears the flag.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy. The clone shares Parent and TreeView with this
            /// row, so setting the clone's Value changes the same settings group.
            /// </summary>
            public PelretorFlipRowColumnOrderEx DeepCopy()
            {
                return (PelretorFlipRowColumnOrderEx)MemberwiseClone();
            }

            /// <summary>
            /// Only the row's UI state is saved here. The flag's value itself is written by the
            /// group's SaveJson under FlipRowColumnOrder, and this object goes under
            /// FlipRowColumnOrderUI.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            /// <summary>
            /// Holds the tree view given to the latest CreateUI call.
            /// </summary>
            public TreeView TreeView { get; set; }

            /// <summary>
            /// Keeps the row's membership under treeViewParentItem in step with Visible. A hidden
            /// row is removed unless createInvisibleTreeViewItems asks for every row. A shown row
            /// is appended once, at the end of the children.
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
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    // The null test is needed because children is null until the item gets its
                    // first child. The Contains test stops repeated CreateUI calls from adding
                    // this row twice.
                    treeViewParentItem.AddChild(this);
                }
            }

            /// <summary>
            /// Draws a labelled checkbox from the parent's current flag and writes the result back
            /// through Value. Value's setter therefore runs on every call, even when the checkbox
            /// was not clicked.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var value = Parent.FlipRowColumnOrder;
                value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), value);
                Value = value;
            }
        }

        public partial class PelretorOutputEachViewSeparatelyEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Like the other rows, this one stores nothing itself. Parent must be assigned before
            /// Value, Reset or ShowUI is used.
            /// </summary>
            public PelretorFlipbookSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.OutputEachViewSeparately; }
                set
                {
                    Parent.OutputEachViewSeparately = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            /// <summary>
            /// Passing null to the JSON constructor leaves Visible true.
            /// </summary>
            public PelretorOutputEachViewSeparatelyEx() : this(null)
            {
            }

            public PelretorOutputEachViewSeparatelyEx(dynamic jsonData) : base("OutputEachViewSeparately")
            {
                Type = "bool";
                HelpText = "If set, each flipbook view is output as a separate texture instead of one texture atlas.";
                TypeOverride = "";
                DefaultValue = false;
                // A saved {"Visible": false} hides the row. A saved object without a Visible key
                // leaves it shown.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// This is a shallow copy, so the clone still edits the same parent group.
            /// </summary>
            public PelretorOutputEachViewSeparatelyEx DeepCopy()
            {
                return (PelretorOutputEachViewSeparatelyEx)MemberwiseClone();
            }

            /// <summary>
            /// Produces {"Visible": true} or {"Visible": false}. The group writes this under
            /// OutputEachViewSeparatelyUI.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Uses the same add-or-remove steps as the other rows. Hidden rows are detached unless
            /// invisible rows are requested, and shown rows are appended at most once.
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
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            /// <summary>
            /// Toggle returns the checkbox state after any click. That state is stored straight
            /// back into the parent through Value.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var value = Parent.OutputEachViewSeparately;
                value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), value);
                Value = value;
            }
        }

        public partial class PelretorPivotAroundOriginEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parent is the only storage for this flag, so Parent must be set before the row is
            /// used.
            /// </summary>
            public PelretorFlipbookSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.PivotAroundOrigin; }
                set
                {
                    Parent.PivotAroundOrigin = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorPivotAroundOriginEx() : this(null)
            {
            }

            /// <summary>
            /// Name becomes "PivotAroundOrigin", and the label is nicified from that name in
            /// ShowUI.
            /// </summary>
            public PelretorPivotAroundOriginEx(dynamic jsonData) : base("PivotAroundOrigin")
            {
                Type = "bool";
                HelpText = "If set, the views are rotated around the origin of the scene instead of around the center of its bounding box.";
                TypeOverride = "";
                // Because DefaultValue is fixed at false here, Reset turns pivoting around the
                // origin off.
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

            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// The copy shares Parent with the original row, so both copies read and write the same
            /// PivotAroundOrigin.
            /// </summary>
            public PelretorPivotAroundOriginEx DeepCopy()
            {
                return (PelretorPivotAroundOriginEx)MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is saved, because a boolean row has no range or tick step.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Removes the row when it is hidden and invisible rows are not wanted. Otherwise it
            /// appends the row unless it is already among the children.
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
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The checkbox starts from the parent's current flag rather than from any copy
                // held by the row.
                var value = Parent.PivotAroundOrigin;
                value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), value);
                Value = value;
            }
        }

        public partial class PelretorUpVectorYEx : PelretorSettingsProperty
        {
            /// <summary>
            /// This float row reads and writes the group's UpVectorY. Its setter does not compare
            /// the value with MinValue or MaxValue.
            /// </summary>
            public PelretorFlipbookSettings Parent { get; set; }

            public float Value
            {
                get { return Parent.UpVectorY; }
                set
                {
                    Parent.UpVectorY = value;
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue { get; set; }
            /// <summary>
            /// These hold the slider bounds, the initial bounds and the tick step. They are plain
            /// auto-properties with no checks between them.
            /// </summary>
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            /// <summary>
            /// Chains to the constructor that takes saved data, passing null.
            /// </summary>
            public PelretorUpVectorYEx() : this(null)
            {
            }
        }

        public partial class PelretorOverrideFlipbookTextureWidthEx : PelretorSettingsProperty
        {
            public PelretorFlipbookSettings Parent { get; set; }

            /// <summary>
            /// Value reads and writes the group's OverrideFlipbookTextureWidth. The setter raises
            /// Value's change event after each write.
            /// </summary>
            public int Value
            {
                get { return Parent.OverrideFlipbookTextureWidth; }
                set
                {
                    Parent.OverrideFlipbookTextureWidth = value;
                    OnPropertyChanged("Value");
                }
            }

            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            public PelretorOverrideFlipbookTextureWidthEx() : this(null)
            {
            }

            /// <summary>
            /// Reset goes through Value so that listeners are told about the change.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// The copy shares Parent and TreeView with this row.
            /// </summary>
            public PelretorOverrideFlipbookTextureWidthEx DeepCopy()
            {
                return (PelretorOverrideFlipbookTextureWidthEx)MemberwiseClone();
            }

            /// <summary>
            /// Numeric rows also save their slider range and tick step next to Visible, so a
            /// narrowed range is kept across a save. The width value itself is written by the
            /// group's SaveJson.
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
            /// Applies the same visibility rule as the flag rows. The row is detached when hidden
            /// unless invisible rows are requested, and otherwise appended once.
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
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var value = Parent.OverrideFlipbookTextureWidth;
                // The slider is bounded by this row's MinValue and MaxValue, and its result is
                // written back through Value on every call.
                value = EditorGUI.IntSlider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }

        public partial class PelretorUpVectorXEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Reset assigns DefaultValue through Value, so the group's UpVectorX changes and the
            /// change event fires.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// This is a shallow clone, so the copy still points at the same flipbook settings.
            /// </summary>
            public PelretorUpVectorXEx DeepCopy()
            {
                return (PelretorUpVectorXEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves the same four keys as the other numeric rows: Visible, MinValue, MaxValue and
            /// TicksFrequencyValue.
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
            /// The row is added at the end of the parent item's children when it is shown. It is
            /// removed when it is hidden and invisible rows are not wanted.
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
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var value = Parent.UpVectorX;
                // EditorGUI.Slider is the float counterpart of the int rows' IntSlider. It uses
                // this row's MinValue and MaxValue as the slider ends.
                value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }

        public partial class PelretorNumberOfRowsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Reset restores the group's NumberOfRows through Value.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// The copy shares Parent with the original, so editing it edits the same row count.
            /// </summary>
            public PelretorNumberOfRowsEx DeepCopy()
            {
                return (PelretorNumberOfRowsEx)MemberwiseClone();
            }

            /// <summary>
            /// Writes the row's visibility, slider range and tick step. The group stores this
            /// object under NumberOfRowsUI.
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
            /// Shown rows are appended once, and hidden rows are removed unless
            /// createInvisibleTreeViewItems is set.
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
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var value = Parent.NumberOfRows;
                // The integer slider covers MinValue to MaxValue, and its result goes back into
                // the group through Value.
                value = EditorGUI.IntSlider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
    }
}
