/*
 * Two settings properties for chart aggregation sit nested in the settings class: a text field for
 * the material channel name, and a boolean for locking UV rotation. The channel property reads its
 * visibility from a JSON object and writes it back. It also adds itself to, or removes itself
 * from, its tree parent's children before the settings tree draws it. Its edited text is read from
 * and written to the enclosing settings object through Parent. The rotation lock keeps no value of
 * its own: its Value reads and writes Parent.LockUVRotation.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;  // For TreeViewItem
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
namespace RenneDex
{
    public partial class PelretorChartAggregatorSettings : PelretorSettings
    {
        
        public partial class PelretorOriginalChartProportionsChannelEx : PelretorSettingsProperty
        {
            public PelretorOriginalChartProportionsChannelEx(dynamic jsonData) :
                base("OriginalChartProportionsChannel")
            {
                Type = "string";
                HelpText = "Only used when the TexCoordGeneratorType is ChartAggregator. Set ChartAggregatorKeepOriginalChartProportionsFromChannel to an SG_MATERIAL_CHANNEL_[...]. This channel determines which texture channel to look at when determining which chart proportions to keep.";
                TypeOverride = "";
                DefaultValue = "Diffuse";
                // A null jsonData or a missing "Visible" key leaves the property visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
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
            public PelretorChartAggregatorSettings.PelretorOriginalChartProportionsChannelEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference fields such as TreeView
                // with the original.
                return (PelretorChartAggregatorSettings.PelretorOriginalChartProportionsChannelEx)this.MemberwiseClone();
            }
            
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                // Only visibility is saved. The channel value itself is not part of this JSON.
                jsonData.Visible = Visible;
                return jsonData;
            }
            
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden property is detached from its parent unless the caller asks for
                // invisible items to be built too.
                if (!createInvisibleTreeViewItems && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild creates the list with this item in it. The
                    // Contains check below then finds the item and does not add it a second time.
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
                var textFieldName = ObjectNames.NicifyVariableName(Name);
                // The field shows the parent's current channel, and each draw writes the edited
                // text back through Value.
                string currentValue = Parent.OriginalChartProportionsChannel;
                currentValue = EditorGUI.TextField(rect, new GUIContent(textFieldName, HelpText), currentValue);
                Value = currentValue;
            }
        }
        public partial class PelretorLockUVRotationEx : PelretorSettingsProperty
        {
            public PelretorChartAggregatorSettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    // Parent must be assigned before Value is used, because both the getter and
                    // the setter go straight to it.
                    return Parent.LockUVRotation;
                }
                set
                {
                    var propertyHasChanged = Parent.LockUVRotation != value;
                    Parent.LockUVRotation = value;
                    // The change notification is raised on every assignment after the parent has
                    // been updated.
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
            public PelretorLockUVRotationEx() :
                base("LockUVRotation")
            {
                Type = "bool";
                HelpText = "Only used when the TexCoordGeneratorType is ChartAggregator. If ChartAggregatorLockUVRotation is enabled, only the original UV rotation will be used. Otherwise 4 rotations are used (90 degree rotations).";
                TypeOverride = "";
                // False leaves the rotation unlocked, so, as the help text says, four 90-degree
                // rotations are tried.
                DefaultValue = false;
                Visible = true;
            }
        }
    }
}
