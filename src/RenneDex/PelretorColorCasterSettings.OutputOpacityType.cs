/*
 * Exposes the parent settings' OutputOpacityType as an enum property in a settings tree,
 * defaulting to Opacity. The constructor reads visibility from JSON, and SaveJson writes only that
 * visibility back. CreateUI attaches the item under a tree view parent, or detaches it when it is
 * hidden and hidden items are not requested. ShowUI draws a popup from the parent's current value
 * and stores the selection in Value.
 */
using System;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEditorInternal;
using UnityEngine;
using System.Collections.Generic;

using Pelretor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorColorCasterSettings : PelretorSettings
	{
		// SubClass to make lists with simple editable (ui) values that works nice with copy and reset
		public partial class PelretorOutputOpacityTypeEx : PelretorSettingsProperty
		{
			public PelretorOutputOpacityTypeEx(dynamic jsonData) : base(nameof(OutputOpacityType))
			{
				Type = "enum";
				HelpText = "The opacity type determines how the opacity channel of this material should be saved. To make (0.0->1.0) map to (transparent-opaque), use 'Opacity'. To make (0.0->1.0) map to (opaque-transparent), use 'Transparency'";
				TypeOverride = "";

				DefaultValue = EOpacityType.Opacity;

				// Load from jsonData
				if (jsonData != null && jsonData.GetValue(nameof(Visible)) != null)
				{
					// Visibility is taken from JSON only when the key exists; with null data or no
					// key it falls back to true.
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

			public PelretorOutputOpacityTypeEx DeepCopy()
			{
				// Shallow copy: reference members such as TreeView stay shared with the original.
				return (PelretorOutputOpacityTypeEx)MemberwiseClone();
			}
			
			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				
				// Only visibility is persisted; the selected enum value is not written here.
				jsonData.Visible = Visible;

				return jsonData;
			}

			// UI Stuffs
			public TreeView TreeView { get; set; }
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// Don't add tree views that is out of the way
				if (!createInvisibleTreeViewItems && !Visible)
				{
					// Make sure we flush the old items!
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						// Removing a hidden item keeps it from lingering under the parent from an
						// earlier build.
						treeViewParentItem.children.Remove(this);
					}


					return;
				}

				// Make sure the parent item list is initialized
				if (treeViewParentItem.children == null)
				{
					// When children starts out null, this adds the item, so the Contains check
					// below is true and no duplicate is added.
					treeViewParentItem.AddChild(this);
				}

				// Add the settings item to the parent item list if not already in the list

				if (!treeViewParentItem.children.Contains(this))
				{
					treeViewParentItem.AddChild(this);
				}

			}

			public override void ShowUI(Rect rect)
			{
				var label = ObjectNames.NicifyVariableName(Name);
				// The popup starts from the parent's field, not from Value.
				EOpacityType value = Parent.OutputOpacityType;
				
				// Using enum popup
				System.Enum enumPopup = value;
				enumPopup = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), enumPopup);

				value = (EOpacityType)enumPopup;
				// Value is set on every draw, whether or not the selection changed.
				Value = value;
			}
		}

	}
}
