/*
 * Holds a float colour-space edge threshold for the vertex colour caster settings, along with its
 * default, slider range and tick spacing. Reset copies the default back into the value. SaveJson
 * writes visibility, range and tick spacing, but not the current or default value. CreateUI
 * records the tree view and keeps this entry under a parent item only while it is visible or
 * invisible items are requested. ShowUI then draws the entry as a labelled slider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEditor;
using PixelFormat = Pelretor.PixelFormat;
using DDSCompressionType = Pelretor.DDSCompressionType;
using ImageFileFormat = Pelretor.ImageFileFormat;
using UseMultisampling = Pelretor.UseMultisampling;
using ColorSpaceType = Pelretor.ColorSpaceType;
using ColorLevel = Pelretor.ColorLevel;
using DitherType = Pelretor.DitherType;
using FillMode = Pelretor.FillMode;
using MaterialChannel = Pelretor.MaterialChannel;
using OpacityChannel = Pelretor.OpacityChannel;
using OpacityChannelComponent = Pelretor.OpacityChannelComponent;
using ColorDilation = Pelretor.Dilation;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorColorSpaceEdgeThresholdEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be set before ShowUI is called, because ShowUI reads the slider's starting
            /// value from it.
            /// </summary>
            public PelretorVertexColorCasterSettings Parent { get; set; }
            public float Value { get; set; }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorColorSpaceEdgeThresholdEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // references as the original, while the float fields are copied.
                return (PelretorColorSpaceEdgeThresholdEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Declared as dynamic so that each member assignment below adds a JSON property
                // with that name through the runtime binder.
                dynamic json = new JObject();
                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;
                return (JObject)json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // if visible: have to re-create the item;
                // if not visible: no need to have it if it's already there
                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When the parent has no child list yet, AddChild creates one, so the Contains
                    // check that follows finds this entry and does not add it twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the parent's ColorSpaceEdgeThreshold rather than from
                // Value, and the result is stored in Value, not in the parent.
                float value = Parent.ColorSpaceEdgeThreshold;
                value = EditorGUI.Slider(rect, new GUIContent(label, this.HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
    }
}
