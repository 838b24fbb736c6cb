/*
 * Defines a boolean settings property that controls whether UV chart packing keeps the original
 * rotation. The constructor reads only its visibility from JSON, and SaveJson writes only that
 * visibility back. CreateUI stores the tree view and adds or removes the property itself as a
 * child of the given parent item, depending on visibility. ShowUI draws a toggle that starts from
 * the parent's LockUVRotation and stores the result in Value.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;


namespace RenneDex
{
    public partial class PelretorChartAggregatorSettings : PelretorSettings
    {
        public partial class PelretorLockUVRotationEx : PelretorSettingsProperty
        {
            public PelretorLockUVRotationEx(dynamic jsonData) : base("LockUVRotation")
            {
                Type = "bool";
                HelpText = "Only used when the TexCoordGeneratorType is ChartAggregator. If ChartAggregatorLockUVRotation is enabled, only the original UV rotation will be used. Otherwise 4 rotations are used (90 degree rotations).";
                TypeOverride = "";
                DefaultValue = false;

                // When jsonData is null or has no "Visible" key, the property defaults to visible;
                // otherwise the stored value is converted to a bool.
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

            public PelretorLockUVRotationEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference fields such as TreeView
                // with the original.
                return (PelretorLockUVRotationEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic result = new JObject();

                // Only Visible is persisted here; Value is not written.
                result.Visible = Visible;
                return (JObject)result;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Removing a hidden item from the parent keeps the tree in step when CreateUI is
                // called again after Visible changes.
                if(!createInvisibleTreeViewItems && !Visible)
                {
                    if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null; the Contains check below
                    // then finds the item, so it is not added twice.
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
                var niceVariableName = ObjectNames.NicifyVariableName(Name);
            
                    // The toggle starts from the parent's LockUVRotation rather than from Value,
                    // and every draw writes the toggle result into Value.
                    var value = Parent.LockUVRotation;
                    value = EditorGUI.Toggle(rect, new GUIContent(niceVariableName,HelpText), value);
            

                Value = value;
            }
        }
    }
}
