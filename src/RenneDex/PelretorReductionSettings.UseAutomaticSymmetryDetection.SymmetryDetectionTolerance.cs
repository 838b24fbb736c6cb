/*
 * Defines two nested properties of the reduction settings: a boolean toggle for automatic symmetry
 * detection and a float detection tolerance limited to 0 to 1. The toggle restores its visibility
 * from JSON, saves only that visibility, and inserts itself into a tree view directly after the
 * keep-symmetry item. The tolerance keeps its value on the parent settings object, and its
 * visibility follows KeepSymmetry whenever a keep-symmetry UI item exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenneDex;

namespace RenneDex
{
	public partial class PelretorReductionSettings : PelretorSettings
	{
		public partial class PelretorUseAutomaticSymmetryDetectionEx : PelretorSettingsProperty
		{
			public PelretorUseAutomaticSymmetryDetectionEx(dynamic jsonData) : base("UseAutomaticSymmetryDetection")
			{
				Type = "bool";
				HelpText = "The AutomaticSymmetryDetection flag. If set, and KeepSymmetry is on, the reducer will detect any X,Y,Z symmetry plane and will override any user set symmetry plane with the detected one. If no symmetry is found, KeepSymmetry will be turned off before reduction.";
				TypeOverride = "";
				DefaultValue = false;
				// Visibility falls back to true when no JSON is given or it has no "Visible" key.
				if(jsonData != null && jsonData.GetValue("Visible") != null)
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
			public PelretorUseAutomaticSymmetryDetectionEx DeepCopy()
			{
				// The clone is shallow, so reference members such as TreeView are shared with the
				// copy.
				return (PelretorUseAutomaticSymmetryDetectionEx) MemberwiseClone();
			}
			public JObject SaveJson()
			{
				dynamic json = new JObject();
				json.Visible = Visible;
				return (JObject)(json);
			}

			public TreeView TreeView { get; set; }
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// Hidden items are taken out of the parent rather than added, unless the caller
				// asks for invisible items too.
				if(createInvisibleTreeViewItems == false && Visible == false)
				{
					if((treeViewParentItem.children != null && treeViewParentItem.children.Contains(this)))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					if(treeViewParentItem.children == null)
					{
						// AddChild creates the children list here, and the Contains check below
						// then finds the item and skips a second insert.
						treeViewParentItem.AddChild(this);
					}
					if(treeViewParentItem.children.Contains(this) == false)
					{
						// The item goes right after the keep-symmetry item, so keep-symmetry at
						// index 2 puts this at 3. If keep-symmetry is absent, the index is -1 and
						// the item is appended.
						int parentItemIndex = treeViewParentItem.children.IndexOf(Parent.KeepSymmetryUI);
						if(treeViewParentItem.children.Count < parentItemIndex || parentItemIndex == -1)
						{
							treeViewParentItem.AddChild(this);
						}
						else
						{
							treeViewParentItem.children.Insert(parentItemIndex + 1, this);
						}
					}
				}
			}
			public override void ShowUI(Rect rect)
			{
string nicifyVariableName = ObjectNames.NicifyVariableName(Name);
// The toggle starts from the parent's current flag and writes the result back through Value.
bool valueTemp = Parent.UseAutomaticSymmetryDetection;
valueTemp = EditorGUI.Toggle(rect, new GUIContent(nicifyVariableName, HelpText), valueTemp);

Value = valueTemp;
			}
		}
		public partial class PelretorSymmetryDetectionToleranceEx : PelretorSettingsProperty
		{
			public PelretorReductionSettings Parent { get; set; }
			public float Value
			{
				get
				{
					// No local copy is kept, so reads always reflect the parent's field.
					return Parent.SymmetryDetectionTolerance;
				}
				set
				{
					Parent.SymmetryDetectionTolerance = value;
					OnPropertyChanged("Value");
				}
			}
			public float DefaultValue { get; set; }
			public float MinValue { get; set; }
			public float MaxValue { get; set; }
			public float DefaultMinValue { get; set; }
			public float DefaultMaxValue { get; set; }
			public float TicksFrequencyValue { get; set; }
			public override bool Visible
			{
				get
				{
					// With a keep-symmetry item present, the tolerance shows only while
					// KeepSymmetry is on. Otherwise the stored visible field decides.
					if(Parent.KeepSymmetryUI != null)
					{
						return Parent.KeepSymmetry;
					}
					else
					{
						return visible;
					}
				}
				set
				{
					OnPropertyChanged("Visible");
				}
			}
			public PelretorSymmetryDetectionToleranceEx() : base("SymmetryDetectionTolerance")
			{
				Type = "real";
				HelpText = "The tolerance used when detecting symmetry. Values in the ranges 1e-5 to 1e-3 will usually produce good results. This specific tolerance corresponds to the off-plane tolerance, ie. the tolerance of the coordinate components that are not the symmetry axis. The in-plane tolerance is always 10 times the off-plane tolerance. This value is relative to the size of the Geometry, so 0.01 would mean 1% of the bounding box size of the Geometry.";
				TypeOverride = "";
				// Relative to the geometry's bounding box, so 0.0001 means 0.01% of its size.
				DefaultValue = (float)0.0001f;
				MinValue = (float)0f;
				MaxValue = (float)1f;
				DefaultMinValue = (float)0f;
				DefaultMaxValue = (float)1f;
				TicksFrequencyValue = (float)0.0001f;
				Visible = true;
			}
		}
	}
}
