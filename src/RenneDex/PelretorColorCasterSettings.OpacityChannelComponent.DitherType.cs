/*
 * Defines two setting properties nested in the color-caster settings: one picks which color
 * component of the opacity channel is read as opacity, and the other picks the dither pattern. The
 * opacity property takes its Visible flag from JSON passed to its constructor and can write that
 * flag back with SaveJson. CreateUI adds it to or removes it from a tree-view parent depending on
 * visibility, and ShowUI draws an enum drop-down whose result is stored through Value. The dither
 * property's Value reads and writes DitherType on its Parent settings object and raises a change
 * notification on each set.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine.SceneManagement;

using Newtonsoft.Json.Linq;

using Pelretor;

namespace RenneDex
{
    /// <summary>
    /// PelretorSettings class for the Pelretor ColorCaster processing type
    ///
    /// This class contains all configurable options for the corresponding processing type and
    /// implements the necessary UI and JSON serialization/deserialization methods.
    /// </summary>
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        //
        // ====================================================================================
        //
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty

        {
            public PelretorOpacityChannelComponentEx(dynamic jsonData)
                : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";
                DefaultValue = EColorComponent.Red;

                // Visible is true unless the JSON has a Visible key. For example, {"Visible":
                // false} hides the property, while null jsonData or a missing key leaves it
                // visible.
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
            /// Returns a deep copy of this PelretorOpacityChannelComponentEx object;
            /// </summary>
            public PelretorOpacityChannelComponentEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so reference-typed members such as
                // TreeView are shared between the copy and the original.
                return (PelretorOpacityChannelComponentEx)MemberwiseClone();
            }

            /// <summary>
            /// Only the Visible flag is written; the selected component is not part of the returned
            /// object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic data = new JObject();

                data.Visible = Visible;

                return (JObject)data;
            }

            /// <summary>
            /// Getter / setter for the Editor TreeView that stores a reference to this setting.
            ///
            /// The TreeView reference is required by the <see cref="ShowUI(Rect)"/> method to
            /// asynchronously being able to update the TreeView when a setting change requires
            /// changes to table layout (visible settings, etc).
            /// </summary>
            public TreeView? TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem,
                                 bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden properties are detached from the parent only if they are already its
                // children, unless createInvisibleTreeViewItems forces them into the tree.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this item and does not add it a second time.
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
                // Draw label
                string label = ObjectNames.NicifyVariableName(Name);

                // Draw control
                Enum value = Parent.OpacityChannelComponent;

                // EnumPopup returns the current value when nothing is picked, so Value is assigned
                // on every draw, not only on edits.
                value = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), value);

                // Set final value if changed
                Value = (EColorComponent)value;
            }
        }
        //
        // ====================================================================================
        //
        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorColorCasterSettings Parent { get; set; } = default!;

            public EDitherPatterns Value {
                // Value has no storage of its own and forwards to Parent.DitherType, so Parent
                // must be assigned before any read or write, because `default!` leaves it null.
                get => Parent.DitherType;
                set {
                    Parent.DitherType = value;
                    // The notification fires on every assignment, even when the new pattern equals
                    // the old one.
                    OnPropertyChanged("Value");
                }
            }
            public EDitherPatterns DefaultValue { get; set; }

            public Array EnumValues {
                // Enum.GetValues builds a new array on each read.
                get => Enum.GetValues(typeof(EDitherPatterns));
            }

            public PelretorDitherTypeEx()
                : base("DitherType")
            {
                Type = "enum";
                HelpText = "The type of dithering to use when creating the output object.";
                TypeOverride = "";
                // Only DefaultValue is set here; the constructor does not touch Parent.DitherType.
                DefaultValue = EDitherPatterns.FloydSteinberg;

                Visible = true;
            }
        }

    }
}
