/*
 * Holds two setting rows of the ambient-occlusion caster settings: one for how leftover unfilled
 * pixels are filled, one for the dilation pixel count. Both rows read and write their current
 * value through the Parent settings object rather than keeping it themselves. The fill-mode row
 * takes its visibility from optional JSON, saves only that visibility, and attaches itself to or
 * detaches itself from a tree-view parent item according to it. Its ShowUI draws an enum popup.
 * The dilation row declares its default and its limits.
 */
using System;
using Pelretor;
using UnityEngine;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {

        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// When jsonData is null or lacks a Visible key, the row is visible; otherwise Visible
            /// is converted to bool, so a stored false hides the row.
            /// </summary>
            public PelretorFillModeEx(dynamic jsonData) : base("FillMode")
            {
                Type = "enum";
                HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
                TypeOverride = "";
                // The default fill is Interpolate, and Reset copies this default back into Value.
                DefaultValue = Pelretor.EAtlasFillMode.Interpolate;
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
                // MemberwiseClone is shallow, so the copy shares Parent, TreeView and any other
                // reference fields with the original.
                return (PelretorFillModeEx)MemberwiseClone();

            }

            public JObject SaveJson()
            {
                // Only visibility is written, which matches the constructor reading back only
                // Visible; the chosen fill mode is not stored here.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            public TreeView TreeView { get; set; }
            // UI
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden rows are removed from the parent item unless the caller asks for
                // invisible items too; visible rows are attached at most once.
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
                    // check that follows finds this item and does not add it a second time.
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
                string name = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's current FillMode, and its result is assigned
                // to Value on every draw, even when the user changed nothing.
                Enum newValue = Parent.FillMode;
                newValue = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), newValue);
                Value = (Pelretor.EAtlasFillMode)newValue;
            }
        }
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes go straight to Parent.Dilation, so Parent must be set before use,
            /// and every assignment raises a "Value" change notification.
            /// </summary>
            public int Value
            {
                get
                {
                    return Parent.Dilation;
                }
                set
                {
                    bool valueChanged = Parent.Dilation != value;
                    Parent.Dilation = value;
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }

            int ticksFrequencyValue;
            public int TicksFrequencyValue
            {
                get { return ticksFrequencyValue; }
                set { ticksFrequencyValue = value; }
            }

            /// <summary>
            /// Unlike the fill-mode row, this constructor takes no JSON, so the row always starts
            /// visible.
            /// </summary>
            public PelretorDilationEx() : base("Dilation")
            {
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";
                // Dilation defaults to 10 pixels and is limited to 0 through 1000, with a tick
                // step of 1.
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
