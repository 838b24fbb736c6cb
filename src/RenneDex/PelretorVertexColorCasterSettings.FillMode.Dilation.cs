/*
 * Defines two setting entries for the vertex color caster: fill mode, which picks how texels still
 * empty after casting and dilation get filled, and dilation, the number of texels that colors
 * spread past filled ones. The dilation entry keeps its value on the owning settings object
 * through Parent, and fill mode reads its current value from Parent too. Fill mode reads its
 * visibility from JSON when built and writes only that flag back. CreateUI then adds it to or
 * removes it from the tree view, and ShowUI draws it and stores the choice.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        #region Properties

        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {
            public PelretorFillModeEx(dynamic jsonData) : base("FillMode")
            {
                Type = "enum";
                HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
                TypeOverride = "";
                DefaultValue = EAtlasFillMode.Interpolate;
                // set value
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
                // MemberwiseClone is shallow, so the copy shares reference members such as
                // TreeView with the original.
                return (PelretorFillModeEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {

                // Only the visibility flag is saved; the selected fill mode is not part of this
                // JSON.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return (JObject)jsonData;
            }

            #region UI
            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden entries are removed from the parent unless the caller asks for invisible
                // items too, so changing Visible and calling CreateUI again shows or hides the
                // row.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if ((treeViewParentItem.children != null) && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // With no child list yet, AddChild adds the item; the Contains test below then
                    // finds it, so it is added only once.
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
                Rect labelRect = rect;
                string label = ObjectNames.NicifyVariableName(Name);
                // The current value comes from Parent rather than from Value. Whatever the popup
                // returns is stored on every draw, even when it is unchanged.
                Enum value = Parent.FillMode;
                value = EditorGUI.EnumPopup(labelRect, new GUIContent(label, HelpText), value);
                Value = (EAtlasFillMode) value;
            }
            #endregion
        }


        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorVertexColorCasterSettings Parent
            {
                get;
                set;
            }

            public int Value
            {
                get { return Parent.Dilation; }
                // Writes straight to Parent.Dilation and raises the change notification for Value
                // on every set.
                set { bool changed = (Parent.Dilation != value); Parent.Dilation = value; OnPropertyChanged("Value"); }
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
                // Limits run from 0 to 1000 texels, with a default of 10 and a step of 1. Unlike
                // fill mode, visibility is not read from JSON, so this entry always starts
                // visible.
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";
                DefaultValue = 10;
                MinValue = 0;
                MaxValue = 1000;
                DefaultMinValue = 0;
                DefaultMaxValue = 1000;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
        #endregion
    }
}
