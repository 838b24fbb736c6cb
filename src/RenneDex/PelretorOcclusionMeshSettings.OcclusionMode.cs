	/*
	 * Provides the occlusion-mode setting: the constructor fixes its enum type, help text and
	 * Occluder default, and reads visibility from optional JSON. SaveJson writes back only that
	 * visibility. CreateUI attaches or detaches the setting as a tree row, and ShowUI draws its
	 * dropdown.
	 */
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	using UnityEditor;
	using UnityEngine;
	using UnityEditor.IMGUI.Controls;
	
	using Newtonsoft.Json.Linq;
	
namespace RenneDex
{
	public partial class PelretorOcclusionMeshSettings : PelretorSettings {
	
		public partial class PelretorOcclusionModeEx : PelretorSettingsProperty
		{
			public PelretorOcclusionModeEx(dynamic jsonData) : base("OcclusionMode") 
			{
				Type = "enum";
				HelpText = "The occlusion mode. This decides if the processor generates an occluder (which is smaller than the original mesh), an occludee (which is larger), or an output that just tries to match the input.";
				TypeOverride = "";
				DefaultValue = Pelretor.EOcclusionMode.Occluder;
				
				
				// With no JSON or no "Visible" key, the setting stays visible.
				if((jsonData!=null) && jsonData.GetValue("Visible") != null ){
					Visible = (bool)Convert.ToBoolean(jsonData.Visible);
				}
				else{
					Visible = true;
				}
			}
	
			public override void Reset()
			{
                Value = DefaultValue;
			}
	
			public PelretorOcclusionModeEx DeepCopy()
			{
				// MemberwiseClone is shallow, so the copy shares reference fields such as
				// TreeView.
				return (PelretorOcclusionModeEx)this.MemberwiseClone();
			}
	
			public JObject SaveJson()
			{
				dynamic jsonData = new JObject(); 
				
				jsonData.Visible =  Visible;

				return jsonData;
			}
			
			#region UI
			public TreeView TreeView { get; set; }
			
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;
				
				// Hidden settings are removed from an existing parent rather than just skipped, so
				// a rebuild drops their row.
				if(!createInvisibleTreeViewItems && !this.Visible)
				{
					if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
					return;
				}
				
				// Once AddChild has created the children list, the next check finds this item and
				// doesn't add it twice.
				if(treeViewParentItem.children == null)
				{
					treeViewParentItem.AddChild(this);
				}

				if(!treeViewParentItem.children.Contains(this)) 
				{
					treeViewParentItem.AddChild(this);
				}

			}
			public override void ShowUI(Rect rect)
			{
				string name = ObjectNames.NicifyVariableName(Name);
				// The dropdown starts from the parent's OcclusionMode, and the choice is stored in
				// Value.
				Enum enumValue = Parent.OcclusionMode;
                enumValue = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), enumValue);
                Value = (Pelretor.EOcclusionMode)enumValue;
			}
			#endregion
			
		}
	}
}
