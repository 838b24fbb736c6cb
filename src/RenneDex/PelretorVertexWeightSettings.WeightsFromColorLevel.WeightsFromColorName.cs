/*
 * Two nested settings properties bind editor controls to fields of the enclosing
 * PelretorVertexWeightSettings. The level option shows an integer slider that starts from the
 * parent's WeightsFromColorLevel and stores the result in Value. The name option wraps the
 * parent's WeightsFromColorName string. Each option resets by assigning DefaultValue to Value and
 * copies itself with MemberwiseClone. The level option also saves its visibility and slider range
 * as JSON and attaches itself to a tree view item, while the name option reads its visibility back
 * from JSON in a constructor.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        public partial class PelretorWeightsFromColorLevelEx : PelretorSettingsProperty
        {
            // Reset values to default value
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so reference members such as Parent and
            /// TreeView point to the same objects in the copy.
            /// </summary>
            public PelretorWeightsFromColorLevelEx DeepCopy()
            {
                return (PelretorWeightsFromColorLevelEx)this.MemberwiseClone();
            }

            // Convert class data to json
            public JObject SaveJson()
            {
                // A dynamic JObject lets keys be set like members. Only the visibility and slider
                // settings are written here, not the current value.
                dynamic data = new JObject();
                data.Visible = Visible;
                data.MinValue = MinValue;
                data.MaxValue = MaxValue;
                data.TicksFrequencyValue = TicksFrequencyValue;
                return data;
            }

            // The TreeView in which this property type lives, useful for force refreshing the tree view
            public TreeView TreeView { get; set; }

            // Create the default tree view item used by the TreeView control
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is detached from the parent when invisible items are not wanted,
                // and the method returns without adding it back.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children !=null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                        
                    }
                    return;
                }

                // AddChild runs when the parent has no children list yet. The Contains check after
                // it then finds the item, so it is not added a second time.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                        treeViewParentItem.AddChild(this);
            }

            public override void ShowUI(Rect rect)
            {
                // Get label for GetControlRect
                string label = ObjectNames.NicifyVariableName(Name);

                // Get content for GetControlRect, in this case an int
                int val = Parent.WeightsFromColorLevel;

                // Add control
                val = EditorGUI.IntSlider(rect, new GUIContent(label, HelpText), val, MinValue, MaxValue);

                // Assign property to a this class property for easy outside reference
                Value = val;
            }
        }
                       
        public partial class PelretorWeightsFromColorNameEx : PelretorSettingsProperty
        {
            public PelretorVertexWeightSettings Parent { get; set; }
            /// <summary>
            /// Value has no storage of its own: it reads and writes Parent.WeightsFromColorName, so
            /// Parent must be assigned before Value is used.
            /// </summary>
            public string Value
            {
                get
                {
                    return Parent.WeightsFromColorName;
                }

                set
                {
                    Parent.WeightsFromColorName = value;
                    // Every assignment raises the change notice, even when the new string equals
                    // the old one.
                    OnPropertyChanged(nameof(Value));
                }
            }


            public string DefaultValue { get; set; }

            /// <summary>
            /// nameof only yields the text "WeightsFromColorName" and does not evaluate Parent, so
            /// a null Parent is fine here.
            /// </summary>
            public PelretorWeightsFromColorNameEx() : base(nameof(Parent.WeightsFromColorName))
            {
                // Type is a custom member of class PelretorSettingsProperty, not be confused with property.GetType()
                Type = "string";
                HelpText = "If the name of an existing vertex color field in the input geometry is set here, the existing VertexWeights field will be overwritten by a set created by converting the selected color field according to the other WeightsFromColor settings in this settings object. If both ColorName and the corresponding ColorLevel is set, the processors will prioritize the name.";
                TypeOverride = "";
                DefaultValue = "";
                Visible = true;
            }

            // Init stuff that comes from json
            public PelretorWeightsFromColorNameEx(dynamic jsonData) : base(nameof(Parent.WeightsFromColorName))
            {
                // Type is a custom member of class PelretorSettingsProperty, not be confused with property.GetType()
                Type = "string";
                HelpText = "If the name of an existing vertex color field in the input geometry is set here, the existing VertexWeights field will be overwritten by a set created by converting the selected color field according to the other WeightsFromColor settings in this settings object. If both ColorName and the corresponding ColorLevel is set, the processors will prioritize the name.";
                TypeOverride = "";
                DefaultValue = "";
                // Visible falls back to true when no JSON is given or the Visible key is absent,
                // for example with data saved before the key existed.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            // Reset values to default value
            public override void Reset()
            {
                // Reset goes through the Value setter, so the parent's field becomes the empty
                // default and the change notice fires.
                Value = DefaultValue;
            }

            public PelretorWeightsFromColorNameEx DeepCopy()
            {
                return (PelretorWeightsFromColorNameEx)this.MemberwiseClone();
            }
        }
     }
}
