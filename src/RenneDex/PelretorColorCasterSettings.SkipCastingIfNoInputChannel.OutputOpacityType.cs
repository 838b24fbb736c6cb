/*
 * Holds two nested setting entries of the color caster settings. The skip-casting entry reads its
 * visibility from optional JSON when it is built, adds itself to or removes itself from a tree
 * view parent item, and draws a toggle that starts from the parent's flag and writes the result to
 * Value. The opacity entry has no backing field of its own: its Value reads and writes the
 * parent's OutputOpacityType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorSkipCastingIfNoInputChannelEx : PelretorSettingsProperty
        {
            public PelretorSkipCastingIfNoInputChannelEx(dynamic jsonData)
                : base(Name: "SkipCastingIfNoInputChannel")
            {
                Type = "bool";
                HelpText = "If this flag is set, the caster will only run if there is at least one input material that has the main input channel which is to be cast. If the flag is not set, the caster will always produce an output, even if it is totally empty/unset.";
                TypeOverride = "";
                DefaultValue = false;
                // Visibility falls back to true when no JSON is given or it has no "Visible" key.
                // For example, {"Visible": false} hides the entry, while {} shows it.
                if((jsonData != null) && (jsonData.GetValue("Visible") != null))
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

            public PelretorSkipCastingIfNoInputChannelEx DeepCopy()
            {
                // MemberwiseClone is a shallow copy, so the clone shares reference members such as
                // TreeView with the original.
                return (PelretorSkipCastingIfNoInputChannelEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is saved here; the setting's value itself is not written by this
                // method.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // When invisible items are not wanted, a hidden entry is taken out of a parent
                // that already holds it, so rebuilding the tree after hiding it drops the row.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // The first AddChild creates the children list. The Contains check below then
                // finds the item and does not add it a second time.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                string label = UnityEditor.ObjectNames.NicifyVariableName(Name);

                // The toggle starts from the parent's current flag rather than a cached copy, so
                // it shows what the parent holds on each draw.
                bool enableSkipCasting = Parent.SkipCastingIfNoInputChannel;
                enableSkipCasting = UnityEditor.EditorGUI.Toggle(rect, new GUIContent(label, HelpText), enableSkipCasting);
                Value = enableSkipCasting;
            }
        }

        public partial class PelretorOutputOpacityTypeEx : PelretorSettingsProperty
        {
            public PelretorColorCasterSettings Parent
            {
                get;
                set;
            }
            public Pelretor.EOpacityType Value
            {
                get
                {
                    return Parent.OutputOpacityType;
                }
                set
                {
                    // The parent is updated and "Value" change notification is raised on every
                    // set, even when the new value equals the old one.
                    var wasChanged = (Parent.OutputOpacityType != value);
                    Parent.OutputOpacityType = value;
                    OnPropertyChanged("Value");
                }
            }

            public Pelretor.EOpacityType DefaultValue { get; set; }

            public Array EnumValues
            {
                get
                {
                    // Builds a fresh array of every EOpacityType member on each read.
                    return Enum.GetValues(typeof(Pelretor.EOpacityType));
                }

            }

            public PelretorOutputOpacityTypeEx()
                : base(Name: "OutputOpacityType")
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
