/*
 * Defines two editable rows for the mapping-image settings: a boolean that allows transparent
 * gaps, and an integer count of layers. The boolean row reads its visibility from optional JSON
 * and writes only that visibility back. It attaches itself to or detaches itself from a tree view
 * parent item according to that visibility, and draws a checkbox from the parent settings object's
 * current value. The layer row keeps no value of its own: it reads and writes the parent's
 * MaximumLayers and raises a change notification on each write.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        public partial class PelretorAllowTransparencyMappingEx : PelretorSettingsProperty
        {
            public PelretorAllowTransparencyMappingEx(dynamic jsonData): base("AllowTransparencyMapping")
            {
                Type = "bool";
                HelpText = "If true, the remeshing processor will allow mapped transparency in the generated mapping image. This allows material casting where gaps filled by the remeshing processor will be cast as transparent.";
                TypeOverride = "";
                DefaultValue = false;
                // A null document or one without a Visible key leaves the row visible. Otherwise
                // the stored token is converted to a bool.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    bool visible = Convert.ToBoolean(jsonData.Visible);
                    this.Visible = visible;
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
            public PelretorMappingImageSettings.PelretorAllowTransparencyMappingEx DeepCopy()
            {
                // MemberwiseClone gives a shallow copy, so the clone shares the same TreeView
                // reference and any other reference fields with the original.
                return (PelretorAllowTransparencyMappingEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Only visibility is saved; the setting's own value is not written to this JSON.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is taken out of the parent unless the caller asks for invisible
                // items to be built as well.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild also creates a missing children list. After that first add, the
                    // Contains check below finds the row and does not add it again.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!(treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }
            public override void ShowUI(Rect rect)
            {
                String displayName = ObjectNames.NicifyVariableName(Name);

                // The checkbox starts from the parent settings object's current value rather than
                // from this row's Value.
                bool OldAllowTransparencyMapping = Parent.AllowTransparencyMapping;

                bool AllowTransparencyMapping = EditorGUI.Toggle(rect, new GUIContent(displayName, HelpText), OldAllowTransparencyMapping);
                // The toggle's result is written back on every draw, even when it has not changed.
                Value = AllowTransparencyMapping;
            }
        }

        public partial class PelretorMaximumLayersEx : PelretorSettingsProperty
        {
            public PelretorMappingImageSettings Parent { get; set; }
            /// <summary>
            /// Parent must be assigned before Value is read or written, because both accessors go
            /// straight through to Parent.MaximumLayers.
            /// </summary>
            public int Value
            {
                get
                {
                    return Parent.MaximumLayers;
                }
                set
                {
                    Parent.MaximumLayers = value;
                    // The notification is raised only after the parent holds the new number.
                    OnPropertyChanged("Value");
                }
            }        
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            public PelretorMaximumLayersEx() : base("MaximumLayers")
            {
                Type = "uint";
                HelpText = "The maximum number of layers in the mapping image. If a remeshed geometry has a lot of transparent triangles, use a higher number to be able to find intersections on the inside of parts of the geometry. This setting only has effect in the remeshing, when running reduction the number of layers is always 1.";
                TypeOverride = "";
                // The default of 3 lies within the 0 to 10 bounds. A tick step of 1 allows eleven
                // whole-number values.
                DefaultValue = 3;
                MinValue = 0;
                MaxValue = 10;
                DefaultMinValue = 0;
                DefaultMaxValue = 10;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
    }
}
