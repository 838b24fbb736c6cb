/*
 * Two nested settings rows for the remeshing settings: a float slider for topological accuracy and
 * a bool flag that forces soft normals inside texture charts. The flag row's Value has no field of
 * its own and reads and writes the owning settings object through Parent, while the slider row
 * reads Parent.TopologicalAccuracy and writes back through Value. The slider row also puts itself
 * in the tree view and saves its visibility and limits to JSON. The flag row can load its
 * visibility from JSON when it is built.
 */
using UnityEngine;
using UnityEditor;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Pelretor;
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorTopologicalAccuracyEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorTopologicalAccuracyEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same tree view and parent
                // references as the original.
                return (PelretorTopologicalAccuracyEx)MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Using a dynamic JObject means each assignment below adds a key by name. Only
                // visibility and slider limits are saved, not the current value.
                dynamic jSettingsProperty = new JObject();

                jSettingsProperty.Visible = Visible;
                jSettingsProperty.MinValue = MinValue;
                jSettingsProperty.MaxValue = MaxValue;
                jSettingsProperty.TicksFrequencyValue = TicksFrequencyValue;


                return jSettingsProperty;
            }
      
            public TreeView TreeView { set; get; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The tree view is stored even when the row is then left out of it.
                TreeView = treeView;

                // Remove invisible treeview items to avoid drag and drop issues
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild creates the list and adds this row. The
                    // Contains check below then finds it, so the row is added once, not twice.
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
                // Turns the name into a spaced display label, so a name like ForceSoftEdges
                // becomes Force Soft Edges.
                string label = ObjectNames.NicifyVariableName(Name);

                var topologicalAccuracy = Parent.TopologicalAccuracy;
                // The slider range comes from MinValue and MaxValue, which are the same limits
                // written to JSON by SaveJson.
                topologicalAccuracy = EditorGUI.Slider(rect, new GUIContent(label, HelpText), topologicalAccuracy, MinValue, MaxValue);
                // The result is written back on every draw, even when the slider was not moved.
                Value = topologicalAccuracy;
            }
        }

        public partial class PelretorForceSoftEdgesWithinTextureChartsEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }

            /// <summary>
            /// Parent must be set before Value is read or written, because both accessors go
            /// straight to it.
            /// </summary>
            public bool Value {
                get
                {
                    return Parent.ForceSoftEdgesWithinTextureCharts;
                }
                set
                {
                    var changed = Parent.ForceSoftEdgesWithinTextureCharts != value;
                    Parent.ForceSoftEdgesWithinTextureCharts = value;
                    // The notification is raised on every assignment, whether or not the value
                    // differs.
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; } 

            public PelretorForceSoftEdgesWithinTextureChartsEx() : base("ForceSoftEdgesWithinTextureCharts")
            {
                Type = "bool";
                HelpText = "If the flag is set, the normal calculation will only allow hard edges along texture borders. Any vertex normal within a texture chart (not along the border) will be forced soft. Caveat: If this is enabled, some normals might be highly interpolated, and deviate substantially from the triangle normal.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Only Visible is read from the JSON. Null data, or data without that key, leaves the
            /// row visible.
            /// </summary>
            public PelretorForceSoftEdgesWithinTextureChartsEx(dynamic jsonData) : base("ForceSoftEdgesWithinTextureCharts")
            {
                Type = "bool";
                HelpText = "If the flag is set, the normal calculation will only allow hard edges along texture borders. Any vertex normal within a texture chart (not along the border) will be forced soft. Caveat: If this is enabled, some normals might be highly interpolated, and deviate substantially from the triangle normal.";
                TypeOverride = "";
                DefaultValue = false;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                    Visible = true;
            }

            public override void Reset()
            {
                // Writing through Value puts the default on the parent settings and raises the
                // change notification.
                Value = DefaultValue;
            }

            public PelretorForceSoftEdgesWithinTextureChartsEx DeepCopy()
            {
                return (PelretorForceSoftEdgesWithinTextureChartsEx)MemberwiseClone();
            }
        }
    }
}
