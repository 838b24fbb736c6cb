/*
 * Holds the Y and Z view-direction components as settings objects that read and write their values
 * straight through to the owning PelretorFlipbookSettings via Parent. Each item gets its range and
 * help text in its constructor, can be reset to its default, cloned, and serialised. CreateUI adds
 * it to, or removes it from, a settings tree, and ShowUI then draws a slider whose result is
 * stored back on Parent.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex {

    public partial class PelretorFlipbookSettings : PelretorSettings {

        //================================================================================================
        public partial class PelretorViewDirectionYEx : PelretorSettingsProperty {
            /// <summary>
            /// Because Value writes through to Parent, a reset changes the parent's component,
            /// which is 0 for Z.
            /// </summary>
            public override void Reset() {
                Value = DefaultValue;
            }

            public PelretorViewDirectionYEx DeepCopy() {
                // MemberwiseClone is shallow, so the copy still points at the same Parent and
                // TreeView objects.
                return (PelretorViewDirectionYEx)this.MemberwiseClone();
            }

            public JObject SaveJson() {
                // With dynamic, each assignment below adds a JSON property of the same name; the
                // current Value itself is not written.
                dynamic jsonObject = new JObject();

                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;

                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI( TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems ) {
                TreeView = treeView;

                // A hidden item is pulled out of the tree unless the caller asks for invisible
                // items too.
                if( !createInvisibleTreeViewItems && !Visible ) {
                    if( treeViewParentItem.children != null && treeViewParentItem.children.Contains( this ) ) {
                        treeViewParentItem.children.Remove( this );
                    }
                }
                else {
                    // AddChild creates the children list when it is null, so the Contains check
                    // that follows finds the item and calling CreateUI again never adds a second
                    // entry.
                    if( treeViewParentItem.children == null ) {
                        treeViewParentItem.AddChild( this );
                    }
                    if( !treeViewParentItem.children.Contains( this ) ) {
                        treeViewParentItem.AddChild( this );
                    }
                }
            }

            public override void ShowUI( Rect rect ) {
                // NicifyVariableName turns "ViewDirectionY" into the label "View Direction Y".
                string propertyLabelText = ObjectNames.NicifyVariableName( Name );

                float tempValue = Parent.ViewDirectionY;
                // The slider clamps input to MinValue..MaxValue, so for Z a typed 1.5 becomes 1.
                tempValue = EditorGUI.Slider( rect, new GUIContent( propertyLabelText, HelpText ), tempValue, MinValue, MaxValue );
                Value = tempValue;
            }
        }

        //================================================================================================
        public partial class PelretorViewDirectionZEx : PelretorSettingsProperty {
            public PelretorFlipbookSettings Parent { get; set; }

            public float Value {
                get
                {
                    return Parent.ViewDirectionZ;
                }
                set
                {
                    // The setter writes to Parent and raises "Value" even when the new value
                    // equals the old one.
                    bool hasChanges = Parent.ViewDirectionZ != value;
                    Parent.ViewDirectionZ = value;
                    OnPropertyChanged( "Value" );
                }
            }

            public float DefaultValue { get; set; }

            public float MinValue { get; set; }

            public float MaxValue { get; set; }

            public float DefaultMinValue { get; set; }

            public float DefaultMaxValue { get; set; }

            public float TicksFrequencyValue { get; set; }

            public PelretorViewDirectionZEx()
                : base( "ViewDirectionZ") {
                Type = "real";
                HelpText = "The Z component of the ViewDirection vector. The ViewDirection determines the direction of the first view. The rest of the views are uniformly distributed around the scene rotated around the up-vector. The resulting billboard will be oriented in the negative view direction.";
                TypeOverride = "";
                // The default of 0 lies inside the -1 to 1 range, and the 0.1 tick spacing gives
                // 20 steps across it.
                DefaultValue = 0.0f;
                MinValue = -1.0f;
                MaxValue = 1.0f;

                DefaultMinValue = -1.0f;
                DefaultMaxValue = 1.0f;

                TicksFrequencyValue = 0.1f;

                Visible = true;
            }
        }
    }
}
