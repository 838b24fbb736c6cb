/*
 * Editor property objects for the geometry data caster settings, each registered as a TreeView
 * item and drawn as a float slider. CreateUI attaches or detaches the item from its parent
 * depending on visibility, and ShowUI later draws it, reading the parent settings' field and
 * writing the slider result back through Value. The MappingSupB property keeps no value of its
 * own: its Value reads and writes the parent's MappingSupB field, so Parent must be assigned
 * before Value is used. SaveJson stores only visibility, limits and tick step, not the current or
 * default value.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    /// <summary>
    /// The settings class for GeometryDataCasterSettings.
    /// </summary>
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        /// <summary>
        /// The property "MappingInfB" of the settings class GeometryDataCasterSettings.
        /// </summary>
        public partial class PelretorMappingInfBEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Resets this property to its default.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// Make a copy.
            /// </summary>
            public PelretorMappingInfBEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as TreeView
                // still point to the same objects as the original.
                return (PelretorMappingInfBEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves this to Json object.
            /// </summary>
            public JObject SaveJson()
            {
                // With a dynamic JObject, each member assignment below creates a JSON property of
                // that name holding the assigned number or bool.
                dynamic writer = new JObject();
                writer.Visible = this.Visible;
                writer.MinValue = this.MinValue;
                writer.MaxValue = this.MaxValue;
                writer.TicksFrequencyValue = this.TicksFrequencyValue;

                return (JObject)writer;
            }

            /// <summary>
            /// The treeview that this UI element will be placed in.
            /// </summary>
            public TreeView TreeView
            {
                get;
                set;
            }

            /// <summary>
            /// Create UI for this setting so that it is shown in the provided TreeView control.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // The item is kept only if it is visible or invisible items were requested;
                // otherwise any earlier entry is taken out of the parent's children.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // Loose any invisible view property that could have been in the list, it will be re-added at save if needed.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // If the parent has no child list yet, AddChild creates it and adds this item,
                    // so the Contains check below finds it and no duplicate is added.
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

            /// <summary>
            /// Show UI.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from the value stored on the parent settings, not from a copy
                // held here.
                float value = Parent.MappingInfB;
                value = EditorGUI.Slider(rect, new GUIContent(name, this.HelpText), value, MinValue, MaxValue);
                // The slider result is assigned back on every draw, whether or not the user moved
                // it.
                this.Value = value;
            }
        }
        /// <summary>
        /// The property "MappingSupB" of the settings class GeometryDataCasterSettings.
        /// </summary>
        public partial class PelretorMappingSupBEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The parent 
            /// </summary>
            public PelretorGeometryDataCasterSettings Parent
            {
                get;
                set;
            }

            public float Value
            {
                get
                {
                    // Reads straight through to the parent settings object, so a null Parent
                    // throws here.
                    return Parent.MappingSupB;
                }
                set
                {
                    bool changed = Parent.MappingSupB != value;
                    Parent.MappingSupB = value;
                    // The change notification is raised on every assignment, even when the new
                    // value equals the old one.
                    OnPropertyChanged(nameof(Value));
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            /// <summary>
            /// The name passed to the base becomes the Name used for the slider label and
            /// identification.
            /// </summary>
            public PelretorMappingSupBEx() : base("MappingSupB")
            {

                this.Type = "real";
                this.HelpText = "The Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                this.TypeOverride = ""; // Show all enum values available, no type override.
                // Default 1 lies inside the -1000 to 1000 limits; DefaultMinValue and
                // DefaultMaxValue hold the same pair as the starting limits.
                this.DefaultValue = 1f;
                this.MinValue = -1000f;
                this.MaxValue = 1000f;
                this.DefaultMinValue = -1000f;
                this.DefaultMaxValue = 1000f;
                // Tick frequency of 0.1 is saved to JSON with the limits.
                this.TicksFrequencyValue = 0.1f;
                this.Visible = true;
            }
        }
    }
}
