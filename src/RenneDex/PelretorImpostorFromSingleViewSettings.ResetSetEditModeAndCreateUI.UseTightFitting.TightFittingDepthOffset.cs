/*
 * Groups twelve per-setting property objects, and each group operation is passed on to all of
 * them: Reset restores their defaults, SetEditMode copies one flag to the group and to every
 * setting, and CreateUI attaches the settings as rows under the group. Each nested property type
 * reads and writes its value through its Parent, so the real value lives on the parent settings
 * object. The property objects hold only metadata such as help text, defaults, ranges and
 * visibility. Visibility decides whether a row is attached to a tree item or detached from it, and
 * the tight-fitting setting's SaveJson writes only its Visible flag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    
	public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
	{
        /// <summary>
        /// Each setting's Reset assigns its DefaultValue through Value, so the default is written
        /// into this object's field and a change notice is raised.
        /// </summary>
        public override void Reset()
        {
            UseTightFittingUI.Reset();
            TightFittingDepthOffsetUI.Reset();
            TwoSidedUI.Reset();
            ViewDirectionXUI.Reset();
            ViewDirectionYUI.Reset();
            ViewDirectionZUI.Reset();
            TexCoordPaddingUI.Reset();
            UseOverrideCenterAndRadiusUI.Reset();
            OverrideRadiusUI.Reset();
            OverrideCenterXUI.Reset();
            OverrideCenterYUI.Reset();
            OverrideCenterZUI.Reset();
        }
        /// <summary>
        /// The group's own flag is set as well as each setting's, so both stay in step.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            UseTightFittingUI.IsEditEnabled = isEditEnabled;
            TightFittingDepthOffsetUI.IsEditEnabled = isEditEnabled;
            TwoSidedUI.IsEditEnabled = isEditEnabled;
            ViewDirectionXUI.IsEditEnabled = isEditEnabled;
            ViewDirectionYUI.IsEditEnabled = isEditEnabled;
            ViewDirectionZUI.IsEditEnabled = isEditEnabled;
            TexCoordPaddingUI.IsEditEnabled = isEditEnabled;
            UseOverrideCenterAndRadiusUI.IsEditEnabled = isEditEnabled;
            OverrideRadiusUI.IsEditEnabled = isEditEnabled;
            OverrideCenterXUI.IsEditEnabled = isEditEnabled;
            OverrideCenterYUI.IsEditEnabled = isEditEnabled;
            OverrideCenterZUI.IsEditEnabled = isEditEnabled;
        }
        /// <summary>
        /// Settings are attached under this group first, so hasChildren reflects the rows just
        /// added; a group whose settings are all hidden gets no row of its own unless invisible
        /// items are requested.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            UseTightFittingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TightFittingDepthOffsetUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TwoSidedUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ViewDirectionXUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ViewDirectionYUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ViewDirectionZUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TexCoordPaddingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseOverrideCenterAndRadiusUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OverrideRadiusUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OverrideCenterXUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OverrideCenterYUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OverrideCenterZUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // AddChild creates the children list when it is null, so the Contains check below
                // then finds this item and does not add it a second time.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
            {
                treeViewParentItem.children.Remove(this);
            }
        }
		public class PelretorUseTightFittingEx : PelretorSettingsProperty
		{
			public PelretorImpostorFromSingleViewSettings Parent { get; set; }
			/// <summary>
			/// Parent must be assigned before Value is used; both get and set go straight to the
			/// parent's UseTightFitting field.
			/// </summary>
			public bool Value
			{
				get
				{
					return this.Parent.UseTightFitting;
				}
				set
				{
					this.Parent.UseTightFitting = value;
					this.OnPropertyChanged("Value");
				}
			}
			public bool DefaultValue
			{
				get;
				set;
			}
			public PelretorUseTightFittingEx() : base("UseTightFitting")
			{
				this.Type = "bool";
				this.HelpText = "If set, the impostor will exactly conform to the bounds of the geometry. If false, its dimensions will always be diameter*diameter.";
				this.TypeOverride = "";
				this.DefaultValue = false;
				this.Visible = true;
			}
			/// <summary>
			/// Only Visible is read from the JSON. Null data or a missing key leaves the row
			/// visible, and DefaultValue stays false whatever the data holds.
			/// </summary>
			public PelretorUseTightFittingEx(dynamic jsonData) : base("UseTightFitting")
			{
				this.Type = "bool";
				this.HelpText = "If set, the impostor will exactly conform to the bounds of the geometry. If false, its dimensions will always be diameter*diameter.";
				this.TypeOverride = "";
				this.DefaultValue = false;
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					this.Visible = (bool)Convert.ToBoolean(jsonData.Visible);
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
			/// <summary>
			/// MemberwiseClone makes a shallow copy, so the copy shares the same Parent, and
			/// setting its Value changes the same parent field.
			/// </summary>
			public PelretorImpostorFromSingleViewSettings.PelretorUseTightFittingEx DeepCopy()
			{
				return (PelretorImpostorFromSingleViewSettings.PelretorUseTightFittingEx)base.MemberwiseClone();
			}
			public JObject SaveJson()
			{
				dynamic obj = new JObject();
				obj.Visible = this.Visible;
				return (JObject)obj;
			}
			public TreeView TreeView
			{
				get;
				set;
			}
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;
				// A hidden row is removed unless invisible items are requested. If it is not
				// attached, nothing happens.
				if (!createInvisibleTreeViewItems && !this.Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
						return;
					}
				}
				else
				{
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
			/// NicifyVariableName turns "UseTightFitting" into "Use Tight Fitting" for the label,
			/// and the help text appears as its tooltip.
			/// </summary>
			public override void ShowUI(Rect rect)
			{
				string text = ObjectNames.NicifyVariableName(this.Name);
				bool useTightFitting = this.Parent.UseTightFitting;
				useTightFitting = EditorGUI.Toggle(rect, new GUIContent(text, this.HelpText), useTightFitting);
				// The result is assigned on every call, so the change notice fires on each draw
				// whether or not the box was clicked.
				this.Value = useTightFitting;
			}
		}
		public partial class PelretorTightFittingDepthOffsetEx : PelretorSettingsProperty
		{
			public PelretorImpostorFromSingleViewSettings Parent { get; set; }
			/// <summary>
			/// Reads and writes go through the parent's TightFittingDepthOffset, as for the other
			/// settings.
			/// </summary>
			public float Value
			{
				get
				{
					return this.Parent.TightFittingDepthOffset;
				}
				set
				{
					this.Parent.TightFittingDepthOffset = value;
					this.OnPropertyChanged("Value");
				}
			}
			public float DefaultValue
			{
				get;
				set;
			}
			public float MinValue
			{
				get;
				set;
			}
			public float MaxValue
			{
				get;
				set;
			}
			public float DefaultMinValue
			{
				get;
				set;
			}
			public float DefaultMaxValue
			{
				get;
				set;
			}
			public float TicksFrequencyValue
			{
				get;
				set;
			}
			/// <summary>
			/// The range is -1 to 1 with 0 as the default, matching the help text's back, centre
			/// and front. At a tick step of 0.1 the range holds 21 tick positions.
			/// </summary>
			public PelretorTightFittingDepthOffsetEx() : base("TightFittingDepthOffset")
			{
				this.Type = "real";
				this.HelpText = "This determines where the impostor will end up in depth. 0 is 'center', 1 is 'front' and -1 is 'back'.";
				this.TypeOverride = "";
				this.DefaultValue = 0f;
				this.MinValue = -1f;
				this.MaxValue = 1f;
				this.DefaultMinValue = -1f;
				this.DefaultMaxValue = 1f;
				this.TicksFrequencyValue = 0.1f;
				this.Visible = true;
			}
		}
	}
}
