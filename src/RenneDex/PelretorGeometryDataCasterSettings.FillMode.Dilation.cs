/*
 * Defines two editor entries for a geometry data caster's settings: the fill mode and the dilation
 * width. The fill-mode entry reads its visibility from optional JSON, saves only that flag, adds
 * itself to or removes itself from a tree depending on visibility, and draws a popup that reads
 * and writes the chosen mode. The dilation entry stores nothing itself and forwards its value to
 * the parent settings.
 */
using System;
using System.Collections.Generic;

using Pelretor;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorGeometryDataCasterSettings : PelretorSettings
	{
		public partial class PelretorFillModeEx : PelretorSettingsProperty
		{
			public PelretorFillModeEx(dynamic jsonData) : base("FillMode")
			{
				this.Type = "enum";
				this.HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
				this.TypeOverride = "";
				this.DefaultValue = EAtlasFillMode.Interpolate;
				// Falls back to visible when there is no JSON or it has no Visible key.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					this.Visible = Convert.ToBoolean(jsonData.Visible);
				}
				else
				{
					this.Visible = true;
				}
			}

			/**
				 @brief Resets the value to the default value
			*/
			public override void Reset()
			{
				this.Value = this.DefaultValue;
			}

			public PelretorFillModeEx DeepCopy()
			{
				// Shallow copy, so the clone shares the TreeView reference with the original.
				return (PelretorFillModeEx)this.MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic dynamicVariable = new JObject();
				// Only visibility is written; the selected mode is not part of this JSON.
				dynamicVariable.Visible = this.Visible;
				return (JObject)dynamicVariable;
			}

			public TreeView TreeView
			{
				get;
				set;
			}

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;
				// Hidden entries are detached from the parent unless the caller asks for invisible
				// items to be built too.
				if (!createInvisibleTreeViewItems && !this.Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}
					// After the add on the null-children branch, the list already holds this item,
					// so this check prevents a duplicate.
					if (!treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild(this);
					}
				}
			}

			public override void ShowUI(Rect rect)
			{
				string label = ObjectNames.NicifyVariableName(this.Name);
				// The popup starts from the parent's current fill mode, so it shows the live
				// setting.
				Enum val = this.Parent.FillMode;
				val = EditorGUI.EnumPopup(rect, (new GUIContent(label, this.HelpText)), val);
				this.Value = (EAtlasFillMode)val;
			}
		}

		public partial class PelretorDilationEx : PelretorSettingsProperty
		{
			public PelretorGeometryDataCasterSettings Parent
			{
				get;
				set;
			}

			public int Value
			{
				get
				{
					return this.Parent.Dilation;
				}
				set
				{
					// Writes through to the parent, then raises a change notification for Value.
					this.Parent.Dilation = value;
					this.OnPropertyChanged("Value");
				}
			}

			public int DefaultValue
			{
				get;
				set;
			}

			public int MinValue
			{
				get;
				set;
			}

			public int MaxValue
			{
				get;
				set;
			}

			public int DefaultMinValue
			{
				get;
				set;
			}

			public int DefaultMaxValue
			{
				get;
				set;
			}

			public int TicksFrequencyValue
			{
				get;
				set;
			}

			public PelretorDilationEx() : base("Dilation")
			{
				this.Type = "uint";
				this.HelpText = "The Dilation value. Where applicable, such as colors and normals, the caster will fill empty pixels surrounding filled pixels with values mixed from the filled ones. This setting sets how many pixels to fill outside the original filled pixels.";
				this.TypeOverride = "";
				// Default of 10 pixels lies within the 0 to 1000 range set below.
				this.DefaultValue = 10;
				this.MinValue = 0;
				this.MaxValue = 1000;
				this.DefaultMinValue = 0;
				this.DefaultMaxValue = 1000;
				this.TicksFrequencyValue = 1;
				this.Visible = true;
			}
		}
	}
}
