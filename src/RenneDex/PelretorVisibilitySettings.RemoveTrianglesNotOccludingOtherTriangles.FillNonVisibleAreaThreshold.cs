/*
 * Defines two nested settings of the visibility settings: an on/off toggle and a real-valued area
 * threshold with range metadata. The toggle takes its Visible flag from optional JSON in its
 * constructor, writes it back through SaveJson, draws an editor toggle from the parent's current
 * value and stores the result, and adds or removes itself in a tree view. The threshold keeps no
 * value of its own and reads and writes the parent's field instead.
 */
using Newtonsoft.Json.Linq;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorRemoveTrianglesNotOccludingOtherTrianglesEx : PelretorSettingsProperty
        {
            public PelretorRemoveTrianglesNotOccludingOtherTrianglesEx(dynamic jsonData) :
                base ("RemoveTrianglesNotOccludingOtherTriangles")
            {
                Type = "bool";
                HelpText = "If enabled, will remove all the visible triangles that are not occluding any other triangle. It will also remove all non-visible triangles.";
                TypeOverride = "";
                DefaultValue = false;
                // Visible falls back to true when no JSON is given or it has no "Visible" key;
                // otherwise that entry is converted to bool.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorRemoveTrianglesNotOccludingOtherTrianglesEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference-typed members such as
                // TreeView point to the same objects in the copy and the original.
                return (PelretorRemoveTrianglesNotOccludingOtherTrianglesEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic _jsonObject = new JObject();

                // Only the Visible flag is written here; the toggle's own value is not part of
                // this JSON.
                _jsonObject.Visible = Visible;

                return _jsonObject;
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);
                // The initial state comes from the parent settings object, so the toggle always
                // shows the parent's current value.
                bool value = Parent.RemoveTrianglesNotOccludingOtherTriangles;

                GUIContent content = new GUIContent(name, HelpText);

                value = EditorGUI.Toggle(rect, content, value);

                Value = value;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // When hidden items are not wanted and this setting is hidden, it takes itself out
                // of the parent's children if present and is not re-added.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                    return;
                }
                else
                {
                    // If children is null, the first add puts this item in, so the Contains check
                    // below finds it and skips a second add; the item is added once either way.
                    if (treeViewParentItem.children == null)
                        treeViewParentItem.AddChild(this);
                    if (!treeViewParentItem.children.Contains(this))
                        treeViewParentItem.AddChild(this);
                }
            }
        }

        public partial class PelretorFillNonVisibleAreaThresholdEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }
            /// <summary>
            /// Reads and writes go straight to Parent.FillNonVisibleAreaThreshold, so Parent must
            /// be set before Value is used.
            /// </summary>
            public float Value { get { return Parent.FillNonVisibleAreaThreshold; }
                                 set { bool onValueChanged = (Parent.FillNonVisibleAreaThreshold != value); 
                                       Parent.FillNonVisibleAreaThreshold = value;
                                       // The change notification is raised on every assignment,
                                       // even when the new value equals the old one.
                                       OnPropertyChanged("Value"); } }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorFillNonVisibleAreaThresholdEx() :
                base("FillNonVisibleAreaThreshold")
            {
                Type = "real";
                HelpText = "If a group of non-visible triangles (connected to visible triangles) has an area " +
                           "below the FillNonVisibleAreaThreshold - it will receive the same visibility as the " +
                           "neighboring visible triangles. Set to zero to skip filling nonvisible regions.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                // The value ranges from 0 to 100 with ticks every 1.0, and the default bounds
                // repeat that range; per the help text, the default of 0 means no filling.
                MinValue = 0.0f;
                MaxValue = 100.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 100.0f;
                TicksFrequencyValue = 1.0f;
                // Unlike the toggle, this setting takes no JSON and is always visible.
                Visible = true;
            }
        }
    }
}
