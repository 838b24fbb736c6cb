/*
 * Defines two reduction settings, material importance and texture importance, as nested properties
 * of PelretorReductionSettings. The texture property has no value field of its own: its Value
 * reads and writes the parent's TextureImportance. The material property's slider also starts from
 * the parent's MaterialImportance. Each property keeps a default and a min/max range, can be reset
 * to its default, can be shallow-copied, and saves its display settings to JSON. The material
 * property adds itself to a tree view under a parent item and is then drawn as a slider.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        #region Custom classes
        public partial class PelretorMaterialImportanceEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Restores only the current value; a MinValue or MaxValue changed earlier keeps
                // its range.
                Value = DefaultValue;
            }
            public PelretorMaterialImportanceEx DeepCopy()
            {
                // The copy is shallow, so reference members such as TreeView are shared with the
                // original.
                return (PelretorMaterialImportanceEx)MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Assigning properties on a dynamic JObject creates JSON keys with those names.
                // Value and DefaultValue are not written, only visibility, range and tick
                // settings.
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;
                return jsonObject;
            }
            public TreeView TreeView
            {
                get;
                set;
            }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden item is skipped unless the caller asks for invisible items. If it was
                // already attached, it is removed so the hiding takes effect when the tree is
                // rebuilt.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the next Contains
                    // check finds the item and it is not added twice.
                    if (treeViewParentItem.children == null)
                    {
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
                // The slider starts from the parent's stored value, and its result is assigned
                // back on every draw, even when it is unchanged.
                float value = Parent.MaterialImportance;
                value = EditorGUI.Slider(rect, new GUIContent(displayName, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
        public partial class PelretorTextureImportanceEx : PelretorSettingsProperty
        {
            public PelretorReductionSettings Parent
            {
                get;
                set;
            }
            public float Value
            {
                get
                {
                    return Parent.TextureImportance;
                }
                set
                {
                    bool hasChanged = Parent.TextureImportance != value;
                    // Parent must be set before Value is used, because the parent's field is the
                    // only store for this value.
                    Parent.TextureImportance = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue
            {
                get;
                set;
            }
            public float MinValue
            {
                get;
                set;
            }
            public float MaxValue
            {
                get;
                set;
            }
            public float DefaultMinValue
            {
                get;
                set;
            }
            public float DefaultMaxValue
            {
                get;
                set;
            }
            public float TicksFrequencyValue
            {
                get;
                set;
            }
            /// <summary>
            /// The base name "TextureImportance" becomes the slider label. The range is 0 to 10
            /// with default 1. Parent is not set here.
            /// </summary>
            public PelretorTextureImportanceEx() : base("TextureImportance")
            {
                Type = "real";
                HelpText = "The importance value of the UV coordinates of the Geometry, both the boundary of the UV charts, as well as the UV stretch across the triangles. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
                TypeOverride = "";
                DefaultValue = 1;
                MinValue = 0;
                MaxValue = 10;
                DefaultMinValue = 0;
                DefaultMaxValue = 10;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
        #endregion
    }
}
