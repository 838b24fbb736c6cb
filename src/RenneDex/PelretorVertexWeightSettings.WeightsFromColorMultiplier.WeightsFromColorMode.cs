/*
 * Provides two editor settings entries for the vertex-weight settings: one shows a colour
 * multiplier as a slider in an IMGUI tree view, and the other holds the colour-to-weight mapping
 * mode. Neither stores its own value; both read it from the owning PelretorVertexWeightSettings
 * through Parent. Each can reset to its default and copy itself, and the multiplier entry can also
 * save its visibility and slider range to JSON. CreateUI must run before ShowUI draws the
 * multiplier row.
 */
namespace RenneDex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEditor;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;

public partial class PelretorVertexWeightSettings : PelretorSettings
{
    public partial class PelretorWeightsFromColorMultiplierEx : PelretorSettingsProperty
    {
        public override void Reset()
        {
            // Assigning through Value rather than a field lets the Value setter handle the reset.
            Value = DefaultValue;
        }

        public PelretorVertexWeightSettings.PelretorWeightsFromColorMultiplierEx DeepCopy()
        {
            // MemberwiseClone copies fields shallowly, so the copy keeps the same Parent and
            // TreeView references as the original.
            return (PelretorVertexWeightSettings.PelretorWeightsFromColorMultiplierEx)this.MemberwiseClone();
        }

        public Newtonsoft.Json.Linq.JObject SaveJson()
        {
            // Only visibility and the slider's range and tick settings are written; the multiplier
            // value itself is not.
            dynamic obj = new Newtonsoft.Json.Linq.JObject();
            obj.Visible = Visible;
            obj.MinValue = MinValue;
            obj.MaxValue = MaxValue;
            obj.TicksFrequencyValue = TicksFrequencyValue;
            return obj;
        }

        public TreeView TreeView { get; set; }

        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            // TreeView is stored on every call, including when the entry ends up removed from the
            // parent.
            this.TreeView = treeView;
            // =====================================================================================
            //                          Add self into treeViewParentItem 
            // =====================================================================================            
            if (!createInvisibleTreeViewItems && Visible == false)
            {
                // A hidden entry is removed from the parent's children when invisible items are
                // not wanted; if the list does not exist yet, nothing happens.
                if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
            else
            {
                if (treeViewParentItem.children == null)
                {
                    // Unity's AddChild creates the children list when it is null. The Contains
                    // check below then finds this entry, so it is not added twice.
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
            var labelName = ObjectNames.NicifyVariableName(this.Name);
            // The starting value comes from the owner's WeightsFromColorMultiplier, so the slider
            // shows the owner's current setting.
            var value = Parent.WeightsFromColorMultiplier;

            // EditorGUI.Slider clamps the result to MinValue..MaxValue. For example, with a range
            // of 1 to 10, dragging below 1 returns 1.
            value = EditorGUI.Slider(
                    rect,
                    new GUIContent(labelName, this.HelpText),
                    value,
                    this.MinValue,
                    this.MaxValue);
            // The result is written back on every draw, whether or not the user moved the slider.
            Value = value;

        }


    }

    public partial class PelretorWeightsFromColorModeEx : PelretorSettingsProperty
    {
        public PelretorVertexWeightSettings Parent { get; set; }

        /// <summary>
        /// Both the getter and the setter use Parent, so Parent must be assigned first; neither
        /// constructor sets it.
        /// </summary>
        public Pelretor.EWeightsFromColorMode Value
        {
            get
            {
                return Parent.WeightsFromColorMode;
            }
            set
            {
                var changed = !(Parent.WeightsFromColorMode == value);
                Parent.WeightsFromColorMode = value;
                // The "Value" notification fires on every assignment, including one that keeps the
                // same mode.
                OnPropertyChanged("Value");
            }
        }

        public Pelretor.EWeightsFromColorMode DefaultValue { get; set; }
        public Array EnumValues
        {
            get
            {
                // Enum.GetValues builds a new array on each access. It lists every
                // EWeightsFromColorMode member, for example as choices in a dropdown.
                return Enum.GetValues(typeof(Pelretor.EWeightsFromColorMode));
            }
        }

        public PelretorWeightsFromColorModeEx() : base("WeightsFromColorMode")
        {
            this.Type = "enum";
            this.HelpText = "If converting vertex colors to weights, this setting along with WeightsFromColorMultiplier controls how to map the RGBA intensity between 0-1 to weights. Standard mode maps color intensity [0-1] to vertex weight [1/Multiplier - Multiplier]. High mode maps color intensity [0-1] to vertex weight [1 - Multiplier]. Low mode maps color intensity [0-1] to vertex weight [1/Multiplier - 1].";
            this.TypeOverride = "";
            this.DefaultValue = Pelretor.EWeightsFromColorMode.Standard;
            this.Visible = true;
        }

        public PelretorWeightsFromColorModeEx(dynamic jsonData) : base("WeightsFromColorMode")
        {
            this.Type = "enum";
            this.HelpText = "If converting vertex colors to weights, this setting along with WeightsFromColorMultiplier controls how to map the RGBA intensity between 0-1 to weights. Standard mode maps color intensity [0-1] to vertex weight [1/Multiplier - Multiplier]. High mode maps color intensity [0-1] to vertex weight [1 - Multiplier]. Low mode maps color intensity [0-1] to vertex weight [1/Multiplier - 1].";
            this.TypeOverride = "";
            this.DefaultValue = Pelretor.EWeightsFromColorMode.Standard;
            // JObject.GetValue returns null for a missing key. Without a "Visible" entry, or with
            // null jsonData, the entry defaults to visible.
            if ((jsonData != null) && (jsonData.GetValue("Visible") != null))
            {
                Visible = System.Convert.ToBoolean(jsonData.Visible);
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

        public PelretorVertexWeightSettings.PelretorWeightsFromColorModeEx DeepCopy()
        {
            return (PelretorVertexWeightSettings.PelretorWeightsFromColorModeEx)this.MemberwiseClone();
        }
    }
}
}
