/*
 * Wraps two displacement caster enum options so they can be shown and edited as rows of an IMGUI
 * tree view. The dither option reads its visibility from optional JSON and writes it back out as
 * JSON. It attaches itself under a parent tree item only when it is visible or when invisible
 * items are requested, and it draws an enum popup whose choice is written to Value. The fill mode
 * option keeps no value of its own: its Value reads and writes the owning settings object's
 * FillMode, so Parent must be set before Value is used.
 */
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEditor.Presets;
using UnityEngine;



namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorDitherTypeEx(dynamic jsonData) : base("DitherType")
            {
                Type = "enum";
                HelpText = "The type of dithering to use when creating the output object.";
                TypeOverride = "";
                DefaultValue = Pelretor.EDitherPatterns.FloydSteinberg;
                // Visibility is true when there is no JSON or no Visible key; a present key goes
                // through Convert.ToBoolean, so a stored false hides the row.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorDitherTypeEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference-typed members such as
                // TreeView with the original.
                return (PelretorDitherTypeEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return (JObject)jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden option is taken off a parent it was added to earlier, so rebuilding
                // after hiding it drops the row.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                    return;
                }

                // AddChild creates the children list when it is null; the Contains check below
                // then finds this item, so it is not added twice.
                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);

                if (!treeViewParentItem.children.Contains(this))
                    treeViewParentItem.AddChild(this);
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);

                // The popup starts from the owner's current DitherType rather than DefaultValue,
                // so it shows the live setting.
                Enum selected = Parent.DitherType;
                selected = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), selected);
                Value = (Pelretor.EDitherPatterns)selected;

            }
        }

        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {
            public PelretorDisplacementCasterSettings Parent
            {
                get; set;
            }
            public Pelretor.EAtlasFillMode Value
            {
                // Reads and writes go straight to Parent.FillMode, so a null Parent throws
                // NullReferenceException.
                get { return Parent.FillMode; }
                set
                {
                    var hasChanged = Parent.FillMode != value;
                    Parent.FillMode = value;
                    // Listeners get a "Value" notification on every set, even when the value is
                    // the same.
                    OnPropertyChanged("Value");
                }    
            }
            public Pelretor.EAtlasFillMode DefaultValue
            {
                get; set;
            }

            public Array EnumValues
            {
                get
                {
                    // Enum.GetValues returns every declared EAtlasFillMode member, sorted by
                    // underlying value.
                    return Enum.GetValues(typeof(Pelretor.EAtlasFillMode));
                }
            }

            public PelretorFillModeEx() : base("FillMode")
            {    
                Type = "enum";
                HelpText = "The fill mode determines what to do with the pixels " +
                        "that remain unfilled after both the casting and dilation " +
                        "has been performed. Options are:  " +
                        "NoFill = Do not fill remaining pixels  " +
                        "Interpolate = linearly interpolate the closest samples  " +
                        "NearestNeighbor = use the closest available pixel value without interpolation.";
                TypeOverride = "";
                // Only the default is set here; the owner's FillMode stays unchanged until Value
                // is assigned.
                DefaultValue = Pelretor.EAtlasFillMode.Interpolate;
                Visible = true;
            }
        }
    }
}
