/*
 * Defines two boolean setting entries for the mapping-image settings, each acting as a tree-view
 * item whose value lives on the owning settings object. The first reads its visibility from
 * optional JSON, saves it back, attaches or detaches itself under a parent tree item, and draws a
 * toggle that writes the edited value back. The second only forwards its value to the parent and
 * raises a change notification.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{

    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        
        public partial class PelretorUseFullRetexturingEx : PelretorSettingsProperty
        {
		
			public PelretorUseFullRetexturingEx(dynamic jsonData) : base("UseFullRetexturing")
            {
			
				Type = "bool";
				
				
				HelpText = "If set, all original texcoord sets are replaced by a single new one which will be used for the mapping image. This means the output scene will be temporarily invalid before the materialtable has been updated to " +
"reflect the new changes. This flag has no effect on the remeshing, which always does a full retexturing.";
				TypeOverride = "";
				
				
				DefaultValue = false;
              
				// A null object or a missing Visible key leaves the entry visible; only an
				// explicit Visible value can hide it.
				if((jsonData != null) && (jsonData.GetValue("Visible") != null))
                {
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

			/// <summary>
			/// MemberwiseClone is shallow, so reference fields such as TreeView are shared with the
			/// copy.
			/// </summary>
			public new PelretorUseFullRetexturingEx DeepCopy()
			{
				return (PelretorUseFullRetexturingEx)this.MemberwiseClone();
			}

			/// <summary>
			/// Only visibility is saved; the setting's value is not part of this JSON.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic jsonObject = new JObject();
				jsonObject.Visible = Visible;
				return jsonObject;
			}

			public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				
				// Hidden entries are removed from the parent unless the caller asks for invisible
				// items to be built too.
				if((!createInvisibleTreeViewItems) && (Visible == false))
                {
					if((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
					{
						treeViewParentItem.children.Remove(this);
					}
                }
                else
                {
					if(treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}
					
					// When the null branch has just added the item, this check finds it and skips
					// a second add, so repeated calls leave exactly one entry.
					if(!treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild(this);
					}
                }
            }

			public override void ShowUI(Rect rect)
			{
				string nicifiedName = ObjectNames.NicifyVariableName(Name);

				// The toggle starts from the parent's stored setting, and Value is assigned on
				// every draw, even when unchanged.
				var inputValue = Parent.UseFullRetexturing;
				inputValue = EditorGUI.Toggle(rect, new GUIContent(nicifiedName, HelpText), inputValue);
				
				Value = inputValue;
			}
		}
		
		
		public partial class PelretorApplyNewMaterialIdsEx : PelretorSettingsProperty
        {
		
			public PelretorMappingImageSettings Parent { get; set; }

			public bool Value
			{
				get
				{
					return Parent.ApplyNewMaterialIds;
				}

				set
				{
					Parent.ApplyNewMaterialIds = value;

					// This fires on every assignment, including one that repeats the current
					// value.
					OnPropertyChanged("Value");
				}
			}

			public bool DefaultValue { get; set; }

			public PelretorApplyNewMaterialIdsEx() : base("ApplyNewMaterialIds")
            {
			
				Type = "bool";
				
				
				HelpText = "If true, and also generating one or more mapping images for material casting, the material IDs in the process geometry will be updated to reflect the new, not yet cast output materials. This means the output scene will be" +
" temporarily invalid before the materialtable has been updated to reflect the new changes.";
				TypeOverride = "";
				
				
				// The default is true here but false for full retexturing; with no JSON
				// constructor argument, this entry always starts visible.
				DefaultValue = true;
                Visible = true;
			}

		}
	}
}
