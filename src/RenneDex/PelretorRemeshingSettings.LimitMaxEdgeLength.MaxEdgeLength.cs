/*
 * Defines two tree-view settings entries for remeshing: a boolean toggle for limiting edge length
 * and a float edge-length value. The toggle restores its visibility from a JSON "Visible" key,
 * saves it back with SaveJson, and adds itself to or removes itself from a tree parent in
 * CreateUI. The float entry reads and writes its value through Parent.MaxEdgeLength. Its
 * visibility follows Parent.LimitMaxEdgeLength whenever Parent.LimitMaxEdgeLengthUI is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using Newtonsoft;
using Newtonsoft.Json;
using System.Dynamic;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorLimitMaxEdgeLengthEx : PelretorSettingsProperty
        {
            public PelretorLimitMaxEdgeLengthEx(dynamic jsonData) : base(nameof(LimitMaxEdgeLength))
            {
                Type = "bool";
                HelpText = "The LimitMaxEdgeLength flag. If set, the remesher will limit the maximum edge length of the generated triangles to the size specified in MaxEdgeLength.";
                TypeOverride = "";
                DefaultValue = false;

                // When jsonData is null or has no "Visible" key, the entry falls back to visible,
                // so older or empty settings still show it.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorLimitMaxEdgeLengthEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as TreeView are
                // shared with the original.
                return (PelretorLimitMaxEdgeLengthEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written, matching what the constructor reads back.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return (JObject)jsonObject;
            }
            
            public TreeView TreeView { get; set; }
            
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden entry is left out only when invisible items aren't requested, and it is
                // removed if an earlier call added it.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null; the Contains check below
                    // then finds the item, so it isn't added twice.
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
                string name = ObjectNames.NicifyVariableName(Name);
                // The toggle's starting state is read from the parent setting, and the edited
                // result is stored back through Value on every repaint.
                var value = Parent.LimitMaxEdgeLength;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
                Value = value;
            }
        }

        public partial class PelretorMaxEdgeLengthEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }
            /// <summary>
            /// Each set raises a "Value" change notification, even when the new value equals the
            /// old one.
            /// </summary>
            public float Value { get { return Parent.MaxEdgeLength; } set { var changed = Parent.MaxEdgeLength != value; Parent.MaxEdgeLength = value; OnPropertyChanged("Value"); } }

            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// While the parent has a toggle entry, this entry shows only when the limit is on; the
            /// stored visible field is used only without one.
            /// </summary>
            public override bool Visible { get { if (Parent.LimitMaxEdgeLengthUI != null) { return Parent.LimitMaxEdgeLength; } else { return visible; } } set { OnPropertyChanged("Visible"); } }

            public PelretorMaxEdgeLengthEx() : base(nameof(MaxEdgeLength))
            {
                Type = "real";
                HelpText = "Limits the allowed size of the triangles in the output mesh, allowing generation of more uniform triangle distribution and tesselation across flat planes. The unit of this limit is the same as the currently active RemeshingTarget, i.e. it is in pixels on-screen when using OnScreenSize, and in absolute scene units when using MaxDeviation. Setting this value to 0 disables the feature.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                MinValue = 0.0f;
                // Allowed range is 0 to 1000, where 0 turns the limit off.
                MaxValue = 1000.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 1000.0f;
                TicksFrequencyValue = 0.01f;
                Visible = true;
            }
        }
    }
}
