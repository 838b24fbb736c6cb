/*
 * Models two enum options of the opacity-casting settings, the dither pattern and the atlas fill
 * mode, as property objects that carry help text, a default and a visibility flag. The dither
 * option restores its visibility from JSON, writes it back with SaveJson, inserts itself as an
 * item under a tree-view parent in CreateUI and draws an enum popup in ShowUI. The fill mode
 * option reads and writes its value straight through the parent settings' FillMode member.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorDitherTypeEx(dynamic jsonData) : base("DitherType")
            {
                this.Type = "enum";
                this.HelpText = "The type of dithering to use when creating the output object.";
                this.TypeOverride = "";
                this.DefaultValue = EDitherPatterns.FloydSteinberg;
                // Visibility comes from the JSON only when a "Visible" entry exists; a null object
                // or a missing key falls back to visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }
            public override void Reset()
            {
                Value = DefaultValue;
            }
            public PelretorDitherTypeEx DeepCopy()
            {
                // The copy is shallow, so the clone shares reference members such as TreeView with
                // the original.
                return (PelretorDitherTypeEx)base.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                dynamic jsons = new JObject();
                jsons.Visible = Visible;
                return jsons;
            }
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // An item that is hidden is taken out of the parent instead of being added, so
                // hiding an option and rebuilding removes a row that is already shown.
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // When the parent has no children yet, AddChild creates the list; the Contains
                // check below then finds the item and skips a second add.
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
                string name = ObjectNames.NicifyVariableName(this.Name);
                // The popup starts from the parent's current DitherType, and the chosen value is
                // written back on every draw.
                Enum @enum = this.Parent.DitherType;
                @enum = EditorGUI.EnumPopup(rect, new GUIContent(name, this.HelpText), @enum);
                this.Value = (EDitherPatterns)@enum;

            }

        }
        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {
            public PelretorOpacityCasterSettings Parent { get; set; }
            public EAtlasFillMode Value
            {
                get => Parent.FillMode;
                set
                {
                    // The change notification fires on every assignment, even when the new value
                    // equals the old one.
                    bool hasChanged = this.Parent.FillMode != value;
                    this.Parent.FillMode = value;
                    base.OnPropertyChanged("Value");
                }
            }
            public EAtlasFillMode DefaultValue { get; set; }
            public Array EnumValues { get => Enum.GetValues(typeof(EAtlasFillMode)); }
            public PelretorFillModeEx() : base("FillMode")
            {
                this.Type = "enum";
                this.HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
                this.TypeOverride = "";
                this.DefaultValue = EAtlasFillMode.Interpolate;
                this.Visible = true;
            }
        }
    }
}
