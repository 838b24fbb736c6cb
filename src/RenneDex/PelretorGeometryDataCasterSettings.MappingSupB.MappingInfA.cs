/*
 * Defines two setting properties nested in the caster settings: one for the upper bound of the
 * image mapping (MappingSupB) and one for the lower bound (MappingInfA). The first resets to its
 * default, copies itself, saves its range to JSON, draws itself as a slider and adds itself to or
 * removes itself from a tree view. The second sets its defaults in its constructor and keeps no
 * value of its own, forwarding reads and writes to its parent settings object.
 */
using System;
using UnityEditor;
using Pelretor;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEditor.SceneManagement;
using UnityEditor.Events;
using UnityEngine.SceneManagement;
using UnityEditor.IMGUI.Controls;
using UnityEditorInternal;
using UnityEngine.Scripting;
using System.Runtime.CompilerServices;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        #region MappingSup

        public partial class PelretorMappingSupBEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorMappingSupBEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares its Parent and TreeView
                // references with the original.
                return (PelretorMappingSupBEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Writes this property to a json object.
            /// </summary>
            /// <returns>Json object.</returns>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                // Through dynamic, each assignment below adds a JSON property with the same name;
                // the current value and the default are not written.
                dynamic json = new Newtonsoft.Json.Linq.JObject();

                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;

                return json;
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's stored MappingSupB, not from a field on this
                // property.
                float tempValue = Parent.MappingSupB;
                // EditorGUI.Slider returns the edited value within MinValue..MaxValue, and that
                // value is written back on every draw.
                tempValue = EditorGUI.Slider(rect, new GUIContent(label, HelpText), tempValue, MinValue, MaxValue);
                Value = tempValue;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Is this property supposed to be hidden?
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    // Remove hide item if it already exist
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                }
                else
                {
                    // When children is null, this first AddChild creates the list and adds the
                    // item, so the Contains check below then finds it and does not add it twice.
                    if (treeViewParentItem.children == null)
                        treeViewParentItem.AddChild(this);

                    // Add property display item if it is missing
                    if (treeViewParentItem.children.Contains(this) == false)
                        treeViewParentItem.AddChild(this);
                }
            }
        }

        public partial class PelretorMappingInfAEx : PelretorSettingsProperty
        {
            public PelretorMappingInfAEx() : base("MappingInfA")
            {
                this.Type = "real";
                this.HelpText = "Property the inferior/minimum value of field values to map onto the image data range (0->1). The minimum value will be represented by 0 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                this.TypeOverride = "";
                // The default of 0 sits inside the range -1000 to 1000, and both range bounds
                // match their reset defaults.
                this.DefaultValue = 0.0f;
                this.MinValue = -1000.0f;
                this.MaxValue = 1000.0f;
                this.DefaultMinValue = -1000.0f;
                this.DefaultMaxValue = 1000.0f;
                this.TicksFrequencyValue = 0.1f;
                this.Visible = true;
            }

            public PelretorGeometryDataCasterSettings Parent { get; set; }

            public float Value
            {
                // Value is never stored here, so Parent must be set before Value is read or
                // written, or the access throws a NullReferenceException.
                get => this.Parent.MappingInfA;
                set
                {
                    this.Parent.MappingInfA = value;

                    // The notification fires after the parent field is updated, so listeners read
                    // the new value.
                    this.OnPropertyChanged(nameof(this.Value));
                }
            }

            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }

        #endregion
    }
}
