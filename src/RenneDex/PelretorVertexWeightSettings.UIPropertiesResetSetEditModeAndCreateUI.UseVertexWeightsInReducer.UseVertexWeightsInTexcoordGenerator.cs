/*
 * Groups seven vertex-weight option editors under one settings node and keeps them in step with
 * it. Each option reads and writes its value through a Parent settings object, so the option
 * editors hold only metadata such as help text, a default and a Visible flag. Reset, SetEditMode
 * and CreateUI on the group pass through to all seven options. CreateUI runs the options first, so
 * the group can then decide from its own child list whether it belongs in the tree. An option's
 * visibility can be loaded from and saved to JSON objects.
 */
namespace RenneDex
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json.Linq;
    using Pelretor;
    using UnityEditor;
    using UnityEditor.AnimatedValues;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;

    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        public override bool Visible { get; set; }

        /// <summary>
        /// All seven option properties must be assigned before Reset, SetEditMode or CreateUI is
        /// called, since each of those methods dereferences every one of them.
        /// </summary>
        public PelretorVertexWeightSettings.PelretorUseVertexWeightsInReducerEx UseVertexWeightsInReducerUI { get; set; }

        public PelretorVertexWeightSettings.PelretorUseVertexWeightsInTexcoordGeneratorEx UseVertexWeightsInTexcoordGeneratorUI { get; set; }

        public PelretorVertexWeightSettings.PelretorWeightsFromColorLevelEx WeightsFromColorLevelUI { get; set; }

        public PelretorVertexWeightSettings.PelretorWeightsFromColorNameEx WeightsFromColorNameUI { get; set; }

        public PelretorVertexWeightSettings.PelretorWeightsFromColorComponentEx WeightsFromColorComponentUI { get; set; }

        public PelretorVertexWeightSettings.PelretorWeightsFromColorMultiplierEx WeightsFromColorMultiplierUI { get; set; }

        public PelretorVertexWeightSettings.PelretorWeightsFromColorModeEx WeightsFromColorModeUI { get; set; }

        /// <summary>
        /// Restores each option to its DefaultValue; each option's setter writes the default
        /// through to the Parent settings object.
        /// </summary>
        public override void Reset()
        {
            this.UseVertexWeightsInReducerUI.Reset();
            this.UseVertexWeightsInTexcoordGeneratorUI.Reset();
            this.WeightsFromColorLevelUI.Reset();
            this.WeightsFromColorNameUI.Reset();
            this.WeightsFromColorComponentUI.Reset();
            this.WeightsFromColorMultiplierUI.Reset();
            this.WeightsFromColorModeUI.Reset();
        }

        /// <summary>
        /// Sets the lock on the group itself and on all seven options, so no option stays editable
        /// while the group is locked.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            this.IsEditEnabled = isEditEnabled;
            this.UseVertexWeightsInReducerUI.IsEditEnabled = isEditEnabled;
            this.UseVertexWeightsInTexcoordGeneratorUI.IsEditEnabled = isEditEnabled;
            this.WeightsFromColorLevelUI.IsEditEnabled = isEditEnabled;
            this.WeightsFromColorNameUI.IsEditEnabled = isEditEnabled;
            this.WeightsFromColorComponentUI.IsEditEnabled = isEditEnabled;
            this.WeightsFromColorMultiplierUI.IsEditEnabled = isEditEnabled;
            this.WeightsFromColorModeUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// The options are built first with this group as their tree parent, so hasChildren below
        /// reflects how many options were added. For example, with createInvisibleTreeViewItems
        /// false and every option's Visible false, no option is added, hasChildren is false, and
        /// the group removes itself from treeViewParentItem.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            this.UseVertexWeightsInReducerUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.UseVertexWeightsInTexcoordGeneratorUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.WeightsFromColorLevelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.WeightsFromColorNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.WeightsFromColorComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.WeightsFromColorMultiplierUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.WeightsFromColorModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

            if ((this.hasChildren) && (createInvisibleTreeViewItems || this.Visible))
            {
                // AddChild on a null list creates it, and this node is then already present, so
                // the Contains check below does not add it a second time.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else
            {
                // The null test guards Contains on a parent that has never had children.
                if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }

        public class PelretorUseVertexWeightsInReducerEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Value reads and writes this object, so Parent must be set before Value, Reset or
            /// ShowUI is used.
            /// </summary>
            public PelretorVertexWeightSettings Parent { get; set; }

            public bool Value
            {
                get
                {
                    return this.Parent.UseVertexWeightsInReducer;
                }

                // The setter always stores the value and raises OnPropertyChanged, even when the
                // value is unchanged.
                set
                {
                    var isChanged = (this.Parent.UseVertexWeightsInReducer != value);
                    this.Parent.UseVertexWeightsInReducer = value;

                    this.OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorUseVertexWeightsInReducerEx() : base("UseVertexWeightsInReducer")
            {
                this.Type = "bool";
                this.HelpText = "If set, and using the ReductionProcessor or QuadReductionProcessor, the reduction will be weighted based on the weights in the 'VertexWeights' vertex field.";
                this.TypeOverride = "";

                this.DefaultValue = false;

                this.Visible = true;
            }

            /// <summary>
            /// Only the Visible flag is read from jsonData; it defaults to true when jsonData is
            /// null or has no Visible key. The option value itself comes from Parent, not from
            /// JSON.
            /// </summary>
            public PelretorUseVertexWeightsInReducerEx(dynamic jsonData) : base("UseVertexWeightsInReducer")
            {
                this.Type = "bool";
                this.HelpText = "If set, and using the ReductionProcessor or QuadReductionProcessor, the reduction will be weighted based on the weights in the 'VertexWeights' vertex field.";
                this.TypeOverride = "";

                this.DefaultValue = false;

                if ((jsonData != null) && (jsonData.GetValue("Visible") != null))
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
                this.Value = this.DefaultValue;
            }

            public PelretorVertexWeightSettings.PelretorUseVertexWeightsInReducerEx DeepCopy()
            {
                // MemberwiseClone copies field values only, so the copy shares the same Parent and
                // TreeView objects as the source.
                return (PelretorVertexWeightSettings.PelretorUseVertexWeightsInReducerEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Writes only Visible, matching what the JSON constructor reads back.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = this.Visible;

                return jsonData;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Adds or removes this option under treeViewParentItem. It is hidden only when it is
            /// invisible and invisible items were not requested. Repeated calls never add it twice.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // Same null-list handling as the group's CreateUI: AddChild creates the list,
                    // and the Contains check then finds the item already present.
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

            /// <summary>
            /// Draws a toggle labelled with the nicified name, so "UseVertexWeightsInReducer"
            /// becomes "Use Vertex Weights In Reducer", with the help text as tooltip. The toggle
            /// result is assigned back through Value on every call.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var labelString = ObjectNames.NicifyVariableName(this.Name);
                var value = this.Parent.UseVertexWeightsInReducer;

                value = EditorGUI.Toggle(rect, new GUIContent(labelString, this.HelpText), value);

                this.Value = value;
            }
        }

        public partial class PelretorUseVertexWeightsInTexcoordGeneratorEx : PelretorSettingsProperty
        {
            public PelretorVertexWeightSettings Parent { get; set; }

            public bool Value
            {
                get
                {
                    return this.Parent.UseVertexWeightsInTexcoordGenerator;
                }

                set
                {
                    var isChanged = (this.Parent.UseVertexWeightsInTexcoordGenerator != value);
                    this.Parent.UseVertexWeightsInTexcoordGenerator = value;

                    this.OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            /// <summary>
            /// Builds the texcoord-generator option with the same defaults as the reducer option: a
            /// bool type, a false default value and visible.
            /// </summary>
            public PelretorUseVertexWeightsInTexcoordGeneratorEx() : base("UseVertexWeightsInTexcoordGenerator")
            {
                this.Type = "bool";
                this.HelpText = "If set, and generating new texcoords using either the parameterizeror the chart aggregator, the relative sizes of the output charts will be scaled using the weights in the 'VertexWeights' vertex field.";
                this.TypeOverride = "";

                this.DefaultValue = false;

                this.Visible = true;
            }
        }
    }
}
