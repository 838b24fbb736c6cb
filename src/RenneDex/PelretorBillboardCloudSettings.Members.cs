/*
 * Members of the billboard cloud settings rows that their constructors, copy, save and tree-view
 * code name and no other file declares: the opacity component row, the parent, value and default
 * of the two-sided row, the JSON constructor of the up vector X row, and the copy, save and
 * tree-view steps of the opacity cutoff row. Each row keeps its value on the group, a default for
 * Reset, and its visibility (and bounds), which is what it saves.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The row stores no value of its own. Value reads and writes OpacityChannelComponent
            /// on this group, so Parent must be set before Value, Reset or ShowUI is used, or they
            /// throw a NullReferenceException.
            /// </summary>
            public PelretorBillboardCloudSettings Parent { get; set; }

            public Pelretor.EColorComponent Value
            {
                get { return Parent.OpacityChannelComponent; }
                set
                {
                    // The group is written first so that listeners on the "Value" change see the
                    // new value. The notice is raised on every set, even when the value is
                    // unchanged.
                    Parent.OpacityChannelComponent = value;
                    OnPropertyChanged("Value");
                }
            }

            /// <summary>
            /// The JSON constructor sets this to Red, and Reset writes it back through Value.
            /// </summary>
            public Pelretor.EColorComponent DefaultValue { get; set; }

            /// <summary>
            /// The parameterless constructor forwards a null jsonData, so a row built this way is
            /// always visible.
            /// </summary>
            public PelretorOpacityChannelComponentEx() : this(null)
            {
            }

            /// <summary>
            /// The base receives "OpacityChannelComponent" as the row's Name, which ShowUI turns
            /// into the label. Only the "Visible" key is read: {"Visible": false} hides the row,
            /// while an empty object or null leaves it shown.
            /// </summary>
            public PelretorOpacityChannelComponentEx(dynamic jsonData) : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";
                DefaultValue = Pelretor.EColorComponent.Red;
                // The null test must come first, because binding GetValue on a null dynamic throws
                // a RuntimeBinderException.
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
            /// Resetting through Value, rather than through the group field, also raises the
            /// "Value" change notice.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone is shallow. The copy shares Parent and TreeView with the original,
            /// so setting the copy's Value writes the same group field.
            /// </summary>
            public PelretorOpacityChannelComponentEx DeepCopy()
            {
                return (PelretorOpacityChannelComponentEx)MemberwiseClone();
            }

            /// <summary>
            /// Only the visibility is written here; the chosen component lives on the group and is
            /// not part of this object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// A hidden row is taken out of the parent's children unless invisible rows are wanted.
            /// A shown row is appended at the end, and the Contains test keeps a repeated CreateUI
            /// call from adding it twice.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // children can be null before any child has been added, so it is tested before
                    // Contains.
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
                // The popup is seeded from the group field. The result is written back on every
                // call, so each draw raises a "Value" change notice.
                var value = (Pelretor.EColorComponent)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannelComponent);
                Value = value;
            }
        }

        public partial class PelretorTwoSidedEx : PelretorSettingsProperty
        {
            /// <summary>
            /// As with the opacity component row, the flag lives on the group as TwoSided and must
            /// have Parent set before use.
            /// </summary>
            public PelretorBillboardCloudSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.TwoSided; }
                set
                {
                    Parent.TwoSided = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            /// <summary>
            /// The parameterless constructor forwards a null jsonData to the one-argument
            /// constructor.
            /// </summary>
            public PelretorTwoSidedEx() : this(null)
            {
            }
        }

        public partial class PelretorUpVectorXEx : PelretorSettingsProperty
        {
            /// <summary>
            /// As the up vector Y row: the JSON bounds may only narrow the -1 to 1 range, and a
            /// bound outside it is logged and left as it was.
            /// </summary>
            public PelretorUpVectorXEx(dynamic jsonData) : this()
            {
                // Each bound is compared with the value this() set, and the two bounds are checked
                // separately rather than against each other.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float m = (float)jsonData.MinValue;
                    if (m >= MinValue) MinValue = m;
                    else PelretorLogger.Instance.Log(Category.Warning, "UpVectorX: Invalid MinValue " + m.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                }
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float m = (float)jsonData.MaxValue;
                    if (m <= MaxValue) MaxValue = m;
                    else PelretorLogger.Instance.Log(Category.Warning, "UpVectorX: Invalid MaxValue " + m.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The tick step is taken as given, with no range check.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                // A missing "Visible" key keeps whatever visibility this() set.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
        }

        public partial class PelretorOpacityCutoffEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The value goes back through Value, so the group's OpacityCutoff changes and a change
            /// notice is raised.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// The copy is shallow and shares Parent and TreeView with the original.
            /// </summary>
            public PelretorOpacityCutoffEx DeepCopy()
            {
                return (PelretorOpacityCutoffEx)MemberwiseClone();
            }

            /// <summary>
            /// The four keys written here (Visible, MinValue, MaxValue and TicksFrequencyValue) are
            /// the same ones the up vector X JSON constructor reads back.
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
            /// Placement follows the same rules as the opacity component row: hidden rows are
            /// removed, and shown rows are appended once at the end.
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
                // The slider runs over this row's MinValue to MaxValue, which may be narrower than
                // the defaults. The result is written on every draw.
                Value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityCutoff, MinValue, MaxValue);
            }
        }
    }
}
