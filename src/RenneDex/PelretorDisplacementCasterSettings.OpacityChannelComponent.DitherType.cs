/*
 * Settings properties for the displacement caster: one picks the colour component read from the
 * opacity channel, the other the dither pattern. Each constructor sets fixed metadata and a
 * default. The opacity property also reads its visibility from a JSON object and writes it back
 * with SaveJson. It places itself in an IMGUI tree view whose row draws an enum dropdown. The
 * dither property keeps no value of its own and reads and writes DitherType on its parent.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            public PelretorOpacityChannelComponentEx(dynamic jsonData) : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";
                DefaultValue = Pelretor.EColorComponent.Red;

                // A null jsonData or a missing or null "Visible" key leaves the property shown;
                // GetValue looks the key up by name on the JObject.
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
                // Restores Red, the default set in the constructor.
                Value = DefaultValue;
            }

            public PelretorOpacityChannelComponentEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so reference fields such as
                // TreeView point at the same objects in the copy.
                return (PelretorOpacityChannelComponentEx)MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Only visibility is written, under the same "Visible" key the constructor reads
                // back.
                dynamic jObject = new JObject();
                jObject.Visible = Visible;
                return jObject;
            }

            /// <summary>
            /// The TreeView for the settings panel.
            /// </summary>
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            /// <summary>
            /// Constructs the UI for the UI-tree.
            /// </summary>
            /// <param name="treeView">The tree view.</param>
            /// <param name="treeViewParentItem">The parent item, typically the root item of the tree view.</param>
            /// <param name="createInvisibleTreeViewItems">If the UI for non-visible settings should be created. Defaults to false.</param>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden settings are taken out of the parent's children so a rebuilt tree stops
                // showing them; visible ones are added at most once.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this item and skips a second add.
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
            public override void ShowUI(UnityEngine.Rect rect)
            {
                var name = ObjectNames.NicifyVariableName(Name);
                // The dropdown starts from the parent's current component, and the pick is written
                // back through Value on every draw, even when nothing changed.
                Enum value = Parent.OpacityChannelComponent;
                value = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), value);
                Value = (Pelretor.EColorComponent)value;
            }
        }


        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorDisplacementCasterSettings Parent { get; set; }
            public Pelretor.EDitherPatterns Value
            {
                get
                {
                    return Parent.DitherType;
                }

                set
                {
                    var hasChanged = Parent.DitherType != value;
                    Parent.DitherType = value;
                    // Raised on every assignment, even when the pattern is the same as before.
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EDitherPatterns DefaultValue { get; set; }
            /// <summary>
            /// Built anew on each read from the enum's declared members.
            /// </summary>
            public System.Array EnumValues { get { return System.Enum.GetValues(typeof(Pelretor.EDitherPatterns)); } }

            public PelretorDitherTypeEx() : base("DitherType")
            {
                Type = "enum";
                HelpText = "The type of dithering to use when creating the output object.";
                TypeOverride = "";
                DefaultValue = Pelretor.EDitherPatterns.FloydSteinberg;
                // Unlike the opacity property, visibility here is not read from JSON, so it is
                // true after construction.
                Visible = true;
            }


        }


    }
}
