/*
 * Defines two settings entries for the mapping image settings: a slider for the automatic texture
 * size multiplier and a toggle for forcing power-of-two texture sizes. Both are tree view items
 * whose current value is kept on the parent settings object, and each entry reads and writes that
 * value through the parent. An entry's own JSON holds only its visibility, plus the slider range
 * for the multiplier.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        public partial class PelretorAutomaticTextureSizeMultiplierEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Assigns through the Value property, so the reset goes wherever that setter
                // stores the value.
                Value = DefaultValue;
            }

            public PelretorAutomaticTextureSizeMultiplierEx DeepCopy()
            {
                // The copy is shallow, so the clone shares the same Parent and TreeView references
                // as the original.
                return (PelretorAutomaticTextureSizeMultiplierEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Saves visibility and the slider's minimum, maximum and tick spacing, but not the
            /// multiplier itself, which lives on the parent.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                jsonData.MinValue = MinValue;
                jsonData.MaxValue = MaxValue;
                jsonData.TicksFrequencyValue = TicksFrequencyValue;
                return jsonData;
            }

            /// <summary>
            /// Hides the base class's TreeView member, so code that uses the base type does not see
            /// this property.
            /// </summary>
            public new TreeView TreeView
            {
                get;
                set;
            }

            /// <summary>
            /// Attaches this entry under the parent item when it is visible or invisible items are
            /// requested, and detaches it otherwise; calling this again does not add a duplicate.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    // The parent's children list can still be null if nothing has been added yet.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // After this add, the Contains check below finds the entry, so it is not
                        // added a second time.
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
                var label = ObjectNames.NicifyVariableName(this.Name);
                // Reads the value straight from the parent object, so the slider shows the stored
                // value.
                var currentValue = this.Parent.AutomaticTextureSizeMultiplier;
                var value = EditorGUI.Slider(rect, new GUIContent(label, this.HelpText), currentValue, this.MinValue, this.MaxValue);
                // Writes the slider result back every time the UI is drawn, even when the user
                // changed nothing.
                this.Value = value;
            }
        }

        public partial class PelretorForcePower2TextureEx : PelretorSettingsProperty
        {
            public PelretorMappingImageSettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    // Parent must be set before Value is read or written, and before Reset is
                    // called.
                    return this.Parent.ForcePower2Texture;
                }

                set
                {
                    this.Parent.ForcePower2Texture = value;
                    this.OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorForcePower2TextureEx() : base("ForcePower2Texture")
            {
                this.Type = "bool";
                this.HelpText = "If automatic_texture_size is enabled, then force the texture sizes to be a power of 2.";
                this.TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Visible defaults to true when jsonData is null or has no Visible key.
            /// </summary>
            public PelretorForcePower2TextureEx(dynamic jsonData) : base("ForcePower2Texture")
            {
                this.Type = "bool";
                this.HelpText = "If automatic_texture_size is enabled, then force the texture sizes to be a power of 2.";
                this.TypeOverride = "";
                DefaultValue = false;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorForcePower2TextureEx DeepCopy()
            {
                return (PelretorForcePower2TextureEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                // Only visibility is saved; the flag itself is stored on the parent.
                jsonData.Visible = Visible;
                return jsonData;
            }

            public new TreeView TreeView
            {
                get;
                set;
            }
        }
    }
}
