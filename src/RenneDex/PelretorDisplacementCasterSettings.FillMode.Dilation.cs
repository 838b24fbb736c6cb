/*
 * Defines two settings entries nested in a displacement caster settings class, and each entry acts
 * as a node in an editor tree view. The fill-mode entry reads its visibility from optional JSON
 * and saves only that visibility back. It adds or removes itself under a parent tree item
 * depending on whether it is visible. Its popup starts from the parent's FillMode and stores the
 * pick in it through Value. The dilation entry keeps no value of its own: its Value reads and writes
 * the parent's Dilation. Both entries need Parent assigned before their values or UI are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Pelretor;
using RenneDex;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEditor.VersionControl;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {

            public PelretorFillModeEx(dynamic jsonData) : base("FillMode")
            {
                Type = "enum";
                HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are: " +
                " NoFill = Do not fill remaining pixels " +
                " Interpolate = linearly interpolate the closest samples " +
                " NearestNeighbor = use the closest available pixel value without interpolation.";
                TypeOverride = "";
                DefaultValue = Pelretor.EAtlasFillMode.Interpolate; 

                // jsonData is dynamic, so GetValue resolves at runtime. Visible falls back to true
                // when there is no JSON or no Visible key.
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
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // references as the original.
                return (PelretorFillModeEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();

                // Only visibility is written; the selected fill mode is not saved.
                jsonData.Visible = Visible;

                return jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden entries are detached unless createInvisibleTreeViewItems is true. Calling
                // this again after Visible changes brings the tree in line with the new state.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // Remove if condition test no longer passes
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // Add if condition test now passes
                    if (treeViewParentItem.children == null)
                    {
                        // On a null children list, AddChild creates the list with this item in it.
                        // The Contains check below then finds the item, so it is not added twice.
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
                string displayName = ObjectNames.NicifyVariableName(this.Name);
                // The popup's starting value comes from the parent's FillMode rather than
                // this.Value, so the shown choice follows the parent.
                var newParentValue = (Enum)(this.Parent.FillMode);
                newParentValue = EditorGUI.EnumPopup(rect, new GUIContent(displayName, this.HelpText), newParentValue);

                this.Value = (EAtlasFillMode)newParentValue;
            }
        }

        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public PelretorDisplacementCasterSettings Parent { get; set; }
            /// <summary>
            /// There is no backing field, so both get and set go through Parent; a null Parent
            /// throws here.
            /// </summary>
            public int Value { get => Parent.Dilation; set
                {
                    bool valueChanged = Parent.Dilation != value;
                    Parent.Dilation = value;

                    // The notification is raised on every set, even when the new value equals the
                    // old one.
                    OnPropertyChanged("Value");
                } }
            public int DefaultValue { get; set; }

            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            public PelretorDilationEx() : base("Dilation")
            {
                Type = "uint";
                HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
                TypeOverride = "";
                // The default is only stored here; it is not copied into the parent's Dilation by
                // this constructor.
                DefaultValue = 10;

                // Bounds and tick step are kept for the UI; the Value setter does not clamp to
                // them.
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
