/*
 * Defines two nested setting properties of the opacity caster settings: an enum fill mode and an
 * integer dilation. The fill mode takes its visibility from optional JSON, saves only that flag
 * back, and adds itself to or removes itself from a tree view parent depending on that flag. Its
 * popup starts from the parent's current fill mode and assigns the user's choice to Value. The
 * dilation reads and writes its value through the parent's Dilation field and raises a change
 * notification on each set.
 */
using System;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {
            public PelretorFillModeEx(dynamic jsonData) : base("FillMode")
            {
                Type = "enum";

                HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";

                TypeOverride = "";

                DefaultValue = EAtlasFillMode.Interpolate;

                // Both a null jsonData and a missing "Visible" key lead to the visible default.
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

            public PelretorFillModeEx DeepCopy()
            {
                // MemberwiseClone copies shallowly, so reference members such as TreeView are
                // shared with the original.
                return (PelretorFillModeEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only the visibility flag is written. Because this hides the base method instead of
            /// overriding it, a call made through a base-typed reference runs the base version.
            /// </summary>
            new public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                Newtonsoft.Json.Linq.JObject jsonObject = new Newtonsoft.Json.Linq.JObject();
                jsonObject["Visible"] = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // An item that is hidden, when hidden items are not requested, is taken out of the
                // parent if it is there.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list, so the Contains check below then
                        // finds this item and does not add it a second time.
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(this.Name);
                // The popup opens showing the parent's current fill mode, not a cached copy.
                Enum value = Parent.FillMode;
                value = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), value);
                Value = (EAtlasFillMode)value;
            }
        }

        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorOpacityCasterSettings Parent { get; set; }

            /// <summary>
            /// Parent must be assigned before Value is used, because both the getter and the setter
            /// go through it.
            /// </summary>
            public int Value { get { return Parent.Dilation; } set { Parent.Dilation = value; OnPropertyChanged(nameof(Value)); } }

            public int DefaultValue { get; set; }

            public int MinValue { get; set; }

            /// <summary>
            /// Together with MinValue, this limits dilation to 0 through 1000 pixels. A minimum of
            /// 0 keeps the value non-negative, which matches the "uint" type.
            /// </summary>
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }

            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            public PelretorDilationEx() : base("Dilation")
            {
                Type = "uint";

                HelpText =
                    "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";

                TypeOverride = "";

                // By default, 10 pixels around each filled pixel are filled.
                DefaultValue = 10;

                MinValue = 0;

                MaxValue = 1000;

                DefaultMinValue = 0;

                DefaultMaxValue = 1000;

                TicksFrequencyValue = 1;

                Visible = true;
            }
        }
    }
}
