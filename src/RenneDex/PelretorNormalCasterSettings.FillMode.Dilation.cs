/*
 * Describes two settings of a normal caster: the fill mode, an enum, and the dilation, an integer
 * pixel count. Each constructor sets a type tag, help text and default value. The fill-mode
 * setting reads its visibility from JSON, writes it back with SaveJson, and adds itself to or
 * removes itself from a tree view parent. It draws an enum popup seeded from the owning settings
 * object. The dilation setting keeps no value of its own; its Value reads and writes the owning
 * settings object's Dilation field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json.Linq;
using UnityEngine.Rendering;
using static RenneDex.PelretorNormalCasterSettings.PelretorFillModeEx;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        #region Properties
        // FillMode
        public partial class PelretorFillModeEx: PelretorSettingsProperty
        {
            public PelretorFillModeEx(dynamic jsonData): base("FillMode")
            {
                Type = "enum";
                HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
                TypeOverride = "";

                DefaultValue = Pelretor.EAtlasFillMode.Interpolate;
                // Visibility falls back to true when jsonData is null or has no "Visible" entry;
                // otherwise the stored value is converted to bool.
                Visible = (jsonData != null && jsonData.GetValue("Visible") != null) ? Convert.ToBoolean(jsonData.Visible) : true;
            }
            public override void Reset()
            {
                // The constructor only sets DefaultValue, so the setting takes Interpolate as its
                // value once Reset runs.
                Value = DefaultValue;
            }
            public PelretorFillModeEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the copy shares reference members such
                // as the TreeView.
                return (PelretorFillModeEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Only visibility is saved; the chosen fill mode is not part of this JSON.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden settings are left out of the tree unless the caller asks for invisible
                // items, and an earlier copy of the item is removed from the parent.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // AddChild fills a null children list, so the Contains check below then finds the
                // item and does not add it twice.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                string niceName = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's current FillMode, so it shows what is stored
                // there.
                Enum selectedValue = Parent.FillMode;
                selectedValue = EditorGUI.EnumPopup(rect, new GUIContent(niceName, HelpText), selectedValue);
                // EnumPopup returns a plain Enum, which is cast back to the engine's fill-mode
                // type before it is stored.
                Value = (Pelretor.EAtlasFillMode)selectedValue;
            }

        }

        // Dilation
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorNormalCasterSettings Parent { get; set; }
            public int Value {
                get
                {
                    return  Parent.Dilation;
                }
                set
                {
                    // Parent must be set before Value is read or written, since both forward to
                    // Parent.Dilation.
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
            public int TicksFrequencyValue { get; set; }
            public PelretorDilationEx() : base("Dilation")
            { 
                // Specific
                Type = "uint"; 
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels."; 
                TypeOverride = ""; 

                // Scalar / Integer
                DefaultValue = 10; 
                // The range runs from 0 to 1000 pixels. With the default of 10, colors spread up
                // to 10 pixels past the filled area, and 0 turns dilation off.
                MinValue = 0; 
                MaxValue = 1000;
                DefaultMinValue = 0; 
                DefaultMaxValue =  1000;
                // With a step of 1, a slider moves in whole pixels.
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
        #endregion
    }
}
