/*
 * Defines two settings entries for a color caster: a fill mode chosen from an enum and an integer
 * dilation amount. Each constructor sets help text, a type label and a default value, and dilation
 * also gets a 0 to 1000 range. The fill mode entry reads its visibility from optional JSON and
 * writes it back with SaveJson. CreateUI then adds the entry to a tree view parent or removes it,
 * and ShowUI draws an enum popup. The dilation value is kept on the owning settings object through
 * Parent, so Parent must be set before Value is used.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {
            public PelretorFillModeEx(dynamic jsonData) : base("FillMode")
            {
                Type = "enum";
                HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
                TypeOverride = "";
                DefaultValue = EAtlasFillMode.Interpolate;
                // Visibility defaults to true when no JSON is given or the JSON object has no
                // "Visible" key.
                Visible = (jsonData != null && jsonData.GetValue("Visible") != null ? Convert.ToBoolean(jsonData.Visible) : true);
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorFillModeEx DeepCopy()
            {
                // MemberwiseClone is shallow, so reference members such as TreeView are shared
                // with the original.
                return (PelretorFillModeEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is written; the chosen fill mode is not part of this JSON.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden entries are skipped unless the caller asks for invisible items, and any
                // earlier copy under this parent is removed.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // Unity's AddChild creates the children list when it is null, so the Contains
                    // check below then finds the entry and does not add it twice.
                    if (treeViewParentItem.children == null)
                    {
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
                string text = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's current FillMode, and the chosen item is cast
                // back and stored in Value.
                Enum @enum = Parent.FillMode;
                @enum = EditorGUI.EnumPopup(rect, new GUIContent(text, HelpText), @enum);
                Value = (EAtlasFillMode)@enum;
            }
        }

        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorColorCasterSettings Parent
            {
                get;
                set;
            }

            /// <summary>
            /// Stores nothing itself: reading or writing goes straight to Parent.Dilation, and a
            /// write then raises a change notice. For example, setting 5 makes Parent.Dilation 5.
            /// </summary>
            public int Value
            {
                get
                {
                    return Parent.Dilation;
                }
                set
                {
                    Parent.Dilation = value;
                    OnPropertyChanged("Value");
                }
            }

            public int DefaultValue
            {
                get;
                set;
            }

            public int MinValue
            {
                get;
                set;
            }

            public int MaxValue
            {
                get;
                set;
            }

            public int DefaultMinValue
            {
                get;
                set;
            }

            public int DefaultMaxValue
            {
                get;
                set;
            }

            public int TicksFrequencyValue
            {
                get;
                set;
            }

            public PelretorDilationEx() : base("Dilation")
            {
                // The label says "uint" but the property is an int; MinValue of 0 keeps the
                // allowed range non-negative.
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";
                DefaultValue = 10;
                MinValue = 0;
                MaxValue = 1000;
                DefaultMinValue = 0;
                DefaultMaxValue = 1000;
                TicksFrequencyValue = 1;
                // Unlike the fill mode entry, visibility is always true here and is not read from
                // JSON.
                Visible = true;
            }
        }
    }
}
