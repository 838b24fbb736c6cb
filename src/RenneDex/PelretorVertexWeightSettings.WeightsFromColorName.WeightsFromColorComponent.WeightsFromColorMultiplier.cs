/*
 * Holds the vertex-weight-from-color options as objects bound to a parent
 * PelretorVertexWeightSettings. Value reads and writes the parent's field rather than a field of
 * its own, and each object keeps its own help text, default and Visible flag. CreateUI attaches
 * the object to a tree view item or detaches it, depending on Visible. ShowUI draws an IMGUI field
 * and writes the edited result back through Value. SaveJson and the jsonData constructor
 * round-trip only Visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Newtonsoft.Json.Linq;

using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
	public partial class PelretorVertexWeightSettings : PelretorSettings
	{
		public partial class PelretorWeightsFromColorNameEx : PelretorSettingsProperty
		{
			/// <summary>
			/// Only the Visible flag is saved, for example {"Visible": false}; the color name
			/// itself lives on Parent and is not written here.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				jsonData.Visible = Visible;

				return jsonData;
			}

			public TreeView TreeView { get; set; }

			/// <summary>
			/// A hidden item is detached unless invisible items are requested; otherwise it is
			/// added once. When the child list is null, AddChild creates it, and the following
			/// Contains check then finds the item, so it is not added twice.
			/// </summary>
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				if(!createInvisibleTreeViewItems && !Visible)
				{
					if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
						treeViewParentItem.children.Remove(this);
				}
				else
				{
					if(treeViewParentItem.children == null)
						treeViewParentItem.AddChild(this);

					if(!treeViewParentItem.children.Contains(this))
						treeViewParentItem.AddChild(this);
				}
			}

			public override void ShowUI(Rect rect)
			{
				// NicifyVariableName turns the internal name into a spaced label, so a name like
				// "WeightsFromColorName" shows as "Weights From Color Name".
				string displayName = ObjectNames.NicifyVariableName(Name);

				var value = Parent.WeightsFromColorName;

				value = EditorGUI.TextField(rect, new GUIContent(displayName, HelpText), value);

				// Writing back through Value stores the edited text on Parent and raises the
				// change notification in one place.
				Value = value;
			}
		}
		public class PelretorWeightsFromColorComponentEx : PelretorSettingsProperty
		{
			public PelretorVertexWeightSettings Parent { get; set; }

			/// <summary>
			/// Value has no backing field and reads and writes Parent.WeightsFromColorComponent, so
			/// Parent must be set before Value, Reset or ShowUI is used.
			/// </summary>
			public Pelretor.EColorComponent Value
			{
				get
				{
					return Parent.WeightsFromColorComponent;
				}
				set
				{
					bool changed = Parent.WeightsFromColorComponent != value;

					Parent.WeightsFromColorComponent = value;

					OnPropertyChanged(nameof(Value));
				}
			}

			public Pelretor.EColorComponent DefaultValue { get; set; }
			/// <summary>
			/// Enum.GetValues builds a fresh array of every EColorComponent member on each access.
			/// </summary>
			public Array EnumValues { get { return Enum.GetValues(typeof(Pelretor.EColorComponent)); } }

			public PelretorWeightsFromColorComponentEx() : base("WeightsFromColorComponent")
			{
				// Default values.
				Type			= "enum";
				HelpText		= "If converting vertex colors to weights, this setting controls which color component is used to create the weights.";
				TypeOverride	= "";
				DefaultValue	= Pelretor.EColorComponent.Red;
				Visible			= true;
			}
			public PelretorWeightsFromColorComponentEx(dynamic jsonData) : base("WeightsFromColorComponent")
			{
				// Default values.
				Type			= "enum";
				HelpText		= "If converting vertex colors to weights, this setting controls which color component is used to create the weights.";
				TypeOverride	= "";
				DefaultValue	= Pelretor.EColorComponent.Red;

				// A missing "Visible" key makes GetValue return null, so a null argument or {}
				// leaves the item visible, while {"Visible": false} hides it.
				if(jsonData != null && jsonData.GetValue("Visible") != null)
					Visible = Convert.ToBoolean(jsonData.Visible);
				else
					Visible = true;
			}

			/// <summary>
			/// Reset goes through Value, so it writes DefaultValue, Red, to Parent and raises the
			/// change notification.
			/// </summary>
			public override void Reset()
			{
				Value = DefaultValue;
			}

			public PelretorWeightsFromColorComponentEx DeepCopy()
			{
				return (PelretorWeightsFromColorComponentEx)MemberwiseClone();
			}


			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				jsonData.Visible = Visible;

				return jsonData;
			}

			public TreeView TreeView { get; set; }

			/// <summary>
			/// Uses the same attach or detach rule as the color-name property's CreateUI.
			/// </summary>
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				if(!createInvisibleTreeViewItems && !Visible)
				{
					if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
						treeViewParentItem.children.Remove(this);
				}
				else
				{
					if(treeViewParentItem.children == null)
						treeViewParentItem.AddChild(this);

					if(!treeViewParentItem.children.Contains(this))
						treeViewParentItem.AddChild(this);
				}
			}

			public override void ShowUI(Rect rect)
			{
				string displayName = ObjectNames.NicifyVariableName(Name);

				// EnumPopup takes and returns System.Enum, so the field is boxed as Enum here and
				// cast back to EColorComponent below.
				var value = (Enum)Parent.WeightsFromColorComponent;

				value = EditorGUI.EnumPopup(rect, new GUIContent(displayName, HelpText), value);

				Value = (Pelretor.EColorComponent)value;
			}
		}
		public partial class PelretorWeightsFromColorMultiplierEx : PelretorSettingsProperty
		{
			public PelretorVertexWeightSettings Parent { get; set; }

			/// <summary>
			/// The multiplier is stored on Parent, so Parent must be set first.
			/// </summary>
			public float Value
			{
				get
				{
					return Parent.WeightsFromColorMultiplier;
				}
				set
				{
					bool changed = Parent.WeightsFromColorMultiplier != value;

					Parent.WeightsFromColorMultiplier = value;

					OnPropertyChanged(nameof(Value));
				}
			}

			public float DefaultValue { get; set; }
			public float MinValue { get; set; }
			public float MaxValue { get; set; }
			public float DefaultMinValue { get; set; }
			public float DefaultMaxValue { get; set; }
			public float TicksFrequencyValue { get; set; }

			/// <summary>
			/// Min, max and tick values are only recorded here; the Value setter does not clamp to
			/// the 0 to 10 range.
			/// </summary>
			public PelretorWeightsFromColorMultiplierEx() : base("WeightsFromColorMultiplier")
			{
				// Default values.
				Type				= "real";
				HelpText			= "If converting vertex colors to weights, this setting controls the max and min resulting vertex weights generated by the input color.";
				TypeOverride		= "";
				DefaultValue		=  4.0f;
				MinValue			=  0.0f;
				MaxValue			= 10.0f;
				DefaultMinValue		=  0.0f;
				DefaultMaxValue		= 10.0f;
				TicksFrequencyValue =  1.0f;
				Visible				= true;
			}
		}
	}
}
