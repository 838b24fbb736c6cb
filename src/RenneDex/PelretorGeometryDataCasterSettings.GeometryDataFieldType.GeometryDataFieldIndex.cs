/*
 * Two nested setting classes expose fields of an enclosing geometry data caster settings object to
 * an editor tree view. One picks which geometry field type to cast, and the other picks which
 * index of that field. The field type setting gets its visibility from optional JSON and adds
 * itself to a tree view parent item in CreateUI, or removes itself from it. It draws an enum
 * dropdown in ShowUI, and SaveJson writes its visibility back. The field index setting keeps its
 * value directly in the Parent settings object and declares an integer range of 0 to 10.
 */
using System;
using System.Collections.Generic;
using Pelretor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using UnityEngine.UIElements;
using UnityEditor;
using UnityEditor.Experimental;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorGeometryDataFieldTypeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData is read dynamically, so it must offer GetValue and a Visible member, as a
            /// Newtonsoft JObject does. A null object, or one without a Visible key, leaves the
            /// setting visible.
            /// </summary>
            public PelretorGeometryDataFieldTypeEx(dynamic jsonData) : base("GeometryDataFieldType")
            {
                Type = "enum";
                HelpText = "The GeometryDataFieldType setting, which specifies what field type to cast in the GeometryDataCaster.";
                TypeOverride = "";
                DefaultValue = EGeometryDataFieldType.Coords;

                {
                    if (jsonData != null && jsonData.GetValue("Visible") != null)
                    {
                        Visible = (bool)System.Convert.ToBoolean(jsonData.Visible);
                    }
                    else
                    {
                        Visible = true;
                    }
                }
            }

            public override void Reset()
            {
                // Restores Coords, the default set in the constructor.
                Value = DefaultValue;
            }

            public PelretorGeometryDataCasterSettings.PelretorGeometryDataFieldTypeEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the copy shares the TreeView reference
                // and any other referenced objects with the original.
                return (PelretorGeometryDataCasterSettings.PelretorGeometryDataFieldTypeEx)MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic data = new Newtonsoft.Json.Linq.JObject();

                // Only visibility is persisted, and the chosen field type is not part of this
                // JSON.
                data.Visible = this.Visible;

                return (Newtonsoft.Json.Linq.JObject)data;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is taken out of the parent unless the caller asks for invisible
                // items too.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When the parent has no child list yet, AddChild creates it and adds this
                    // item. The Contains check below then finds the item, so it is added only
                    // once.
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
                // Turns "GeometryDataFieldType" into a readable label such as "Geometry Data Field
                // Type", and HelpText becomes the tooltip.
                var name = UnityEditor.ObjectNames.NicifyVariableName(Name);
                // The dropdown shows the value held by Parent, so a change made elsewhere appears
                // on the next draw.
                Enum val = Parent.GeometryDataFieldType;
                val = EditorGUI.EnumPopup(
                    rect,
                    new GUIContent(name, HelpText), val);
                // Written back on each draw, even when the user picked nothing new.
                Value = (EGeometryDataFieldType)val;
            }
        }

        public partial class PelretorGeometryDataFieldIndexEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent { get; set; }

            /// <summary>
            /// Hides the base Value with an int stored in Parent.GeometryDataFieldIndex, so Parent
            /// must be set before this is read or written.
            /// </summary>
            public new int Value
            {
                get
                {
                    return Parent.GeometryDataFieldIndex;
                }
                set
                {
                    Parent.GeometryDataFieldIndex = value;

                    // Raised on every set, including when the new index equals the old one.
                    OnPropertyChanged("Value");
                }
            }

            public int DefaultValue { get; set; }

            public int MinValue { get; set; }

            public int MaxValue { get; set; }

            public int DefaultMinValue { get; set; }

            public int DefaultMaxValue { get; set; }

            public int TicksFrequencyValue { get; set; }

            public PelretorGeometryDataFieldIndexEx() : base("GeometryDataFieldIndex")
            {
                // Type says unsigned, while the bounds below keep the index between 0 and 10.
                Type = "uint";
                HelpText = "The GeometryDataFieldIndex setting, which specifies what field index to cast in the GeometryDataCaster, for fields where it is applicable (TexCoords, Tangents, Bitangents and Colors). The setting is ignored for other field types.";
                TypeOverride = "";

                DefaultValue = 0;

                MinValue = 0;
                MaxValue = 10;

                DefaultMinValue = 0;
                DefaultMaxValue = 10;

                TicksFrequencyValue = 1;

                // Unlike the field type setting, this one reads no JSON, so it always starts
                // visible.
                Visible = true;
            }
        }
    }
}
