/*
 * Wraps single flipbook options so an editor tree can show and edit them, with each wrapper
 * reading and writing a field on its Parent settings object. A wrapper can restore its default, be
 * cloned, save its visibility, limits and tick step as JSON, and attach itself to a tree view
 * item. The view direction Z wrapper draws a clamped slider and writes the result back through
 * Value. The up vector X wrapper forwards Value to Parent.UpVectorX and raises a change
 * notification on each set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using UnityEditor.IMGUI.Controls;
using UnityEditor.SceneManagement;
using UnityEditor;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorViewDirectionZEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // This assigns through Value rather than the parent field directly, so the write
                // goes through the property's setter.
                Value = DefaultValue;
            }

            public PelretorViewDirectionZEx DeepCopy()
            {
                // MemberwiseClone is shallow, so reference-type members such as TreeView are
                // shared with the original rather than copied.
                return (PelretorViewDirectionZEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // The JSON holds visibility, limits and tick frequency only, not the current
                // value.
                dynamic propertyObject = new JObject();

                propertyObject.Visible = Visible;
                propertyObject.MinValue = MinValue;
                propertyObject.MaxValue = MaxValue;
                propertyObject.TicksFrequencyValue = TicksFrequencyValue;

                return propertyObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // When hidden rows are not wanted, an invisible option is taken out of its parent,
                // so a rebuild after Visible turns false drops the row.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // Here AddChild creates the missing list, so the Contains check below finds the
                // item and it is not added twice.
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
                // For example, "UpVectorX" becomes "Up Vector X".
                string nicePropertyName = ObjectNames.NicifyVariableName(Name);

                var currentValue = Parent.ViewDirectionZ;
                // The slider starts from the parent's live field and clamps the result to
                // MinValue..MaxValue.
                currentValue = EditorGUI.Slider(rect, new GUIContent(nicePropertyName, HelpText), currentValue, MinValue, MaxValue);

                // This writes back on every ShowUI call, even when the slider was not moved.
                Value = currentValue;
            }
        }

        public partial class PelretorUpVectorXEx : PelretorSettingsProperty
        {
            public PelretorFlipbookSettings Parent { get; set; }
            public float Value
            {
                get
                {
                    return Parent.UpVectorX;
                }

                set
                {
                    Parent.UpVectorX = value;
                    // The notification is raised on every set, including when the new value equals
                    // the old one.
                    OnPropertyChanged(nameof(Value));
                }
            }

            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorUpVectorXEx() : base(nameof(UpVectorX))
            {
                Type = "real";
                HelpText = "The views are rotated around the up vector and the rendered images are oriented with the up vector.";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = -1;
                MaxValue = 1;
                DefaultMinValue = -1;
                DefaultMaxValue = 1;
                // With the -1..1 range, a step of 0.1 gives 20 ticks.
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
        }

    }
}
