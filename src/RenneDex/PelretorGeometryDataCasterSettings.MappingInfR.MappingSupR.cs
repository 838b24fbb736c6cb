/*
 * Holds two setting entries for the bounds of the field-value mapping onto the image range. The
 * upper-bound entry keeps no number of its own: its Value reads and writes Parent.MappingSupR. The
 * lower-bound entry's slider starts from Parent.MappingInfR. CreateUI attaches an entry to a tree
 * item, ShowUI draws it as a slider, and SaveJson stores its display settings.
 */
namespace RenneDex
{
    using System.Collections.Generic;
    using UnityEditor;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingInfREx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }
            public PelretorMappingInfREx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so reference-typed members such as
                // Parent and TreeView point to the same objects in the copy.
                return (PelretorMappingInfREx)this.MemberwiseClone();
            }
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                // Because this is declared dynamic, each assignment below adds a JSON property of
                // that name. Only the four display settings are written, not Value itself.
                dynamic json = new Newtonsoft.Json.Linq.JObject();
                json.Visible = this.Visible;
                json.MinValue = this.MinValue;
                json.MaxValue = this.MaxValue;
                json.TicksFrequencyValue = this.TicksFrequencyValue;
                return json;
            }
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // A hidden entry is removed from the parent unless invisible rows were requested.
                // Otherwise the entry is attached once.
                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // A null children list means the parent has no rows yet. AddChild fills it, so
                    // the Contains check below then finds the entry and skips a second add.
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
                // This turns the name into a label, so "MappingSupR" would become "Mapping Sup R".
                string displayName = ObjectNames.NicifyVariableName(Name);

                var prevValue = Parent.MappingInfR;   // Get from neutral internal value
                // The slider clamps input to MinValue..MaxValue. Its result is assigned to Value
                // on each call, even when the user made no change.
                var curValue = EditorGUI.Slider(rect, new GUIContent(displayName, HelpText), prevValue, MinValue, MaxValue);

                Value = curValue;
            }
        }

        public partial class PelretorMappingSupREx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent { get; set; }
            /// <summary>
            /// This proxies Parent.MappingSupR, so Parent must be set before Value is read or
            /// written. The setter also raises a "Value" change notification.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.MappingSupR;
                }
                set
                {
                    bool isChanged = Parent.MappingSupR != value;
                    Parent.MappingSupR = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            /// <summary>
            /// The base name "MappingSupR" matches the parent member this entry edits. The default
            /// of 1.0 maps a field value of 1 to image value 1, and the slider range runs from
            /// -1000 to 1000 with 0.1 ticks.
            /// </summary>
            public PelretorMappingSupREx() : base("MappingSupR")
            {
                Type = "real";
                HelpText = "The Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                TypeOverride = "";
                DefaultValue = 1.0f;
                MinValue = -1000.0f;
                MaxValue = 1000.0f;
                DefaultMinValue = -1000.0f;
                DefaultMaxValue = 1000.0f;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
        }
    }
}
