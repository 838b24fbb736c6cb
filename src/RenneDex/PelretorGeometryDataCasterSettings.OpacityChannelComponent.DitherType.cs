/*
 * Wraps two geometry data caster options as settings properties, each with a name, help text and a
 * default. The opacity property keeps its visibility, which it reads from optional JSON. It can
 * reset, make a shallow copy, save its visibility, and add or remove itself in a tree view. Neither
 * property stores a value of its own: each reads and writes it through the parent.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent
            {
                get;
                set;
            }
            public EColorComponent Value
            {
                get { return Parent.OpacityChannelComponent; }
                set
                {
                    Parent.OpacityChannelComponent = value;
                    OnPropertyChanged("Value");
                }
            }
            public EColorComponent DefaultValue { get; set; }

            /// <summary>
            /// jsonData may be null, and a missing Visible entry leaves the item visible, so older
            /// saved data still shows.
            /// </summary>
            public PelretorOpacityChannelComponentEx() : this(null)
            {
            }

            public PelretorOpacityChannelComponentEx(dynamic jsonData) : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";
                DefaultValue = EColorComponent.Red;

                // Check if json node exists first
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

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the copy shares Parent and TreeView with
            /// the original while the enum values are copied.
            /// </summary>
            public PelretorOpacityChannelComponentEx DeepCopy()
            {
                return (PelretorOpacityChannelComponentEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written, which is what the constructor reads back. Value is not
            /// saved.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic data = new JObject();
                data.Visible = Visible;
                return data;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is removed from its parent unless invisible items are requested.
                // Otherwise the Contains check keeps repeated calls from adding it twice.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the missing child list, so the Contains check below then
                    // finds the item and does not add it again.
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
                var guiContent = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's stored setting, and the user's choice is then
                // written back through Value.
                var currentSetting = (Enum)Parent.OpacityChannelComponent;
                currentSetting = EditorGUI.EnumPopup(rect, new GUIContent(guiContent, HelpText), currentSetting);
                Value = (EColorComponent)currentSetting;
            }
        }

        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent
            {
                get;
                set;
            }

            /// <summary>
            /// The value is kept on the parent, so Parent must be set before any get or set.
            /// </summary>
            public EDitherPatterns Value
            {
                get
                {
                    return Parent.DitherType;
                }
                set
                {
                    var valueChanged = Parent.DitherType != value;
                    Parent.DitherType = value;

                    // The change notification is raised on every assignment.
                    OnPropertyChanged("Value");
                }
            }

            public EDitherPatterns DefaultValue { get; set; }

            public Array EnumValues
            {
                get
                {
                    // Each get builds a new array holding every EDitherPatterns member.
                    return Enum.GetValues(typeof(EDitherPatterns));
                }
            }

            /// <summary>
            /// This constructor takes no JSON, so visibility always starts as true.
            /// </summary>
            public PelretorDitherTypeEx()
            : base("DitherType")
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
