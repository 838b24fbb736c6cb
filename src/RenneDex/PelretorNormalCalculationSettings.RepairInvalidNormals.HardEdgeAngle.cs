/*
 * Two nested settings describe how mesh normals are recalculated: a bool that limits repair to
 * invalid normals and a float hard-edge angle. Neither class keeps its own value. Each reads and
 * writes through Parent, so Parent has to be assigned before any value is read, written, reset or
 * drawn. The toggle takes optional JSON for its visibility, saves that visibility back to a
 * JObject, attaches itself under a tree-view parent item, and draws an editor toggle. The angle
 * forwards every write to Parent and raises a change notification.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorNormalCalculationSettings : PelretorSettings
    {
        public partial class PelretorRepairInvalidNormalsEx : PelretorSettingsProperty
        {
            /**
             * Constructor.
             */
            public PelretorRepairInvalidNormalsEx(dynamic jsonData) : base("RepairInvalidNormals")
            {
                /**
                 * C# Property specific information that can not be shared between RenneDex and PelretorJsonRpc.
                 */
                Type = "bool";
                HelpText = "If set, normals that are invalid will be replaced. All others are left intact. Bad normals are those that are either zero length, or simply points away from the surface.";
                TypeOverride = "";
                DefaultValue = false;

                /**
                 * JsonSetting specific information that is shared between RenneDex and PelretorJsonRpc.
                 */
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Visibility comes from the JSON only when the object exists and has a Visible
                    // entry.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    // A null jsonData, or one without Visible, leaves the setting shown.
                    Visible = true;
                }
            }

            /**
             * All settings should have a reset function. This function should reset all the settings to the default value.
             */
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /**
             * Each setting must have a DeepCopy function. This function is used to make a copy of all settings when the end user
             * wants to create a copy of a Pelretor graph, for example. 
             */
            public PelretorRepairInvalidNormalsEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference members such as
                // TreeView with the original.
                return (PelretorRepairInvalidNormalsEx)MemberwiseClone();
            }

            /**
             * Save JSON information about the setting. Each setting will get a JObject holding its visibility.
             */
            public JObject SaveJson()
            {
                // Only visibility is saved, under the same Visible key that the constructor reads
                // back.
                dynamic json = new JObject();
                json.Visible = this.Visible;
                return json;
            }

            /**
             * All setting should have a TreeView property. If the setting is visible in C#, it should be connected to
             * a Tree view.
             **/
            public TreeView TreeView { get; set; } = null;

            /**
             * Create UI will be called once for each setting you should determine if your setting is visible in the C#
             * UI. Let the setting decide what is visible,. Add a tree view to the proper location of the treeViewParentItem.
             */
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The tree view is stored even when the item ends up removed below.
                TreeView = treeView;

                // A hidden setting is detached unless the caller also wants invisible items. For
                // example, Visible false with createInvisibleTreeViewItems true still adds the
                // item.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // that follows finds the item and does not add it twice.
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

            /**
             * Show UI draws the setting as a labelled toggle in the given rect.
             */
            public override void ShowUI(Rect rect)
            {
                // The label turns "RepairInvalidNormals" into "Repair Invalid Normals", and
                // HelpText becomes its tooltip.
                string name = ObjectNames.NicifyVariableName(Name);
                // The toggle starts from the parent's current flag, and whatever the user picks is
                // written back through Value on every draw.
                bool value = Parent.RepairInvalidNormals;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
                Value = value;
            }
        }

        public partial class PelretorHardEdgeAngleEx : PelretorSettingsProperty
        {
            /**
             * C# Property specific information that can not be shared between RenneDex and PelretorJsonRpc.
             */
            public PelretorNormalCalculationSettings Parent { get; set; } = null;
            /// <summary>
            /// The accessors dereference Parent, so using Value while Parent is still null throws.
            /// Every write raises a "Value" notification, even when the number is unchanged.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.HardEdgeAngle;
                }
                set
                {
                    Parent.HardEdgeAngle = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            /// <summary>
            /// The range values are only stored here, and assigning Value passes the number
            /// straight to Parent without clamping.
            /// </summary>
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            /**
             * Constructor.
             */
            public PelretorHardEdgeAngleEx() : base("HardEdgeAngle")
            {
                /**
                 * C# Property specific information that can not be shared between RenneDex and PelretorJsonRpc.
                 */
                Type = "real";
                HelpText = "Set HardEdgeAngle in degrees. If the angle between two triangles are above this value, the normals will not be smooth over the edge between those two triangles.";
                TypeOverride = "";
                // At 75, two triangles meeting at 80 degrees keep a hard edge, while triangles
                // meeting at 70 degrees get normals smoothed across the shared edge.
                DefaultValue = 75;
                MinValue = 0;
                MaxValue = 180;
                DefaultMinValue = 0;
                DefaultMaxValue = 180;
                TicksFrequencyValue = 1;
                // Unlike the toggle, this constructor takes no JSON, so the angle always starts
                // visible.
                Visible = true;
            }
        }
    }
}
