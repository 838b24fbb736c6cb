/*
 * Two nested setting items tie editor sliders to fields on their parent caster settings. The
 * upper-bound item resets itself to its default and clones itself. It saves its display limits to
 * JSON, adds or removes itself as a row of an editor tree, and writes the slider result back
 * through Value on each draw. The lower-bound item keeps no value of its own: it reads and writes
 * the parent's field and raises a change notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI;
using UnityEditor.IMGUI.Controls;
using UnityEditorInternal;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorGeometryDataCasterSettings : PelretorSettings
	{
		public partial class PelretorMappingSupREx : PelretorSettingsProperty
		{	
            public override void Reset()
            {
				Value = DefaultValue;
            }

			public PelretorMappingSupREx DeepCopy()
			{
				// MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
				// references as the original.
				return (PelretorMappingSupREx)MemberwiseClone();
			}

			public JObject SaveJson()
			{
				// With dynamic, each assignment below adds a JSON property of that name; the
				// current Value itself is not among them.
				dynamic jsonSettingsObject = new JObject();
				
				jsonSettingsObject.Visible = Visible;
	jsonSettingsObject.MinValue = MinValue;
	jsonSettingsObject.MaxValue = MaxValue;
	jsonSettingsObject.TicksFrequencyValue = TicksFrequencyValue;
				return jsonSettingsObject;
			}
			
			public TreeView TreeView
			{
				get;
				set;
			}

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
				TreeView = treeView;
				
				// Hidden items are detached unless invisible items are requested; the Contains
				// checks keep repeated calls from adding the item twice.
				if (createInvisibleTreeViewItems == false && Visible == false)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// AddChild creates the children list when it is null, so the check below then
					// finds this item and skips a second add.
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}
			
					if(treeViewParentItem.children.Contains(this) == false)
					{
						treeViewParentItem.AddChild(this);
					}
				}
            }
		
			public override void ShowUI(Rect rect)
            {	
				string nicifiedName = ObjectNames.NicifyVariableName(Name);
				float uiValue = Parent.MappingSupR;
				// EditorGUI.Slider clamps to MinValue..MaxValue; with limits -1000..1000, dragging
				// to 1200 yields 1000.
				uiValue = EditorGUI.Slider(rect, new GUIContent(nicifiedName, HelpText), uiValue, MinValue, MaxValue);
				
				Value = uiValue;
            }
		}

		public partial class PelretorMappingInfGEx : PelretorSettingsProperty
		{	
			public PelretorGeometryDataCasterSettings Parent
			{
				get;
				set;
			}
			
			public float Value
			{
				get
				{
					// Parent must be set before Value is used.
					return Parent.MappingInfG;
				}
				
				set
				{
					Parent.MappingInfG = value;
					// Listeners are notified on every assignment, even when the value is
					// unchanged.
					OnPropertyChanged(nameof(Value));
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
		
			public PelretorMappingInfGEx() : base("MappingInfG")
            {
				Type = "real";
				HelpText = "The inferior/minimum value of field values to map onto the image data range (0->1). The minimum value will be represented by 0 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
				TypeOverride = "";
				// The default 0 lies inside the -1000..1000 slider range.
				DefaultValue = 0.000000f;
				MinValue = -1000.000000f;
				MaxValue = 1000.000000f;
				DefaultMinValue = -1000.000000f;
				DefaultMaxValue = 1000.000000f;
				TicksFrequencyValue = 0.100000f;
				Visible = true;
            }
        }
	}
}
