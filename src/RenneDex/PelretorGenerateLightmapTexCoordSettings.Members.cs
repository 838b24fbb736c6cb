/*
 * Members of the lightmap texture coordinate settings rows that their other parts use and none
 * declares: the rows for generating the coordinates and for the chart aggregation mode, the value
 * side of the level and gutter rows, the constructors without saved data, and the save and copy
 * steps that the group calls.
 */
using System;
using System.Globalization;
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    {
        public partial class PelretorGenerateLightmapTexCoordEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose GenerateLightmapTexCoord field this row edits. It must be set before
            /// Value, Reset or ShowUI are used, because each of them reads or writes through it.
            /// </summary>
            public PelretorGenerateLightmapTexCoordSettings Parent { get; set; }

            /// <summary>
            /// The row keeps no copy of its own. Reads go to the group, and each write stores there
            /// and then raises a "Value" change notice, even when the new value equals the old one.
            /// </summary>
            public bool Value
            {
                get { return Parent.GenerateLightmapTexCoord; }
                set
                {
                    Parent.GenerateLightmapTexCoord = value;
                    OnPropertyChanged("Value");
                }
            }

            /// <summary>
            /// Value that Reset restores. The JSON constructor sets it to false.
            /// </summary>
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Chains to the JSON constructor with null, which gives the default value and a
            /// visible row.
            /// </summary>
            public PelretorGenerateLightmapTexCoordEx() : this(null)
            {
            }

            /// <summary>
            /// ShowUI turns the name passed to the base into the label, so
            /// "GenerateLightmapTexCoord" is shown as "Generate Lightmap Tex Coord".
            /// </summary>
            public PelretorGenerateLightmapTexCoordEx(dynamic jsonData) : base("GenerateLightmapTexCoord")
            {
                Type = "bool";
                HelpText = "If set, new lightmap texture coordinates are generated for the processed geometry.";
                TypeOverride = "";
                DefaultValue = false;
                // Only visibility is read from saved data. When the data is null or has no Visible
                // key, the row starts visible. The setting's own value is not read here.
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
            /// Goes through the Value setter, so the group field changes and listeners get the
            /// change notice.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone is shallow, so the copy keeps the same Parent and reads and writes
            /// the same group field as the original.
            /// </summary>
            public PelretorGenerateLightmapTexCoordEx DeepCopy()
            {
                return (PelretorGenerateLightmapTexCoordEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves visibility only, which is the one key the JSON constructor reads back. The
            /// value itself stays on the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            /// <summary>
            /// Tree view that CreateUI last placed the row in. It is null until CreateUI runs.
            /// </summary>
            public TreeView TreeView { get; set; }

            /// <summary>
            /// Brings the row's membership under the parent item into line with its visibility. A
            /// hidden row is taken out unless the caller also wants invisible items, and a shown
            /// row is added.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // children can be null on an item that has never had a child, so it is checked
                    // before Contains.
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
                // The toggle is drawn from the group's current value, and its result is written
                // back each time ShowUI runs, so an untouched toggle still raises the change
                // notice.
                var value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.GenerateLightmapTexCoord);
                Value = value;
            }
        }

        public partial class PelretorChartAggregatorModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose ChartAggregatorMode this row edits. It is needed before any Value
            /// access.
            /// </summary>
            public PelretorGenerateLightmapTexCoordSettings Parent { get; set; }

            /// <summary>
            /// Same pass-through as the toggle row: the mode lives on the group, and each write
            /// raises "Value".
            /// </summary>
            public Pelretor.EChartAggregatorMode Value
            {
                get { return Parent.ChartAggregatorMode; }
                set
                {
                    Parent.ChartAggregatorMode = value;
                    OnPropertyChanged("Value");
                }
            }

            public Pelretor.EChartAggregatorMode DefaultValue { get; set; }

            public PelretorChartAggregatorModeEx() : this(null)
            {
            }

            /// <summary>
            /// Default mode is TextureSizeProportions. As with the toggle row, only Visible is
            /// taken from saved data, and a missing key leaves the row visible.
            /// </summary>
            public PelretorChartAggregatorModeEx(dynamic jsonData) : base("ChartAggregatorMode")
            {
                Type = "enum";
                HelpText = "Determines which method to use when aggregating the UVs. TextureSizeProportions - Aggregated UV charts will be scaled to keep their relative pixel density relative to all other UV charts. The user can still set the size of the output texture maps. SurfaceArea - Aggregated UV charts will have their size set based on its actual geometrical size. OriginalPixelDensity - The combined atlas will be resized to fit each chart so that all charts retain the same amount of pixels as they originally had. This will override any manually set texture size. UVSizeProportions - Aggregated UV charts will have their size set based on its original UV size, disregarding the size of the texture they are used in.";
                TypeOverride = "";
                DefaultValue = Pelretor.EChartAggregatorMode.TextureSizeProportions;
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
            /// Shallow copy, so the clone shares the group with the original.
            /// </summary>
            public PelretorChartAggregatorModeEx DeepCopy()
            {
                return (PelretorChartAggregatorModeEx)MemberwiseClone();
            }

            /// <summary>
            /// Writes visibility only. The chosen mode is kept on the group, not in this object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Same tree logic as the toggle row: a hidden row is removed unless invisible items
            /// are wanted, and otherwise the row is added at most once.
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
                // EnumPopup returns a plain Enum, so it is cast back to the mode type before the
                // Value setter takes it.
                var value = (Pelretor.EChartAggregatorMode)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ChartAggregatorMode);
                Value = value;
            }
        }

        public partial class PelretorLightmapTexCoordLevelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose LightmapTexCoordLevel this integer row edits.
            /// </summary>
            public PelretorGenerateLightmapTexCoordSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes the group's LightmapTexCoordLevel. The setter does not clamp to
            /// MinValue or MaxValue.
            /// </summary>
            public int Value
            {
                get { return Parent.LightmapTexCoordLevel; }
                set
                {
                    Parent.LightmapTexCoordLevel = value;
                    OnPropertyChanged("Value");
                }
            }

            /// <summary>
            /// Default value, current bounds, default bounds and slider tick step are separate
            /// properties. Changing MinValue or MaxValue leaves DefaultMinValue and DefaultMaxValue
            /// as they were.
            /// </summary>
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            /// <summary>
            /// Parameterless form that chains to the JSON constructor with null.
            /// </summary>
            public PelretorLightmapTexCoordLevelEx() : this(null)
            {
            }
        }

        public partial class PelretorLightmapTexCoordNameEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Writes visibility only.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
        }

        public partial class PelretorTextureWidthEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Default bounds, kept as properties separate from the bounds in use.
            /// </summary>
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }

            /// <summary>
            /// Chains to the JSON constructor with null.
            /// </summary>
            public PelretorTextureWidthEx() : this(null)
            {
            }
        }

        public partial class PelretorTextureHeightEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Runs the parameterless constructor first, so the bounds it leaves become the limits
            /// that saved data is checked against.
            /// </summary>
            public PelretorTextureHeightEx(dynamic jsonData) : this()
            {
                // A saved MinValue is kept only if it is not below the current one; otherwise a
                // warning is logged and the current value stays. With MinValue 1, a saved 0 is
                // refused and a saved 8 is taken, so saved data can narrow the range but not widen
                // it.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int min = (int)jsonData.MinValue;
                    if (min >= MinValue)
                        MinValue = min;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "TextureHeight: Invalid MinValue " + min.ToString(CultureInfo.InvariantCulture)
                            + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                }
                // Mirror of the minimum check. A saved MaxValue is kept only if it is not above
                // the current one, so with MaxValue 4096 a saved 8192 is refused and a saved 2048
                // is taken.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int max = (int)jsonData.MaxValue;
                    if (max <= MaxValue)
                        MaxValue = max;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, "TextureHeight: Invalid MaxValue " + max.ToString(CultureInfo.InvariantCulture)
                            + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                }
                // The saved tick step is taken as it is, with no bound check.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                // Visibility comes from saved data when the key is present; otherwise it stays as
                // the parameterless constructor left it.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
            }

            /// <summary>
            /// Shallow copy that shares the group with the original.
            /// </summary>
            public PelretorTextureHeightEx DeepCopy()
            {
                return (PelretorTextureHeightEx)MemberwiseClone();
            }

            /// <summary>
            /// Writes visibility, both bounds and the tick step, which are the same keys the JSON
            /// constructor reads. A save followed by a reload therefore keeps a narrowed range.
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
        }

        public partial class PelretorGutterSpaceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose GutterSpace this row edits.
            /// </summary>
            public PelretorGenerateLightmapTexCoordSettings Parent { get; set; }

            /// <summary>
            /// Pass-through to the group's GutterSpace. Each write raises "Value", and nothing here
            /// clamps the value to the bounds.
            /// </summary>
            public int Value
            {
                get { return Parent.GutterSpace; }
                set
                {
                    Parent.GutterSpace = value;
                    OnPropertyChanged("Value");
                }
            }

            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            /// <summary>
            /// Slider tick step, kept next to the current and default bounds.
            /// </summary>
            public int TicksFrequencyValue { get; set; }

            /// <summary>
            /// Chains to the JSON constructor with null.
            /// </summary>
            public PelretorGutterSpaceEx() : this(null)
            {
            }
        }
    }
}
