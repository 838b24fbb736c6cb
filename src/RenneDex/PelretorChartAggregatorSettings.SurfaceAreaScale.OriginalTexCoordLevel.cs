/*
 * Two nested property classes expose the chart aggregator's SurfaceAreaScale and
 * OriginalTexCoordLevel settings to the editor. SurfaceAreaScaleEx takes only its visibility flag
 * from optional JSON and saves only that flag back. CreateUI adds it to, or removes it from, a
 * tree view parent. ShowUI draws it as an enum popup. OriginalTexCoordLevelEx stores nothing
 * itself; its Value reads and writes the Parent's OriginalTexCoordLevel.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorChartAggregatorSettings : PelretorSettings
    {
        /// <summary>
        /// If multiple UV charts overlap and have the same material, SurfaceAreaScale specifies
        /// which of those instances determines the the output scale. It is only valid when
        /// the ChartAggregatorMode is SurfaceArea and SeparateOverlappingCharts is false.
        /// </summary>
        public partial class PelretorSurfaceAreaScaleEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null. A null object or a missing "Visible" key leaves the row
            /// visible, so {} shows it and {"Visible": false} hides it.
            /// </summary>
            public PelretorSurfaceAreaScaleEx(dynamic jsonData) : base("SurfaceAreaScale")
            {
                Type = "enum";
                HelpText = "If multiple UV charts overlap and have the same material, SurfaceAreaScale specifies which of those instances determines the the output scale. It is only valid when the ChartAggregatorMode is SurfaceArea and SeparateOverlappingCharts is false.";
                TypeOverride = "";
                DefaultValue = ESurfaceAreaScale.LargestInstance;

                // Testing jsonData for null first short-circuits, so GetValue is never called on
                // null. JObject.GetValue returns null for an absent key.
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
            /// MemberwiseClone is shallow, so the copy shares reference members such as TreeView
            /// with the original.
            /// </summary>
            public PelretorSurfaceAreaScaleEx DeepCopy()
            {
                return (PelretorSurfaceAreaScaleEx)MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written, matching what the constructor reads; the chosen enum
            /// value is not saved here.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;

                return jsonObject;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            /// <summary>
            /// Calling this again does not duplicate the row. A hidden row is removed unless
            /// createInvisibleTreeViewItems is true.
            /// </summary>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    // This part needs to be called as subcategories are
                    // initialized before top parent categories. Without this check
                    // top parents show subcategories even if those
                    // should be hidden
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild creates the list and adds this item. The
                    // Contains check below then finds it and skips a second add.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            override public void ShowUI(Rect rect)
            {
                // The label is the property name with spaces added, for example "SurfaceAreaScale"
                // becomes "Surface Area Scale".
                var label = ObjectNames.NicifyVariableName(Name);
                // The popup starts from Parent.SurfaceAreaScale, not from Value. Its result is
                // assigned back to Value on every call, even when the selection did not change.
                Enum en = Parent.SurfaceAreaScale;
                en = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), en);
                Value = (ESurfaceAreaScale)en;
            }
        }

        /// <summary>
        /// Only used when the TexCoordGeneratorType is ChartAggregator. Set the
        /// texture coordinate level to get charts from. If the
        /// ChartAggregatorOriginalTexCoordName ha been set, the
        /// ChartAggregatorOriginalTexCoordLevel is not used.
        /// </summary>
        public partial class PelretorOriginalTexCoordLevelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parent must be set before Value is used, because Value has no storage of its own.
            /// </summary>
            public PelretorChartAggregatorSettings Parent { get; set; }
            public int Value
            {
                get
                {
                    return Parent.OriginalTexCoordLevel;
                }
                set
                {
                    // The parent is updated before the change notification is raised, so listeners
                    // read the new level.
                    Parent.OriginalTexCoordLevel = value;
                    OnPropertyChanged(nameof(Value));
                }
            }

            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            public PelretorOriginalTexCoordLevelEx() : base("OriginalTexCoordLevel")
            {
                Type = "rid";
                HelpText = "Only used when the TexCoordGeneratorType is ChartAggregator. Set the texture coordinate level to get charts from. If the ChartAggregatorOriginalTexCoordName ha been set, the ChartAggregatorOriginalTexCoordLevel is not used.";
                TypeOverride = "";
                // The constructor sets DefaultValue but not Value, so the parent's current level
                // stays as it is.
                DefaultValue = 0;
                // The allowed range starts as -1 to 255. The DefaultMin and DefaultMax values keep
                // those bounds even if MinValue or MaxValue are changed later.
                MinValue = -1;
                MaxValue = 255;
                DefaultMinValue = -1;
                DefaultMaxValue = 255;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
    }
}
