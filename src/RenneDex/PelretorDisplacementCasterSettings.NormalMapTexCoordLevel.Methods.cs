/*
 * Holds the texture coordinate level setting as a tree view item that draws itself as an integer
 * slider. CreateUI adds the item under a parent item or removes it, depending on visibility.
 * ShowUI then starts from the parent's current level, lets the user move it between MinValue and
 * MaxValue, and stores the result in Value. SaveJson writes only the display state, which is
 * visibility, range and tick frequency, and not the value itself.
 */
using System;
using UnityEditor;
using UnityEngine;
using RenneDex;

using System.Collections.Generic;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json;

using Newtonsoft.Json.Linq;

namespace RenneDex
{
	#pragma warning disable


	//
	// The displacement caster settings.
	//
	public partial class PelretorDisplacementCasterSettings : PelretorSettings
	{
		
		
		
        //
        // PelretorNormalMapTexCoordLevelEx
        //
        public partial class PelretorNormalMapTexCoordLevelEx : PelretorSettingsProperty
        {
			public override void Reset()
			{
				Value = DefaultValue;
			}
			
            public PelretorNormalMapTexCoordLevelEx DeepCopy()
            {
                // Shallow copy: reference members such as TreeView stay shared with the original.
                return (PelretorNormalMapTexCoordLevelEx) this.MemberwiseClone();
            }
			
            public JObject SaveJson()
            {
				dynamic targetObject = new JObject();

				targetObject.Visible = this.Visible;
				
				targetObject.MinValue = this.MinValue;
				
				targetObject.MaxValue = this.MaxValue;
				
				targetObject.TicksFrequencyValue = this.TicksFrequencyValue;
				

                return (JObject) targetObject;
            }
			
			//
			// Tree view.
			//
			public TreeView TreeView{ get; set; }
			

			//
			// Create UI.
			//
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				
				// A hidden item is removed only when the caller does not want invisible items;
				// otherwise it stays in the tree.
				if (createInvisibleTreeViewItems == false && Visible == false)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// AddChild fills the null list, so the Contains check below finds this item
					// and skips a second add.
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}

					if (treeViewParentItem.children.Contains(this) == false)
					{
						treeViewParentItem.AddChild(this);
					}
				}
			}

            //
            // Show the UI for the property.
            //
            public override void ShowUI(Rect rect)
            {
                string niceName = ObjectNames.NicifyVariableName(this.Name);

                // The slider starts from the parent's level rather than from Value, so each draw
                // writes the parent's level back into Value.
                int currentValue = Parent.NormalMapTexCoordLevel;

                currentValue = EditorGUI.IntSlider(rect, new GUIContent(niceName, this.HelpText), currentValue, this.MinValue, this.MaxValue);

                Value = currentValue;
            }

        }
	}
}
