/*
 * Defines two setting rows for the normal-calculation stage: a hard-edge angle slider and a
 * replace-tangents toggle. Each row is a tree-view item. CreateUI attaches the row to a parent
 * item or detaches it, depending on visibility, and ShowUI draws it. Row values live on the owning
 * Parent settings object, and each row reads and writes through that object. Reset restores
 * defaults, and SaveJson stores visibility (and, for the angle, its range and tick frequency) but
 * never the current value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorNormalCalculationSettings : PelretorSettings 
    {
        public partial class PelretorHardEdgeAngleEx : PelretorSettingsProperty 
        {
            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }

            public PelretorHardEdgeAngleEx DeepCopy()
            {
                // MemberwiseClone copies field values, so the copy still refers to the same Parent
                // and TreeView objects as the original.
                return (PelretorHardEdgeAngleEx)base.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // A dynamic JObject lets keys be added by property name; each assignment becomes a
                // JSON key of the same name.
                dynamic obj = new JObject();
                obj.Visible = this.Visible;
                obj.MinValue = this.MinValue;
                obj.MaxValue = this.MaxValue;
                obj.TicksFrequencyValue = this.TicksFrequencyValue;

                return obj;
            }



            public TreeView TreeView { get; set; }


            /// <summary>
            /// Called on every rebuild, so it must be idempotent: a visible row is added at most
            /// once, and a hidden row is removed unless invisible items were requested.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Create TreeViewItems for the data that is visible
                this.TreeView = treeView;

                //only if we are not creating hidden items and this item shouldnt be created
                //remove from the parents if necessary
                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    // The children list can still be null if nothing was ever added, so it is
                    // checked before Contains.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                //Add the item if there are any items to add
                if (treeViewParentItem.children == null)
                {
                    // After this first add, the Contains check below finds the item, so the row is
                    // not added twice.
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string StringName = ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from the live parent field, not from a cached copy, so
                // external changes show on the next repaint.
                var value = Parent.HardEdgeAngle;
                // EditorGUI.Slider clamps to MinValue..MaxValue; with a range of 0 to 180, an
                // entered 200 comes back as 180.
                value = EditorGUI.Slider(rect, new GUIContent(StringName, HelpText),
                                                           value, MinValue, MaxValue);

                // Runs on every repaint, so Value is written even when the slider did not move.
                Value = value;
            }
        }

        public partial class PelretorReplaceTangentsEx : PelretorSettingsProperty
        {
            public PelretorNormalCalculationSettings Parent { get; set; }

            public bool Value 
            {
                get { return Parent.ReplaceTangents; }
                set {

                    var settingsChanged = Parent.ReplaceTangents == value ? false : true;
                    Parent.ReplaceTangents = value;

                    // The notification fires on every set, including when the new value equals the
                    // old one.
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorReplaceTangentsEx() : base("ReplaceTangents")
            {

                Type = "bool";
                HelpText = "If set, it will generate new tangents and bitangents for the Geometry, and if not set, it will keep the new tangents and bitangents from the original normal set (or not add tangents and bitangents at all if none were present).";
                TypeOverride = "";

                this.DefaultValue = false;
                this.Visible = true;
            }

            /// <summary>
            /// Restores only visibility from saved data; a null object or a missing Visible key
            /// leaves the row visible.
            /// </summary>
            public PelretorReplaceTangentsEx(dynamic jsonData) : base("ReplaceTangents")
            {
                Type = "bool";
                HelpText = "If set, it will generate new tangents and bitangents for the Geometry, and if not set, it will keep the new tangents and bitangents from the original normal set (or not add tangents and bitangents at all if none were present).";
                TypeOverride = "";

                this.DefaultValue = false;

                if (jsonData != null &&
                    jsonData.GetValue("Visible") != null)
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
                // Going through the Value setter writes Parent.ReplaceTangents and raises the
                // change notification, so a reset to false clears the parent flag.
                this.Value = this.DefaultValue;
            }


            public PelretorReplaceTangentsEx DeepCopy()
            {
                return (PelretorReplaceTangentsEx)base.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic obj = new JObject();
                // Only visibility is persisted; the toggle state itself stays on the parent
                // settings.
                obj.Visible = this.Visible;

                return obj;
            }


        }
    }
}
