/*
 * Two settings entries bind an enum choice to a field on the owning settings object: one for the
 * dither pattern, one for the atlas fill mode. Each sets its help text and default in its
 * constructor. The dither entry also resets Value to its default, reads and writes its Visible
 * flag as JSON, and attaches itself to or detaches itself from a tree view parent before ShowUI
 * draws its popup.
 */
using Pelretor;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using System;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {

        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorDitherTypeEx(dynamic jsonData) : base("DitherType")
            {
                Type = "enum";
                HelpText = "The type of dithering to use when creating the output object.";
                TypeOverride = "";
                DefaultValue = Pelretor.EDitherPatterns.FloydSteinberg;

                // Visible falls back to true when no JSON is given or the JSON has no Visible key.
                if (jsonData == null || jsonData.GetValue("Visible") == null)
                {
                    Visible = true;
                }
                else
                    Visible = Convert.ToBoolean(jsonData.Visible);
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorDitherTypeEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the copy shares reference members such
                // as TreeView with the original.
                return (PelretorDitherTypeEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                // Only the Visible flag is saved; the chosen dither value is not part of this
                // JSON.
                jsonData.Visible = Visible;
                return jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden entry is removed from its parent unless invisible items are requested,
                // so calling again after hiding removes an entry added earlier.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                // When the list was null, the AddChild above has already added the item, so this
                // check stops a second add.
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }

            }

            public override void ShowUI(Rect rect)
            {
                String name = ObjectNames.NicifyVariableName(Name);

                // The popup starts from the parent's current DitherType, and on every draw the
                // shown value is written back through Value.
                Enum value = Parent.DitherType;
                value = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), value);
                Value = (Pelretor.EDitherPatterns)value;
            }
        }
        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {
            public PelretorComputeCasterSettings Parent { get; set; }
            public EAtlasFillMode Value
            {
                get
                {
                    // Value keeps no state of its own, so Parent must be set before any get or
                    // set.
                    return Parent.FillMode;
                }
                set
                {
                    bool hasChanged = Parent.FillMode != value;
                    Parent.FillMode = value;
                    OnPropertyChanged("Value");
                }
            }
            public EAtlasFillMode DefaultValue { get; set; }

            public System.Array EnumValues
            {
                get
                {
                    return System.Enum.GetValues(typeof(EAtlasFillMode));
                }
            }

            /// <summary>
            /// Unlike the dither entry, this one takes no JSON and is always visible.
            /// </summary>
            public PelretorFillModeEx() : base("FillMode")

            {
                Type = "enum";
                HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
                TypeOverride = "";
                DefaultValue = Pelretor.EAtlasFillMode.Interpolate;
                Visible = true;
            }
        }
    }
}
