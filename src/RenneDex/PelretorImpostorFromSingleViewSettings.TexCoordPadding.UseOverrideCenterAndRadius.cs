/*
 * Defines two nested property classes for the single-view impostor settings: a padding slider and
 * an on/off toggle for the override center and radius. Both read and write their value through the
 * Parent settings object rather than a local field. The toggle's setter copies its own Visible
 * flag onto the four override UI properties and reloads the tree when the stored value actually
 * changes. SaveJson writes only display metadata.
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
	public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
	{
		#region PelretorTexCoordPaddingEx
		public partial class PelretorTexCoordPaddingEx : PelretorSettingsProperty
		{
			//-----
			//	Functions
			//-----
			public override void Reset() { Value = DefaultValue; }
			public PelretorTexCoordPaddingEx DeepCopy() { return (PelretorTexCoordPaddingEx)MemberwiseClone(); }
			/// <summary>
			/// The current padding value is not included; only visibility, the slider range and the
			/// tick frequency are written.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic json = new JObject();
				json.Visible = Visible;
				json.MinValue = MinValue;
				json.MaxValue = MaxValue;
				json.TicksFrequencyValue = TicksFrequencyValue;

				return json;
			}

			//-----
			// UI functions
			//-----
			public TreeView TreeView { get; set; }
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// An invisible property stays in the tree only when the caller asks for invisible
				// items; otherwise any existing entry is removed.
				if(!createInvisibleTreeViewItems && !Visible)
				{
					if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						// If settings are not visible and they were added as a treeViewItem we remove it
						// so that it wont be shown in the settings window for the user
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// children is null until the first AddChild, so the null case is handled
					// before Contains is called on it.
					if(treeViewParentItem.children == null)
					{
						// Setting do not exist as a treeView item so we add it
						treeViewParentItem.AddChild(this);
					}

					// After the null branch has added the item, Contains is true, so repeated
					// CreateUI calls never add the same property twice.
					if(!treeViewParentItem.children.Contains(this))
					{
						// If the settings are visible but its not treeView item, we add it
						treeViewParentItem.AddChild(this);
					}
				}
			}

			public override void ShowUI(Rect rect)
			{
				string mName = ObjectNames.NicifyVariableName(Name);

				// The slider starts from the parent's stored padding, and its result is written
				// back through Value, so the edited number lands within MinValue and MaxValue.
				float floatValue = Parent.TexCoordPadding;

				floatValue = EditorGUI.Slider(rect, new GUIContent(mName, HelpText), floatValue, MinValue, MaxValue);

				Value = floatValue;
			}
		}
		#endregion PelretorTexCoordPaddingEx

		#region PelretorUseOverrideCenterAndRadiusEx
		public partial class PelretorUseOverrideCenterAndRadiusEx : PelretorSettingsProperty
		{
			public PelretorImpostorFromSingleViewSettings Parent { get; set; }
			public bool Value
			{
				get
				{
					return Parent.UseOverrideCenterAndRadius;
				}

				set
				{
					// changed is taken before the assignment so the tree reloads only on a real
					// change, while PropertyChanged fires on every set.
					bool changed = Parent.UseOverrideCenterAndRadius != value;
					Parent.UseOverrideCenterAndRadius = value;
					Parent.OverrideRadiusUI.Visible = Visible;
					Parent.OverrideCenterXUI.Visible = Visible;
					Parent.OverrideCenterYUI.Visible = Visible;
					Parent.OverrideCenterZUI.Visible = Visible;

					//Invoke PropertyChanged so that UI updates
					OnPropertyChanged("Value");
					if(TreeView != null && changed)
					{
						// Reloading rebuilds the rows so the override fields' new visibility shows
						// up in the settings window.
						TreeView.Reload();
					}
				}
			}

			public bool DefaultValue { get; set; }

			//-----
			// Constructor/Destructor
			//-----

			public PelretorUseOverrideCenterAndRadiusEx() : base("UseOverrideCenterAndRadius")
			{
				Type = "bool";
				HelpText = "If UseOverrideCenterAndRadius is enabled, the OverrideCenter and OverrideRadius determine the center and size of the impostor.";
				TypeOverride = "";
				DefaultValue = false;
				Visible = true;
			}

			public PelretorUseOverrideCenterAndRadiusEx(dynamic jsonData) : base("UseOverrideCenterAndRadius")
			{
				Type = "bool";
				HelpText = "If UseOverrideCenterAndRadius is enabled, the OverrideCenter and OverrideRadius determine the center and size of the impostor.";
				TypeOverride = "";
				DefaultValue = false;
				// Visible comes from the JSON when the key is present; null data or a missing key
				// leaves the property visible.
				if(jsonData != null && jsonData.GetValue("Visible") != null)
				{
					Visible = Convert.ToBoolean(jsonData.Visible);
				}
				else
				{
					Visible = true;
				}
			}

			//-----
			//	Functions
			//-----
			public override void Reset() { Value = DefaultValue; }

			/// <summary>
			/// MemberwiseClone copies the Parent reference, so the copy still reads and writes the
			/// same parent settings object.
			/// </summary>
			public PelretorUseOverrideCenterAndRadiusEx DeepCopy() { return (PelretorUseOverrideCenterAndRadiusEx)MemberwiseClone(); }
		}
		#endregion PelretorUseOverrideCenterAndRadiusEx


	}
}
