/*
 * Defines two editor entries of the compute caster settings, one for the opacity channel component
 * and one for the dithering pattern, each with a name, help text and default. Both read the
 * current choice from the owning settings object through Parent. The opacity entry takes its
 * visibility from optional JSON and writes it back with SaveJson. CreateUI adds the opacity entry
 * to, or removes it from, a tree view item before ShowUI draws it as an enum popup. The dither
 * entry starts visible and exposes its enum values for display.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        /// <summary>
        /// The component in the opacity channel to use as opacity value.
        /// </summary>
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            public PelretorOpacityChannelComponentEx(dynamic jsonData) : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";
                DefaultValue = EColorComponent.Red;
                // Visible falls back to true when no JSON is given or the object has no "Visible"
                // key, because JObject.GetValue returns null for a missing key.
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
            public PelretorOpacityChannelComponentEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as TreeView are
                // shared with the original.
                return (PelretorOpacityChannelComponentEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is written; the chosen enum value is not part of this JSON.
                dynamic data = new JObject();
                data.Visible = this.Visible;
                return data;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden entry is removed from its parent unless invisible items are requested,
                // so toggling Visible and calling this again updates the tree.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    // After the AddChild above, the list already contains this item, so this check
                    // prevents adding it a second time.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var guiContent = new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText);
                // The popup starts from the parent's current setting, and the result is assigned
                // back to Value on every draw, whether or not it changed.
                Enum enumValue = Parent.OpacityChannelComponent;
                enumValue = UnityEditor.EditorGUI.EnumPopup(rect, guiContent, enumValue);
                Value = (EColorComponent)enumValue;
            }
        }

        /// <summary>
        /// The type of dithering to use when creating the output object.
        /// </summary>
        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// This hides the base Parent with the typed settings object and must be set before
            /// Value is read or written.
            /// </summary>
            new public PelretorComputeCasterSettings Parent { get; set; }
            public Pelretor.EDitherPatterns Value
            {
                get
                {
                    return Parent.DitherType;
                }
                // The setter writes straight through to Parent.DitherType, so this entry holds no
                // value of its own, and OnPropertyChanged fires on every assignment.
                set
                {
                    bool isChanged = Parent.DitherType != value;
                    Parent.DitherType = value;
                    OnPropertyChanged(nameof(Value));
                }
            }

            public Pelretor.EDitherPatterns DefaultValue { get; set; }

            public Array EnumValues { get { return Enum.GetValues(typeof(EDitherPatterns)); } }

            /// <summary>
            /// Unlike the opacity entry, this one takes no JSON, so it starts visible.
            /// </summary>
            public PelretorDitherTypeEx() : base("DitherType")
            {
                Type = "enum";
                HelpText = "The type of dithering to use when creating the output object.";
                TypeOverride = "";
                DefaultValue = EDitherPatterns.FloydSteinberg;
                Visible = true;
            }
        }
    }
}
