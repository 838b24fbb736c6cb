/*
 * Defines the editor-side property objects for two settings of a geometry data caster. The mapping
 * layer index property can be reset to its default, shallow-copied, saved to JSON, attached to or
 * detached from a tree view parent, and drawn as an integer slider. The real-valued minimum
 * property holds no value of its own: it reads and writes its owning settings object's
 * MappingInfR. Its constructor fills in the display type, help text, range, default and tick step.
 */
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingLayerIndexEx : PelretorSettingsProperty
        {

            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }

            public PelretorMappingLayerIndexEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares its Parent and TreeView
                // references with the original.
                return (PelretorMappingLayerIndexEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();

                // Only visibility and slider bounds are written, not the current value, so a saved
                // object has the keys Visible, MinValue, MaxValue and TicksFrequencyValue.
                jsonObject.Visible = this.Visible;
                jsonObject.MinValue = this.MinValue;
                jsonObject.MaxValue = this.MaxValue;
                jsonObject.TicksFrequencyValue = this.TicksFrequencyValue;

                return jsonObject;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView
            {
                get;
                set;
            }
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden property is detached from its parent unless invisible items were
                // requested.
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
                        // AddChild creates the children list, so the Contains check below then
                        // finds this item and skips a second add.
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
                string name = UnityEditor.ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from the parent's current index each time it is drawn, so
                // changes made elsewhere show up.
                var intSliderValue = Parent.MappingLayerIndex;
                // IntSlider keeps the edited value within MinValue to MaxValue.
                intSliderValue = UnityEditor.EditorGUI.IntSlider(rect, new GUIContent(name, this.HelpText), intSliderValue, MinValue, MaxValue);
                this.Value = intSliderValue;
            }
        }

        public partial class PelretorMappingInfREx : PelretorSettingsProperty
        {

            public PelretorGeometryDataCasterSettings Parent { get; set; }
            /// <summary>
            /// The setter writes straight into the parent, so Parent must be set before Value is
            /// used.
            /// </summary>
            public Single Value { get { return this.Parent.MappingInfR; } set { bool changed = (this.Parent.MappingInfR != value); this.Parent.MappingInfR = value; this.OnPropertyChanged("Value"); } }
            public Single DefaultValue { get; set; }
            public Single MinValue { get; set; }
            public Single MaxValue { get; set; }
            public Single DefaultMinValue { get; set; }
            public Single DefaultMaxValue { get; set; }
            public Single TicksFrequencyValue { get; set; }

            public PelretorMappingInfREx() : base(nameof(MappingInfR))
            {
                this.Type = "real";
                this.HelpText = "The inferior/minimum value of field values to map onto the image data range (0->1). The minimum value will be represented by 0 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                this.TypeOverride = "";
                this.DefaultValue = 0;
                // Fields map onto the range -1000 to 1000, starting at 0, with a tick step of 0.1.
                this.MinValue = -1000;
                this.MaxValue = 1000;
                this.DefaultMinValue = -1000;
                this.DefaultMaxValue = 1000;
                this.TicksFrequencyValue = 0.1f;
                this.Visible = true;
            }
        }
    }
}
