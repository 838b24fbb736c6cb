/*
 * Members of the compute caster settings rows that their other parts use and none declares: the
 * output pixel format row, the value side of the opacity component and image file format rows,
 * the dilation row's constructor from saved data, and the tree-view steps of the multisampling
 * row.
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
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Back reference to the compute caster group; Value, Reset and the UI all depend on it
            /// being set.
            /// </summary>
            public PelretorComputeCasterSettings Parent { get; set; }

            public Pelretor.EColorComponent Value
            {
                get { return Parent.OpacityChannelComponent; }
                set
                {
                    // Writes the group's property first, then raises "Value" on the row.
                    Parent.OpacityChannelComponent = value;
                    OnPropertyChanged("Value");
                }
            }

            public Pelretor.EColorComponent DefaultValue { get; set; }

            /// <summary>
            /// Chains to the JSON-taking constructor with null for no saved data.
            /// </summary>
            public PelretorOpacityChannelComponentEx() : this(null)
            {
            }
        }

        public partial class PelretorOutputPixelFormatEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose OutputPixelFormat this row edits; must be assigned before Value is used.
            /// </summary>
            public PelretorComputeCasterSettings Parent { get; set; }

            public Pelretor.EPixelFormat Value
            {
                get { return Parent.OutputPixelFormat; }
                set
                {
                    Parent.OutputPixelFormat = value;
                    OnPropertyChanged("Value");
                }
            }

            public Pelretor.EPixelFormat DefaultValue { get; set; }

            /// <summary>
            /// With null data the JSON-taking constructor below sets the default format and makes
            /// the row visible, and it leaves the group's value untouched.
            /// </summary>
            public PelretorOutputPixelFormatEx() : this(null)
            {
            }

            /// <summary>
            /// Sets the metadata and default here; only visibility is read from the saved data.
            /// </summary>
            public PelretorOutputPixelFormatEx(dynamic jsonData) : base("OutputPixelFormat")
            {
                Type = "enum";
                HelpText = "The output pixel format";
                TypeOverride = "";
                DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                // The && short-circuits, so a null jsonData never reaches GetValue.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    // Without saved visibility the row is shown, which matches ReadVisible in the
                    // chart aggregator group.
                    Visible = true;
                }
            }

            public override void Reset()
            {
                // Puts R8G8B8A8 back on the group through Value, unless DefaultValue was changed
                // after construction.
                Value = DefaultValue;
            }

            public PelretorOutputPixelFormatEx DeepCopy()
            {
                // Shallow copy sharing Parent and TreeView.
                return (PelretorOutputPixelFormatEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                // Saves visibility only; the chosen format is not written here.
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Stores the tree view, then adds or removes the row by visibility; the Contains
                // checks stop a second add and any remove of an absent row.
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
                // EnumPopup returns a System.Enum, so the result is cast back to EPixelFormat
                // before it is written through Value.
                var value = (Pelretor.EPixelFormat)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OutputPixelFormat);
                Value = value;
            }
        }

        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorComputeCasterSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes the group's OutputImageFileFormat, raising "Value" after each
            /// write.
            /// </summary>
            public Pelretor.EImageOutputFormat Value
            {
                get { return Parent.OutputImageFileFormat; }
                set
                {
                    Parent.OutputImageFileFormat = value;
                    OnPropertyChanged("Value");
                }
            }

            public Pelretor.EImageOutputFormat DefaultValue { get; set; }

            /// <summary>
            /// Chains to the JSON-taking constructor with null.
            /// </summary>
            public PelretorOutputImageFileFormatEx() : this(null)
            {
            }
        }

        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// this() runs first and sets the row's bounds; the saved bounds can then only narrow
            /// them, never widen them.
            /// </summary>
            public PelretorDilationEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int minValue = (int)jsonData.MinValue;
                    // A saved MinValue is taken only when it is not below the current one: if
                    // this() set 0, a saved 2 is kept and a saved -1 is logged and skipped,
                    // leaving MinValue at 0.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        // Invariant culture keeps the logged number free of locale-specific
                        // formatting.
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int maxValue = (int)jsonData.MaxValue;
                    // A saved MaxValue is taken only when it does not exceed the current one; a
                    // larger value is logged and MaxValue keeps its value.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "Dilation: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The tick spacing is taken as saved, with no bounds check.
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Visibility is changed only when the key is present; otherwise the value from
                    // this() stands.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
        }

        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Same placement rules as the other rows: add once when shown or when invisible
                // rows are wanted, otherwise remove the row if present.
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
                // Toggle draws the group's UseMultisampling flag, and the result is written back
                // through Value on each draw.
                var value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.UseMultisampling);
                Value = value;
            }
        }
    }
}
