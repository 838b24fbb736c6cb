/*
 * Nested setting properties of the compute caster settings hold the fill mode and dilation used
 * when baking textures. The fill mode property reads and saves only its visibility flag through
 * JSON. It inserts itself into, or removes itself from, a parent tree view item, and draws an enum
 * popup whose starting value comes from the parent's FillMode. The dilation property keeps no
 * value of its own: reads and writes go through the parent's Dilation, so Parent must be assigned
 * first.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {

            /// <summary>
            /// Visible comes from the JSON "Visible" key when jsonData and that key both exist; a
            /// null jsonData or a missing key leaves the setting visible. Value is not assigned
            /// here, so it holds the zero value of EAtlasFillMode until Reset runs.
            /// </summary>
            public PelretorFillModeEx(dynamic jsonData) : base("FillMode")
            {
                Type = "enum";
                HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
                TypeOverride = "";
                DefaultValue = EAtlasFillMode.Interpolate;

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
                Value = this.DefaultValue;
            }

            public PelretorFillModeEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the clone shares the same Parent and
                // TreeView references as the original.
                return (PelretorFillModeEx)MemberwiseClone();
            }

            /// <summary>
            /// Only the visibility flag is written; the selected fill mode is not part of this
            /// JSON, matching the constructor, which reads only Visible.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();

                jsonData.Visible = this.Visible;

                return jsonData;
            }

            #region UI methods
            public TreeView TreeView { get; set; }

            /// <summary>
            /// When createInvisibleTreeViewItems is false, a hidden property is removed from the
            /// parent's children if present; otherwise it is added once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // The Contains check below would throw on a null child list; once AddChild
                    // runs here, that check finds this item and skips a second add.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);

                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string variableDisplayName = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's FillMode rather than this property's Value,
                // and the user's choice is then stored in Value.
                Enum newValue = (Enum)Parent.FillMode;
                newValue = EditorGUI.EnumPopup(rect, new GUIContent(variableDisplayName, HelpText), newValue);
                Value = (EAtlasFillMode)newValue;
            }

            #endregion
        }

        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorComputeCasterSettings Parent { get; set; }

            /// <summary>
            /// Value is a pass-through to Parent.Dilation; with no Parent assigned, both get and
            /// set throw a NullReferenceException. Each set raises a "Value" change notification.
            /// </summary>
            public int Value
            {
                get
                {
                    return Parent.Dilation;
                }
                set
                {
                    bool didChange = Parent.Dilation != value;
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
                // Bounds run from 0 to 1000 with a tick step of 1, and DefaultValue 10 lies inside
                // them. Visible is always true here, since this constructor reads no JSON.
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
    }
}
