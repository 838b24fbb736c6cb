/*
 * Nested setting properties describe the width and height of textures baked for output materials.
 * Each property keeps its own slider limits and visibility, while the texture size itself lives on
 * the parent settings object, which the height property's Value reads and writes directly.
 * CreateUI places a property into a settings tree, ShowUI draws it as an integer slider, and
 * SaveJson stores limits and visibility but not the current size.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using RenneDex;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
    {
        public partial class PelretorTextureWidthEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Restores only the size to DefaultValue; slider limits and visibility keep their
            /// current values.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so Parent and TreeView are shared with the
            /// original and the copy still edits the same parent settings.
            /// </summary>
            public PelretorTextureWidthEx DeepCopy()
            {
                return (PelretorTextureWidthEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // dynamic lets each JSON property be assigned by name; the current size is not
                // written.
                dynamic json = new JObject();
                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;

                return json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden properties are removed from the tree unless invisible items were
                // requested, so rebuilding after Visible turns false drops the row.
                if (!createInvisibleTreeViewItems && Visible == false)
                {
                    if (treeViewParentItem.children != null
                        && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                // Stops the same property from being added twice when CreateUI runs again on a
                // parent that already holds it.
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string displayName = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's stored width, and the result is written back
                // through Value on each call, even when unchanged.
                int value = Parent.TextureWidth;
                value = EditorGUI.IntSlider(rect, new GUIContent(displayName, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }

        public partial class PelretorTextureHeightEx : PelretorSettingsProperty
        {
            public PelretorMappingImageOutputMaterialSettings Parent { get; set; }

            public new int Value
            {
                get
                {
                    return Parent.TextureHeight;
                }
                set
                {
                    bool differ = Parent.TextureHeight != value;
                    Parent.TextureHeight = value;
                    // The change notification is raised on every set, whether or not the height
                    // actually changed.
                    OnPropertyChanged("Value");
                }
            }
            public new int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            public PelretorTextureHeightEx() : base("TextureHeight")
            {
                // The slider runs from 0 to 16384 with ticks every 256, so the default of 1024
                // sits four tick steps above 0.
                Type = "uint";
                HelpText = "The height of the texture of the output mapping image.";
                TypeOverride = "";
                DefaultValue = 1024;
                MinValue = 0;
                MaxValue = 16384;
                DefaultMinValue = 0;
                DefaultMaxValue = 16384;
                TicksFrequencyValue = 256;
                Visible = true;
            }
        }
    }
}
