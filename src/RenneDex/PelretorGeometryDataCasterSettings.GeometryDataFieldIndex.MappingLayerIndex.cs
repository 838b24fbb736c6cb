/*
 * Defines two slider entries for the geometry data caster settings, each shown in an IMGUI tree
 * view. The field-index entry resets to its default, makes shallow copies, exports its visibility
 * and slider limits as JSON, adds or removes itself under a parent tree item depending on
 * visibility, and draws an integer slider that writes back through Value. The mapping-layer entry
 * keeps no value of its own: Value reads and writes the parent settings' MappingLayerIndex. Its
 * constructor sets a range of 0 to 10 with a step of 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorGeometryDataFieldIndexEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Only the value returns to its default. The slider limits and visibility keep
                // whatever they were set to.
                Value = DefaultValue;
            }

            public PelretorGeometryDataFieldIndexEx DeepCopy()
            {
                // The copy is shallow, so reference members such as TreeView stay shared with the
                // original.
                return (PelretorGeometryDataFieldIndexEx)MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                // A dynamic JObject turns each assignment below into a JSON property of the same
                // name. Value and DefaultValue are not exported; only visibility and slider
                // settings are.
                dynamic json = new Newtonsoft.Json.Linq.JObject();
                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;
                return json;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The tree view is stored before the visibility check, so a hidden entry still
                // remembers it.
                TreeView = treeView;

                //only create the treeview elements that are actually visible:
                if (
                    (createInvisibleTreeViewItems == false) &&
                    (Visible == false)
                )
                {
                    // Removing the entry when present lets repeated calls hide a previously shown
                    // entry without failing on a missing child.
                    if (
                        (treeViewParentItem.children != null) &&
                        (treeViewParentItem.children.Contains(this))
                    )
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list, so the containment check below then
                        // finds this entry and does not add it a second time.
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
                string displayName = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the parent's current GeometryDataFieldIndex, limited by
                // this entry's MinValue and MaxValue.
                int tempValue = Parent.GeometryDataFieldIndex;

                tempValue = EditorGUI.IntSlider(rect, new GUIContent(displayName, HelpText), tempValue, MinValue, MaxValue);

                // Value is assigned on every draw call, even when the slider did not move.
                Value = tempValue;
            }
        }

        public partial class PelretorMappingLayerIndexEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent
            {
                get;
                set;
            }

            public int Value
            {
                get
                {
                    // Nothing is stored here, so Parent must be set before Value is read or
                    // written.
                    return Parent.MappingLayerIndex;
                }
                set
                {
                    Parent.MappingLayerIndex = value;
                    // The change notification fires on every set, including when the new value
                    // equals the old one.
                    OnPropertyChanged(nameof(Value));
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

            public PelretorMappingLayerIndexEx() : base(nameof(PelretorGeometryDataCasterSettings.MappingLayerIndex))
            {
                Type = "uint";
                HelpText = "The MappingLayerIndex setting, which specifies the layer of the mapping image to use for mapping the geometry data. This is useful eg if you have decals which are on layer 0, and the real geometry on layer 1";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = 0;
                MaxValue = 10;
                DefaultMinValue = 0;
                DefaultMaxValue = 10;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
    }
}
