/*
 * Members of PelretorMappingImageSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        public partial class PelretorApplyNewMaterialIdsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Runs the parameterless constructor first for the defaults, then restores only
            /// Visible. A null jsonData or an absent Visible entry keeps what that constructor set.
            /// </summary>
            public PelretorApplyNewMaterialIdsEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Writes the default through Value, so it lands on the group's ApplyNewMaterialIds.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            public override void ShowUI(Rect rect)
            {
                // The toggle starts from the group's current flag, and its result is assigned back
                // on every draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ApplyNewMaterialIds);
            }
            /// <summary>
            /// Shallow copy: the clone shares Parent with the original.
            /// </summary>
            public PelretorApplyNewMaterialIdsEx DeepCopy() { return (PelretorApplyNewMaterialIdsEx)MemberwiseClone(); }
            /// <summary>
            /// Only visibility is saved; this row does not write the flag itself.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Unlike the rows that store a TreeView, this one only updates its place under
            /// treeViewParentItem. It is detached when hidden and invisible items are not wanted,
            /// and otherwise attached once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorAutomaticTextureSizeMultiplierEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Delegates to the JSON constructor with null, so a row built without saved data gets
            /// that constructor's defaults.
            /// </summary>
            public PelretorAutomaticTextureSizeMultiplierEx() : this(null)
            {
            }
            public PelretorMappingImageSettings Parent { get; set; }
            /// <summary>
            /// Float proxy for the group's AutomaticTextureSizeMultiplier. Parent must be assigned
            /// before Value is read or written.
            /// </summary>
            public float Value
            {
                get { return Parent.AutomaticTextureSizeMultiplier; }
                set
                {
                    Parent.AutomaticTextureSizeMultiplier = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            /// <summary>
            /// The bounds are floats here, matching the float value.
            /// </summary>
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }
        public partial class PelretorMaximumLayersEx : PelretorSettingsProperty
        {
            /// <summary>
            /// MemberwiseClone copies fields shallowly, so reference fields stay shared with the
            /// original.
            /// </summary>
            public PelretorMaximumLayersEx DeepCopy() { return (PelretorMaximumLayersEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Detaches the row when it is hidden and invisible items are not requested; otherwise
            /// adds it once, guarding against a null children list.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorTexCoordLevelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Passes null saved data to the JSON constructor, so the row starts from that
            /// constructor's defaults.
            /// </summary>
            public PelretorTexCoordLevelEx() : this(null)
            {
            }
            public PelretorMappingImageSettings Parent { get; set; }
            /// <summary>
            /// Int proxy for TexCoordLevel on the group; a write raises that property's event and
            /// then Value.
            /// </summary>
            public int Value
            {
                get { return Parent.TexCoordLevel; }
                set
                {
                    Parent.TexCoordLevel = value;
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
        }
    }
}
