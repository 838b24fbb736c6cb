/*
 * Holds two settings rows for ambient occlusion baking, each an item that can sit in an IMGUI tree
 * view. The rays-per-pixel row can reset its value, copy itself, save its visibility and range as
 * JSON, add itself to or remove itself from a parent row, and draw an integer slider. The falloff
 * row keeps no value of its own and reads and writes its parent's OcclusionFalloff. Parent must be
 * assigned before either row's value is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorRaysPerPixelEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }
            public PelretorRaysPerPixelEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the copy shares reference fields such
                // as TreeView with the original.
                return (PelretorRaysPerPixelEx)MemberwiseClone();
            }
            /// <summary>
            /// Only visibility, range and tick spacing are written; the current value is left out.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic val = new Newtonsoft.Json.Linq.JObject();
                val.Visible = Visible;
                val.MinValue = MinValue;
                val.MaxValue = MaxValue;
                val.TicksFrequencyValue = TicksFrequencyValue;
                return (Newtonsoft.Json.Linq.JObject)val;
            }
            public UnityEditor.IMGUI.Controls.TreeView TreeView
            {
                get;
                set;
            }
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is kept only when the caller asks for invisible items as well.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        // Removing the row when it is hidden keeps the tree in step after Visible
                        // is turned off.
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list when it is null. The membership check
                        // below then finds this row and does not add it a second time.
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
                string nicifyName = UnityEditor.ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's stored value, not from this row's own Value.
                int raysPerPixel = Parent.RaysPerPixel;
                raysPerPixel = UnityEditor.EditorGUI.IntSlider(rect, new GUIContent(nicifyName, HelpText), raysPerPixel, MinValue, MaxValue);
                // The slider result is written back on every draw, even when it has not changed.
                Value = raysPerPixel;
            }
        }
        public partial class PelretorOcclusionFalloffEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent
            {
                get;
                set;
            }

            public float Value
            {
                get
                {
                    // Reading Value needs Parent to be set first.
                    return Parent.OcclusionFalloff;
                }
                set
                {
                    Parent.OcclusionFalloff = value;
                    // The change event fires after the parent is updated, so listeners read the
                    // new value.
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue
            {
                get;
                set;
            }

            public float MinValue
            {
                get;
                set;
            }
            public float MaxValue
            {
                get;
                set;
            }
            public float DefaultMinValue
            {
                get;
                set;
            }
            public float DefaultMaxValue
            {
                get;
                set;
            }
            public float TicksFrequencyValue
            {
                get;
                set;
            }
            public PelretorOcclusionFalloffEx() : base("OcclusionFalloff")
            {
                Type = "real";
                HelpText = "How far away a surface has to be from another surface to generate no occlusion. Only applicable if SimpleOcclusionMode is off.";
                TypeOverride = "";
                // The default of -1 lies inside the -1000 to 1000 range set below.
                DefaultValue = -1f;
                MinValue = -1000f;
                MaxValue = 1000f;
                DefaultMinValue = -1000f;
                DefaultMaxValue = 1000f;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
        }
    }
}
