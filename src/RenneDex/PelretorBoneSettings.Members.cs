/*
 * Members of the bone settings that their other parts use and none declares: LoadJson, which the
 * JSON constructor calls, and, for the rows, the parent
 * group, the value kept on it, the default and bounds that the constructors set, the constructors
 * that the group calls, and the copy, save and tree-view steps. Each value row with an on/off flag
 * draws the flag and, while it is on, a slider, and is shown while its flag row's
 * DependencyVisible says so, as the on-screen-size row does.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        /// <summary>
        /// Reads back what SaveJson writes, as the sibling groups do: a missing key, or a null
        /// jsonData, keeps the current value, and a bounded value outside its row's default bounds
        /// is logged and not taken.
        /// </summary>
        protected override void LoadJson(dynamic jsonData)
        {
            // A null jsonData returns at once, because binding GetValue on a null dynamic would
            // throw.
            if (jsonData == null)
            {
                return;
            }
            // The on/off flags and the selection set names are taken as given; only the numeric
            // targets are range-checked.
            if (jsonData.GetValue("UseBoneReducer") != null) UseBoneReducer = jsonData.UseBoneReducer;
            if (jsonData.GetValue("BoneReductionTargetBoneRatioEnabled") != null) BoneReductionTargetBoneRatioEnabled = jsonData.BoneReductionTargetBoneRatioEnabled;
            // The check uses the row's DefaultMinValue and DefaultMaxValue, not the MinValue and
            // MaxValue it may have narrowed. The ...UI rows must therefore exist before LoadJson
            // runs. For example, with default bounds of 0 and 1, a value of 1.5 is logged and the
            // current ratio is kept.
            if (jsonData.GetValue("BoneReductionTargetBoneRatio") != null)
            {
                float value = (float)jsonData.BoneReductionTargetBoneRatio;
                if (value >= BoneReductionTargetBoneRatioUI.DefaultMinValue && value <= BoneReductionTargetBoneRatioUI.DefaultMaxValue) BoneReductionTargetBoneRatio = value;
                else LogInvalid("BoneReductionTargetBoneRatio", value, BoneReductionTargetBoneRatio);
            }
            if (jsonData.GetValue("BoneReductionTargetBoneCountEnabled") != null) BoneReductionTargetBoneCountEnabled = jsonData.BoneReductionTargetBoneCountEnabled;
            if (jsonData.GetValue("BoneReductionTargetBoneCount") != null)
            {
                // Integer targets follow the same rule, read through an int cast of the JSON
                // token.
                int value = (int)jsonData.BoneReductionTargetBoneCount;
                if (value >= BoneReductionTargetBoneCountUI.DefaultMinValue && value <= BoneReductionTargetBoneCountUI.DefaultMaxValue) BoneReductionTargetBoneCount = value;
                else LogInvalid("BoneReductionTargetBoneCount", value, BoneReductionTargetBoneCount);
            }
            if (jsonData.GetValue("BoneReductionTargetMaxDeviationEnabled") != null) BoneReductionTargetMaxDeviationEnabled = jsonData.BoneReductionTargetMaxDeviationEnabled;
            if (jsonData.GetValue("BoneReductionTargetMaxDeviation") != null)
            {
                float value = (float)jsonData.BoneReductionTargetMaxDeviation;
                if (value >= BoneReductionTargetMaxDeviationUI.DefaultMinValue && value <= BoneReductionTargetMaxDeviationUI.DefaultMaxValue) BoneReductionTargetMaxDeviation = value;
                else LogInvalid("BoneReductionTargetMaxDeviation", value, BoneReductionTargetMaxDeviation);
            }
            if (jsonData.GetValue("BoneReductionTargetOnScreenSizeEnabled") != null) BoneReductionTargetOnScreenSizeEnabled = jsonData.BoneReductionTargetOnScreenSizeEnabled;
            if (jsonData.GetValue("BoneReductionTargetOnScreenSize") != null)
            {
                int value = (int)jsonData.BoneReductionTargetOnScreenSize;
                if (value >= BoneReductionTargetOnScreenSizeUI.DefaultMinValue && value <= BoneReductionTargetOnScreenSizeUI.DefaultMaxValue) BoneReductionTargetOnScreenSize = value;
                else LogInvalid("BoneReductionTargetOnScreenSize", value, BoneReductionTargetOnScreenSize);
            }
            // The stop condition is read as its integer value and cast to EStopCondition. Unlike
            // the numeric targets, it has no range check.
            if (jsonData.GetValue("BoneReductionTargetStopCondition") != null) BoneReductionTargetStopCondition = (EStopCondition)(int)jsonData.BoneReductionTargetStopCondition;
            if (jsonData.GetValue("RemoveUnusedBones") != null) RemoveUnusedBones = jsonData.RemoveUnusedBones;
            if (jsonData.GetValue("LockBoneSelectionSetName") != null) LockBoneSelectionSetName = jsonData.LockBoneSelectionSetName;
            if (jsonData.GetValue("RemoveBoneSelectionSetName") != null) RemoveBoneSelectionSetName = jsonData.RemoveBoneSelectionSetName;
            // The limit flag is loaded before MaxBonePerVertex, just as it sits before that value
            // in the file that SaveJson writes.
            if (jsonData.GetValue("LimitBonesPerVertex") != null) LimitBonesPerVertex = jsonData.LimitBonesPerVertex;
            if (jsonData.GetValue("MaxBonePerVertex") != null)
            {
                int value = (int)jsonData.MaxBonePerVertex;
                if (value >= MaxBonePerVertexUI.DefaultMinValue && value <= MaxBonePerVertexUI.DefaultMaxValue) MaxBonePerVertex = value;
                else LogInvalid("MaxBonePerVertex", value, MaxBonePerVertex);
            }
        }

        /// <summary>
        /// Taking IFormattable lets both int and float values pass in boxed. Invariant culture
        /// keeps the decimal point, so 0.5 logs as "0.5" in every locale. The value printed as
        /// "default" is the current value, which is the one kept.
        /// </summary>
        static void LogInvalid(string name, IFormattable value, IFormattable current)
        {
            PelretorLogger.Instance.Log(Category.Warning, name + ": Invalid value " + value.ToString(null, System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + current.ToString(null, System.Globalization.CultureInfo.InvariantCulture), null);
        }

        public partial class PelretorBoneReductionTargetBoneRatioEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only the visibility is read from JSON; everything else comes from the parameterless
            /// constructor.
            /// </summary>
            public PelretorBoneReductionTargetBoneRatioEnabledEx(dynamic jsonData) : this()
            {
                Visible = ReadVisible(jsonData);
            }

            /// <summary>
            /// Reset writes the default through Value, so the group field changes and a change
            /// notice is raised.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The clone is shallow and shares Parent and TreeView with the original.
            /// </summary>
            public PelretorBoneReductionTargetBoneRatioEnabledEx DeepCopy() { return (PelretorBoneReductionTargetBoneRatioEnabledEx)MemberwiseClone(); }
            public JObject SaveJson() { return SaveVisible(this); }
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // The flag row is placed right after the UseBoneReducer row, or at the end when
                // that row is not among the children.
                PlaceRow(this, treeViewParentItem, Parent.UseBoneReducerUI, createInvisibleTreeViewItems);
            }

            public override void ShowUI(Rect rect)
            {
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.BoneReductionTargetBoneRatioEnabled);
            }
        }

        public partial class PelretorBoneReductionTargetBoneRatioEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The ratio itself is stored on the group; this row only proxies it.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }
            public float Value
            {
                get { return Parent.BoneReductionTargetBoneRatio; }
                set { Parent.BoneReductionTargetBoneRatio = value; OnPropertyChanged("Value"); }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            /// <summary>
            /// LoadJson checks loaded ratios against these defaults. MinValue and MaxValue bound
            /// the slider and are what SaveBounds writes.
            /// </summary>
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// DependencyObject proxies the enabled flag, so this value row can draw the flag row's
            /// toggle itself.
            /// </summary>
            public bool DependencyObject { get { return Parent.BoneReductionTargetBoneRatioEnabled; } set { Parent.BoneReductionTargetBoneRatioEnabled = value; OnPropertyChanged("DependencyObject"); } }
            /// <summary>
            /// Visibility is derived. Once the flag row exists, this row is shown while that row's
            /// DependencyVisible is true. Before then, it falls back to the backing field.
            /// </summary>
            public override bool Visible
            {
                get { return Parent.BoneReductionTargetBoneRatioEnabledUI != null ? Parent.BoneReductionTargetBoneRatioEnabledUI.DependencyVisible : visible; }
                set { OnPropertyChanged("Visible"); }
            }

            /// <summary>
            /// The parameterless constructor forwards a null jsonData to the one-argument
            /// constructor.
            /// </summary>
            public PelretorBoneReductionTargetBoneRatioEx() : this(null)
            {
            }

            public override void Reset() { Value = DefaultValue; }
            public PelretorBoneReductionTargetBoneRatioEx DeepCopy() { return (PelretorBoneReductionTargetBoneRatioEx)MemberwiseClone(); }
            /// <summary>
            /// The bounds are saved along with the visibility so that a later load can narrow the
            /// slider again.
            /// </summary>
            public JObject SaveJson() { return SaveBounds(this, MinValue, MaxValue, TicksFrequencyValue); }
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // The row goes directly after its flag row, so the flag and the value sit together
                // in the tree.
                PlaceRow(this, treeViewParentItem, Parent.BoneReductionTargetBoneRatioEnabledUI, createInvisibleTreeViewItems);
            }

            public override void ShowUI(Rect rect)
            {
                // The toggle carries the row's label and tooltip in the left part of the row. The
                // slider is drawn only while the flag is on, so turning the flag off hides the
                // slider on the next draw.
                DependencyObject = EditorGUI.Toggle(FlagRect(rect), new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), DependencyObject);
                if (DependencyObject)
                {
                    // The slider has no label, because the toggle to its left already shows the
                    // name.
                    Value = EditorGUI.Slider(SliderRect(rect), Parent.BoneReductionTargetBoneRatio, MinValue, MaxValue);
                }
            }
        }

        public partial class PelretorBoneReductionTargetBoneCountEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The bone count is stored on the group as an int and bounded by the int bounds below.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }
            public int Value
            {
                get { return Parent.BoneReductionTargetBoneCount; }
                set { Parent.BoneReductionTargetBoneCount = value; OnPropertyChanged("Value"); }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            /// <summary>
            /// This proxies the count flag, so this row draws that toggle.
            /// </summary>
            public bool DependencyObject { get { return Parent.BoneReductionTargetBoneCountEnabled; } set { Parent.BoneReductionTargetBoneCountEnabled = value; OnPropertyChanged("DependencyObject"); } }
            public override bool Visible
            {
                // As with the ratio row, visibility follows the count flag row's DependencyVisible
                // once that row exists.
                get { return Parent.BoneReductionTargetBoneCountEnabledUI != null ? Parent.BoneReductionTargetBoneCountEnabledUI.DependencyVisible : visible; }
                set { OnPropertyChanged("Visible"); }
            }

            /// <summary>
            /// The parameterless constructor forwards a null jsonData to the one-argument
            /// constructor.
            /// </summary>
            public PelretorBoneReductionTargetBoneCountEx() : this(null)
            {
            }

            public override void Reset() { Value = DefaultValue; }
            public PelretorBoneReductionTargetBoneCountEx DeepCopy() { return (PelretorBoneReductionTargetBoneCountEx)MemberwiseClone(); }
            /// <summary>
            /// SaveBounds receives int bounds, so they are written as JSON integers.
            /// </summary>
            public JObject SaveJson() { return SaveBounds(this, MinValue, MaxValue, TicksFrequencyValue); }
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // The row is placed after the count flag row, or at the end when that row is not a
                // child.
                PlaceRow(this, treeViewParentItem, Parent.BoneReductionTargetBoneCountEnabledUI, createInvisibleTreeViewItems);
            }

            public override void ShowUI(Rect rect)
            {
                DependencyObject = EditorGUI.Toggle(FlagRect(rect), new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), DependencyObject);
                if (DependencyObject)
                {
                    // IntSlider returns whole counts within MinValue to MaxValue.
                    Value = EditorGUI.IntSlider(SliderRect(rect), Parent.BoneReductionTargetBoneCount, MinValue, MaxValue);
                }
            }
        }

        public partial class PelretorBoneReductionTargetMaxDeviationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The max deviation is a float stored on the group, bounded by the float bounds below.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }
            public float Value
            {
                get { return Parent.BoneReductionTargetMaxDeviation; }
                set { Parent.BoneReductionTargetMaxDeviation = value; OnPropertyChanged("Value"); }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// This proxies the max deviation flag, so the value row can draw that toggle.
            /// </summary>
            public bool DependencyObject { get { return Parent.BoneReductionTargetMaxDeviationEnabled; } set { Parent.BoneReductionTargetMaxDeviationEnabled = value; OnPropertyChanged("DependencyObject"); } }
            public override bool Visible
            {
                // Visibility follows the deviation flag row's DependencyVisible once that row
                // exists.
                get { return Parent.BoneReductionTargetMaxDeviationEnabledUI != null ? Parent.BoneReductionTargetMaxDeviationEnabledUI.DependencyVisible : visible; }
                set { OnPropertyChanged("Visible"); }
            }

            /// <summary>
            /// The parameterless constructor forwards a null jsonData to the one-argument
            /// constructor.
            /// </summary>
            public PelretorBoneReductionTargetMaxDeviationEx() : this(null)
            {
            }
        }

        public partial class PelretorBoneReductionTargetOnScreenSizeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The default goes back through Value, so the group's on-screen size changes and a
            /// change notice is raised.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            public PelretorBoneReductionTargetOnScreenSizeEx DeepCopy() { return (PelretorBoneReductionTargetOnScreenSizeEx)MemberwiseClone(); }
            /// <summary>
            /// The on-screen size bounds are saved with the visibility, and the int values stay
            /// integers in JSON.
            /// </summary>
            public JObject SaveJson() { return SaveBounds(this, MinValue, MaxValue, TicksFrequencyValue); }
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // The row is placed after its own flag row, following the pattern of the other
                // value rows.
                PlaceRow(this, treeViewParentItem, Parent.BoneReductionTargetOnScreenSizeEnabledUI, createInvisibleTreeViewItems);
            }

            public override void ShowUI(Rect rect)
            {
                DependencyObject = EditorGUI.Toggle(FlagRect(rect), new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), DependencyObject);
                if (DependencyObject)
                {
                    // The on-screen size is a whole number, so it uses IntSlider within this row's
                    // bounds.
                    Value = EditorGUI.IntSlider(SliderRect(rect), Parent.BoneReductionTargetOnScreenSize, MinValue, MaxValue);
                }
            }
        }

        public partial class PelretorBoneReductionTargetStopConditionEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The stop condition is read from and written to the group through Parent.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }
            public EStopCondition Value
            {
                get { return Parent.BoneReductionTargetStopCondition; }
                set { Parent.BoneReductionTargetStopCondition = value; OnPropertyChanged("Value"); }
            }
            public EStopCondition DefaultValue { get; set; }

            public PelretorBoneReductionTargetStopConditionEx() : this(null)
            {
            }

            /// <summary>
            /// The base receives the row's Name, and the constructor fixes the enum type, help text
            /// and a default of All.
            /// </summary>
            public PelretorBoneReductionTargetStopConditionEx(dynamic jsonData) : base("BoneReductionTargetStopCondition")
            {
                Type = "enum";
                HelpText = "The stop condition for the bone reducer to finish processing. 'any' will make the reducer stop when any one of the enabled reduction targets is reached. 'all' will make it stop only when all of the enabled targets are reached.";
                TypeOverride = "";
                DefaultValue = EStopCondition.All;
                // Visibility comes from JSON through the shared helper.
                Visible = ReadVisible(jsonData);
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The copy is shallow and shares Parent with the original.
            /// </summary>
            public PelretorBoneReductionTargetStopConditionEx DeepCopy() { return (PelretorBoneReductionTargetStopConditionEx)MemberwiseClone(); }
        }

        public partial class PelretorRemoveBoneSelectionSetNameEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only the visibility is read from JSON; everything else comes from the parameterless
            /// constructor.
            /// </summary>
            public PelretorRemoveBoneSelectionSetNameEx(dynamic jsonData) : this()
            {
                Visible = ReadVisible(jsonData);
            }

            public override void Reset() { Value = DefaultValue; }
            public PelretorRemoveBoneSelectionSetNameEx DeepCopy() { return (PelretorRemoveBoneSelectionSetNameEx)MemberwiseClone(); }
            public JObject SaveJson() { return SaveVisible(this); }
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A null "after" row means this row is appended at the end of the parent's
                // children.
                PlaceRow(this, treeViewParentItem, null, createInvisibleTreeViewItems);
            }

            public override void ShowUI(Rect rect)
            {
                // As the lock set row: "Not used" at index 0, then the selection sets in the selection.
                string[] selectionSetNames = PelretorUtils.GetSelectionSetNamesInSelection();
                // The option list always starts with "Not used", so a popup index of 0 means "no
                // set".
                var options = new List<GUIContent> { new GUIContent("Not used") };
                int index = 0;
                for (int i = 0; i < selectionSetNames.Length; i++)
                {
                    // The index is offset by one to skip "Not used". For example, with sets ["A",
                    // "B"] and a stored "B", the index is 2 and the options are [Not used, A, B].
                    if (Parent.RemoveBoneSelectionSetName == selectionSetNames[i]) index = i + 1;
                    options.Add(new GUIContent(selectionSetNames[i]));
                }
                index = EditorGUI.Popup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), index, options.ToArray());
                // Choosing "Not used" stores an empty string. Because Value is written on every
                // draw, a stored name that is not among the current selection's sets shows as "Not
                // used" and is then written as an empty string.
                Value = index == 0 ? "" : options[index].text;
            }
        }

        public partial class PelretorMaxBonePerVertexEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The bone limit is an int stored on the group, bounded by the int bounds below.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }
            public int Value
            {
                get { return Parent.MaxBonePerVertex; }
                set { Parent.MaxBonePerVertex = value; OnPropertyChanged("Value"); }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            /// <summary>
            /// The parameterless constructor forwards a null jsonData to the one-argument
            /// constructor.
            /// </summary>
            public PelretorMaxBonePerVertexEx() : this(null)
            {
            }
        }

        // A null jsonData or a missing "Visible" key leaves the row visible, as in the sibling rows.
        static bool ReadVisible(dynamic jsonData)
        {
            // The && short-circuits, so GetValue is never bound on a null jsonData.
            return jsonData != null && jsonData.GetValue("Visible") != null ? Convert.ToBoolean(jsonData.Visible) : true;
        }

        /// <summary>
        /// The helper takes the shared tree-view item type, so every row in this group can save its
        /// visibility the same way.
        /// </summary>
        static JObject SaveVisible(PelretorTreeViewItem row)
        {
            dynamic jsonObject = new JObject();
            jsonObject.Visible = row.Visible;
            return jsonObject;
        }

        /// <summary>
        /// The values arrive as object, so int and float rows share this helper. JToken.FromObject
        /// keeps the boxed type, so a count of 4 saves as 4 and a ratio of 0.5 saves as 0.5.
        /// </summary>
        static JObject SaveBounds(PelretorTreeViewItem row, object minValue, object maxValue, object ticksFrequencyValue)
        {
            JObject jsonObject = SaveVisible(row);
            jsonObject["MinValue"] = JToken.FromObject(minValue);
            jsonObject["MaxValue"] = JToken.FromObject(maxValue);
            jsonObject["TicksFrequencyValue"] = JToken.FromObject(ticksFrequencyValue);
            return jsonObject;
        }

        // As the sibling rows: a hidden row leaves its parent unless invisible rows are wanted; a
        // shown row is added once, right after the row it follows, or at the end when that row is
        // not there (or none is given).
        static void PlaceRow(PelretorTreeViewItem row, TreeViewItem treeViewParentItem, TreeViewItem after, bool createInvisibleTreeViewItems)
        {
            if (!createInvisibleTreeViewItems && !row.Visible)
            {
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(row))
                {
                    treeViewParentItem.children.Remove(row);
                }
                return;
            }
            // When children is null, AddChild creates the list with this row in it. The Contains
            // test below then finds the row, so it is not inserted a second time.
            if (treeViewParentItem.children == null)
            {
                treeViewParentItem.AddChild(row);
            }
            if (!treeViewParentItem.children.Contains(row))
            {
                // IndexOf gives -1 when the "after" row is not a child, which falls back to
                // appending.
                int index = after == null ? -1 : treeViewParentItem.children.IndexOf(after);
                if (index == -1)
                {
                    treeViewParentItem.AddChild(row);
                }
                else
                {
                    // Inserting at index + 1 puts the row directly after its anchor, ahead of
                    // anything that followed the anchor.
                    treeViewParentItem.children.Insert(index + 1, row);
                }
            }
        }

        // The flag takes the label width plus 25 pixels and the slider the rest of the row, as in
        // the max deviation row.
        static Rect FlagRect(Rect rect)
        {
            return new Rect(rect.x, rect.y, EditorGUIUtility.labelWidth + 25.0f, rect.height);
        }

        static Rect SliderRect(Rect rect)
        {
            // For example, with a labelWidth of 150 and a row at x 0 that is 400 wide, the flag
            // covers 0 to 175 and the slider starts at 175 and is 225 wide.
            return new Rect(rect.x + EditorGUIUtility.labelWidth + 25.0f, rect.y, rect.width - (EditorGUIUtility.labelWidth + 25.0f), rect.height);
        }
    }
}
