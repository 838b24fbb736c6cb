/*
 * Defines two editor setting entries for displacement baking: an enum choice of DDS compression
 * and a float distance scale. The compression entry reads its visibility from JSON and writes it
 * back. It adds or removes itself in a tree view depending on that flag, and draws an enum popup
 * that starts from the parent settings' current compression. The scale entry keeps no value of its
 * own and reads and writes the parent's DistanceScaling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using Pelretor;

namespace RenneDex
{
	public partial class PelretorDisplacementCasterSettings : PelretorSettings
	{
		/// <summary>
		/// DDS compression if output format is DDS.
		/// </summary>
		
		public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
		{
			public PelretorOutputDDSCompressionTypeEx(dynamic jsonData) : base("OutputDDSCompressionType")
			{
				Type = "enum";
				HelpText = "DDS compression if output format is DDS.";
				TypeOverride = "";
				DefaultValue = EDDSCompressionType.NoCompression;
				
				// Visibility defaults to true when there is no JSON or it has no Visible key, so
				// older saved data still shows the entry.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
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
			

			public PelretorOutputDDSCompressionTypeEx DeepCopy()
			{
				// MemberwiseClone is shallow, so the copy shares its TreeView and other references
				// with the original.
				return (PelretorOutputDDSCompressionTypeEx)this.MemberwiseClone();
			}

			
			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				
				jsonData.Visible = Visible;
				
				return jsonData;
			}
			
			
			public TreeView TreeView { get; set; }
			
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
			
				
				// A hidden entry is only taken out of the tree; nothing is added back until it
				// becomes visible again.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						//At this point, we can remove this UI element from the tree view.
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// When there is no child list yet, AddChild creates it with this entry, so the
					// Contains check below is false and the entry is not added twice.
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}
					
					if (!treeViewParentItem.children.Contains(this))
					{
						var lastFoundParentItemIndex = treeViewParentItem.children.IndexOf(Parent.OutputImageFileFormatUI);
						
						if (treeViewParentItem.children.Count < lastFoundParentItemIndex || lastFoundParentItemIndex == -1) //If this UI element doesn't exist in the tree, and if the parent UI element (the UI element that controls the visibility of this one) is not found in this tree, then just add the UI directly at the end of the list.
						{
							treeViewParentItem.AddChild(this);
						}
						else //Otherwise, if the parent UI element is found in the own tree, then place this UI element right after the parent in the tree.
						{
							// For children [A, Format, B] the format entry is at index 1, so this
							// entry is inserted at 2, right after it.
							treeViewParentItem.children.Insert(lastFoundParentItemIndex + 1, this);
						}
					}
					
				}
			}

			public override void ShowUI(Rect rect)
			{
				string settingName = ObjectNames.NicifyVariableName(Name);
				
				// The popup starts from the parent's stored compression and writes the selection
				// back through Value on every draw.
				Enum selectedOptionEnumValue = Parent.OutputDDSCompressionType;
				
				selectedOptionEnumValue = EditorGUI.EnumPopup(rect, new GUIContent(settingName, HelpText), selectedOptionEnumValue);
				
				Value = (EDDSCompressionType)selectedOptionEnumValue;
			}
		}
		
		/// <summary>
		/// All the delta values are divided by this value before storing them into an image.
		/// </summary>
		
		public partial class PelretorDistanceScalingEx : PelretorSettingsProperty
		{
			public PelretorDisplacementCasterSettings Parent { get; set; }

			

			/// <summary>
			/// Parent must be set before Value is used, since reads and writes go straight to
			/// Parent.DistanceScaling.
			/// </summary>
			public float Value
			{
				get
				{
					return Parent.DistanceScaling;
				}
				set
				{
					Parent.DistanceScaling = value;
					OnPropertyChanged(nameof(Value));
				}
			}

			public float DefaultValue { get; set; }
			
			public float MinValue { get; set; }

			public float MaxValue { get; set; }
			
			public float DefaultMinValue { get; set; }
			
			public float DefaultMaxValue { get; set; }
			
			public float TicksFrequencyValue { get; set; }

			

			public PelretorDistanceScalingEx() : base("DistanceScaling")
			{
				Type = "real";
				HelpText = "All the delta values are divided by this value before storing them into an image.";
				TypeOverride = "";
				// With the default 1 the deltas are stored unchanged; with 2 a delta of 0.5
				// becomes 0.25.
				DefaultValue = (float)1.000000;
				
				MinValue = (float)0.000000;
				MaxValue = (float)10.000000;
				
				DefaultMinValue = (float)0.000000;
				DefaultMaxValue = (float)10.000000;
				TicksFrequencyValue = (float)0.100000;
				Visible = true;
			}
		}
	}
}
