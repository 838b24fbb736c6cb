/*
 * Defines two editor settings properties for compute-caster settings: one draws a dilation value
 * as an integer slider, and the other holds a multisampling flag that is stored on the parent
 * settings object. Each property can be reset to its DefaultValue, copied with MemberwiseClone,
 * and written to a JObject, and the multisampling property can also be built from one. CreateUI
 * adds the dilation property to a tree view parent or removes it, based on its visibility.
 */
using Newtonsoft.Json.Linq;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        /// <summary>
		/// Sets the max number of texels to dilate around a chart in UV space.
		/// </summary>
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public new PelretorDilationEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares reference-typed
                // members such as TreeView with the original.
                return (PelretorDilationEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility, the slider bounds and the tick frequency are written, so the
                // current value is not part of the saved object.
                dynamic jsonData = new JObject();
                jsonData.Visible = this.Visible;
                jsonData.MinValue = this.MinValue;
                jsonData.MaxValue = this.MaxValue;
                jsonData.TicksFrequencyValue = this.TicksFrequencyValue;
                return jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    //If createInvisibleTreeViewItems is not set and Visible is false,
                    //check if current tree view item exists in treeViewParentItem, and if so remove it.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    //Add item
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list, so the Contains check below then
                        // finds this item and does not add it a second time.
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
                string displayName = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's Dilation, and its result is written back
                // through Value on every draw, even when the user changes nothing.
                int value = Parent.Dilation;

                value = EditorGUI.IntSlider(rect, new GUIContent(displayName, this.HelpText), value, this.MinValue, this.MaxValue);

                this.Value = value;
            }
        }

        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public PelretorComputeCasterSettings Parent { get; set; }

            public bool Value
            {
                get
                {
                    // Value holds no state of its own and reads and writes UseMultisampling on
                    // Parent, so Parent must be set before Value is used.
                    return this.Parent.UseMultisampling;
                }
                set
                {
                    //Update target.
                    Parent.UseMultisampling = value;

                    //Hook up event invoke
                    OnPropertyChanged(nameof(Value));
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorUseMultisamplingEx()
                : base("UseMultisampling")
            {
                this.Type = "bool";
                this.HelpText = "Enable or disable multisampling.";
                this.TypeOverride = "";

                this.DefaultValue = true;
                this.Visible = true;
            }

            public PelretorUseMultisamplingEx(dynamic jsonData)
                : base("UseMultisampling")
            {
                this.Type = "bool";
                this.HelpText = "Enable or disable multisampling.";
                this.TypeOverride = "";

                this.DefaultValue = true;

                // GetValue returns null for a missing key, so null JSON or JSON without Visible
                // leaves the item visible, as the parameterless constructor does.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                // Reset goes through the setter, so it also updates Parent and raises the change
                // notification.
                this.Value = this.DefaultValue;
            }

            public new PelretorUseMultisamplingEx DeepCopy()
            {
                return (PelretorUseMultisamplingEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = this.Visible;
                // Only visibility is saved, because the flag itself lives on Parent.
                return jsonData;
            }

            public TreeView TreeView { get; set; }
        }
    }
}
