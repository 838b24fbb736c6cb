/*
 * Defines two nested settings properties of the flipbook settings: a number-of-views slider and
 * the X component of the first view's direction. The views property puts itself into an editor
 * tree view under a parent item, draws an integer slider seeded from Parent.NumberOfViews, and
 * saves only its visibility, limits and tick step as JSON. The direction property keeps its value
 * on Parent, so Parent must be assigned before Value is read or written.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorNumberOfViewsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Goes through the Value setter rather than a field, so whatever that setter does also
            /// runs on reset.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorNumberOfViewsEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares its Parent and TreeView
                // references with the original.
                return (PelretorNumberOfViewsEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // The current value is not written here. The dynamic JObject turns each member
                // assignment into a named JSON property.
                dynamic json = new JObject();
                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;
                return json;
            }

            public TreeView TreeView
            {
                get; set;
            }



            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;


                // When hidden items are not wanted, an invisible item is detached from the parent,
                // so rebuilding after Visible turns false drops its row.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if ((treeViewParentItem.children != null) && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }


                // AddChild creates the missing list, so the Contains check below then finds this
                // item and does not add it twice.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);
                var value = Parent.NumberOfViews;
                value = EditorGUI.IntSlider(rect, new GUIContent(label, this.HelpText), value, MinValue, MaxValue);
                // Written back on every call, even when the slider did not move.
                Value = value;
            }
        }


        public partial class PelretorViewDirectionXEx : PelretorSettingsProperty
        {
            public float Value
            {
                get
                {
                    return Parent.ViewDirectionX;
                }
                set
                {
                    // Throws if Parent is null; listeners are notified only after the parent holds
                    // the new value.
                    Parent.ViewDirectionX = value;
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            public PelretorFlipbookSettings Parent { get; set; }



            public PelretorViewDirectionXEx() : base("ViewDirectionX")
            {
                Type = "real";
                HelpText = "The X component of the ViewDirection vector. The ViewDirection determines the direction of the first view. The rest of the views are uniformly distributed around the scene rotated around the up-vector. The resulting billboard will be oriented in the negative view direction.";
                TypeOverride = "";
                DefaultValue = 1.0f;
                MinValue = -1.0f;
                MaxValue = 1.0f;
                DefaultMinValue = -1.0f;
                DefaultMaxValue = 1.0f;
                // A step of 0.1 over the range -1 to 1 gives 20 intervals.
                TicksFrequencyValue = 0.10f;
                Visible = true;
            }
        }
    }
}
