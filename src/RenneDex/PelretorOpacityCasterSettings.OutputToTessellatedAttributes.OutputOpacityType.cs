/*
 * Two opacity-baking settings properties live in this file, each linking one setting on the
 * enclosing opacity caster settings to an editor control. The tessellated-attributes switch takes
 * its visibility from optional JSON, writes only that visibility back out, adds or removes itself
 * under a tree view parent, and draws a toggle that reads the parent's setting and stores the
 * result in its own Value. The opacity-type property keeps no value of its own: its Value reads
 * and writes the parent's OutputOpacityType and raises a change notification on each write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputToTessellatedAttributesEx : PelretorSettingsProperty
        {
            public PelretorOutputToTessellatedAttributesEx(dynamic jsonData) : base("OutputToTessellatedAttributes")
            {
                Type = "bool";
                HelpText = "If set to true, the opacity data will be output directly to tessellated attributes in the scene geometries, rather than to an image. This setting requires that the Scene object is set in the caster.";
                TypeOverride = "";
                DefaultValue = false;

                // A null jsonData, or JSON with no Visible entry, leaves the property visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = (bool)Convert.ToBoolean(jsonData.Visible);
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

            // Deep copy
            public PelretorOutputToTessellatedAttributesEx DeepCopy()
            {
                return (PelretorOutputToTessellatedAttributesEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only Visible is saved, not the toggle's value, so loading this JSON back through the
            /// constructor restores visibility alone.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic save = new JObject();
                save.Visible = Visible;

                return (JObject)save;
            }
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden property is detached from its parent unless invisible items were
                // requested; if it was never attached, nothing changes.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild attaches this item; the Contains check below
                    // then finds it, so the item is not added twice.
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
                string name = ObjectNames.NicifyVariableName(Name);

                // The toggle starts from the parent's current setting, and its result is written
                // to Value on every draw, even when it is unchanged.
                bool PropertyValue_B = Parent.OutputToTessellatedAttributes;
                PropertyValue_B = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), PropertyValue_B);
                this.Value = PropertyValue_B;
            }
        }

        public partial class PelretorOutputOpacityTypeEx : PelretorSettingsProperty
        {
            public PelretorOpacityCasterSettings Parent { get; set; }

            public Pelretor.EOpacityType Value
            {
                get
                {
                    return Parent.OutputOpacityType;
                }

                set
                {
                    Parent.OutputOpacityType = value;
                    OnPropertyChanged("Value");
                }
            }

            // enum selection settings
            public Pelretor.EOpacityType DefaultValue { get; set; }
            public Array EnumValues
            {
                get
                {
                    // The array is built again on each read, in the enum's declared order.
                    return System.Enum.GetValues(typeof(Pelretor.EOpacityType));
                }
            }
            /// <summary>
            /// Unlike the boolean switch, this property takes no JSON, so it always starts visible.
            /// </summary>
            public PelretorOutputOpacityTypeEx() : base("OutputOpacityType")
            {
                Type = "enum";
                HelpText = "The opacity type determines how the opacity channel of this material should be saved. To make (0.0->1.0) map to (transparent-opaque), use 'Opacity'. To make (0.0->1.0) map to (opaque-transparent), use 'Transparency'";
                TypeOverride = "";
                DefaultValue = Pelretor.EOpacityType.Opacity;
                Visible = true;

            }
        }
    }
}
