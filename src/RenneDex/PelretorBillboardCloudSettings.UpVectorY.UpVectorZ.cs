/*
 * Defines two nested setting entries of the billboard-cloud settings that edit the parent's
 * up-vector Y and Z components. The Y entry joins or leaves an IMGUI tree view depending on
 * visibility, draws a slider that starts from the parent's UpVectorY, and can be reset,
 * shallow-copied or saved to JSON. The Z entry keeps its value in the parent's UpVectorZ and gets
 * its range, defaults and help text in its constructor.
 */
namespace RenneDex {
    using System;
    using System.Collections.Generic;
    using UnityEditor;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using Newtonsoft.Json.Linq;

    public partial class PelretorBillboardCloudSettings : PelretorSettings {
        public partial class PelretorUpVectorYEx : PelretorSettingsProperty {
            /// <summary>
            /// Restores the configured default by assigning it through the Value property.
            /// </summary>
            public override void Reset() {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone is shallow, so reference members such as TreeView are shared with
            /// the copy.
            /// </summary>
            public PelretorBillboardCloudSettings.PelretorUpVectorYEx DeepCopy()
                => (PelretorBillboardCloudSettings.PelretorUpVectorYEx)this.MemberwiseClone();

            /// <summary>
            /// Writes visibility, range and tick frequency; the current value is not among the
            /// saved properties.
            /// </summary>
            public JObject SaveJson() {
                // Through dynamic, each member assignment adds a JSON property with that name,
                // such as "MinValue".
                dynamic jObject = new JObject();
                jObject.Visible = this.Visible;
                jObject.MinValue = MinValue;
                jObject.MaxValue = MaxValue;
                jObject.TicksFrequencyValue = TicksFrequencyValue;
                return (JObject)jObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems) {
                TreeView = treeView;
                if (createInvisibleTreeViewItems || Visible == true) {
                    // AddChild creates the list when it is null, so the Contains check below then
                    // finds the item and does not add it twice.
                    if (treeViewParentItem.children == null) {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this)) {
                        treeViewParentItem.AddChild(this);
                    }
                } else {
                    // The null check avoids calling Contains on a parent with no child list.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this)) {
                        treeViewParentItem.children.Remove(this);
                    }
                }
            }
            
            public override void ShowUI(Rect rect) {
                var label = ObjectNames.NicifyVariableName(Name);

                var axis = Parent.UpVectorY;
                axis = EditorGUI.Slider(rect, new GUIContent(label, HelpText), axis, MinValue, MaxValue);
                // The slider result is assigned on every draw, even when unchanged.
                Value = axis;              
            }
        }

        public partial class PelretorUpVectorZEx : PelretorSettingsProperty {
            public PelretorBillboardCloudSettings Parent { get; set; }
            /// <summary>
            /// Every assignment writes the parent field and raises a "Value" notification, whether
            /// or not the value differs.
            /// </summary>
            public float Value { get { return Parent.UpVectorZ; } set { var hasChanged = Parent.UpVectorZ != value; Parent.UpVectorZ = value; OnPropertyChanged("Value"); } }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorUpVectorZEx() : base("UpVectorZ") {
                Type = "real";
                HelpText = "The UpVector used in the Billboard Cloud Processor. Set this if the input scene has an up vector other than Y+. If FavorVerticalPlanes is enabled, the UpVector determines verticality.";
                TypeOverride = "";
                DefaultValue = 0f;
                // A range of -1 to 1 with 0.1 ticks gives 21 tick positions, with the default 0 in
                // the middle.
                MinValue = -1f;
                MaxValue = 1f;
                DefaultMinValue = -1f;
                DefaultMaxValue = 1f;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
        }
    }
}
