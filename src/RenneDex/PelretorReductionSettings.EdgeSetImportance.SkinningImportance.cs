/*
 * Edits polygon-reduction importance values that live on the parent reduction settings object. The
 * edge-set entry adds itself to an IMGUI tree view in CreateUI, draws a slider in ShowUI and saves
 * its visibility, range and tick frequency as JSON. The skinning entry reads and writes
 * SkinningImportance directly on Parent, so Parent must be set before Value is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditorInternal;

namespace RenneDex
{
	public partial class PelretorReductionSettings : PelretorSettings
	{		

		/// <summary>
		/// Represents an EdgeSetImportance-setting for the Pelretor Reduction Settings
		/// </summary>
		public partial class PelretorEdgeSetImportanceEx : PelretorSettingsProperty
		{
			public override void Reset()
			{
				Value = DefaultValue;
			}

			public PelretorEdgeSetImportanceEx DeepCopy()
			{
				// MemberwiseClone copies fields one level deep, so the copy shares referenced
				// objects such as TreeView with the original.
				PelretorEdgeSetImportanceEx settingsCopy = (PelretorEdgeSetImportanceEx)MemberwiseClone();

				return settingsCopy;
			}

			public JObject SaveJson()
			{
				// Declared dynamic so that each assignment below adds a JSON property named after
				// the member.
				dynamic ret = new JObject();
                ret.Visible = Visible;
				ret.MinValue = MinValue;
				ret.MaxValue = MaxValue; 
				ret.TicksFrequencyValue = TicksFrequencyValue; 
				return ret;
			}
			public TreeView TreeView { get; set; }

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// Hidden entries are skipped unless invisible items are requested, and one
				// attached by an earlier call is removed.
				if(!createInvisibleTreeViewItems && !Visible)
				{
					if (treeViewParentItem.children != null && 		// Make sure we remove any invisible items
						treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
					return;
				}

				
				// Without this check the Contains call below would throw when the parent has no
				// child list; after this AddChild, Contains finds the item, so it is not added
				// twice.
				if (treeViewParentItem.children == null)
				{
					treeViewParentItem.AddChild(this);
				}

				if (treeViewParentItem.children.Contains(this) == false)
				{
					treeViewParentItem.AddChild(this);
				}
			}

			public override void ShowUI(Rect rect)
			{
				var settingsName = ObjectNames.NicifyVariableName(Name);
				var value = Parent.EdgeSetImportance;
                
                // The help text becomes the label's tooltip, and Value is assigned on every call,
                // even when the slider did not move.
                value = EditorGUI.Slider(rect, new GUIContent(settingsName, HelpText), value, MinValue, MaxValue);				
				Value = value;
			}
		}


		/// <summary>
		/// Represents an SkinningImportance-setting for the Pelretor Reduction Settings
		/// </summary>
		public partial class PelretorSkinningImportanceEx : PelretorSettingsProperty
		{			
			public PelretorReductionSettings Parent {get;set;}

            public float Value {
                get { return Parent.SkinningImportance; }
				set 
				{
					Parent.SkinningImportance = value;

					// Raised on every assignment, even when the new value equals the old one.
					OnPropertyChanged("Value");
				}
			}

			public float DefaultValue { get; set; }
			public float MinValue { get; set; }
			public float MaxValue { get; set; }
			public float DefaultMinValue { get; set; }
			public float DefaultMaxValue { get; set; }
			public float TicksFrequencyValue { get; set; }

			public PelretorSkinningImportanceEx() : base("SkinningImportance")
			{				
				// These defaults give a range of 0 to 10, ticks every 1 and a starting importance
				// of 1.
				Type = "real";				
				HelpText = "The importance value of the bone-weights of the vertices. The more impact a vertex has on the skinning of the Geometry (for example, vertices close to joints), the more likely it is to be kept. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
				TypeOverride = "";
				DefaultValue = 1f;
				MinValue = 0;
				MaxValue = 10;
				DefaultMinValue = 0;
				DefaultMaxValue = 10;
				TicksFrequencyValue = 1;
                Visible = true;
			}
		}
    }
}
