/*
 * Defines two setting entries nested in the reduction settings, each reading and writing a value
 * held on its Parent settings object. The symmetry-offset entry saves its visibility and slider
 * range to a JObject. It places itself in a TreeView just after the keep-symmetry entry and draws
 * a slider that writes back through Value. The geomorph entry passes a boolean through to Parent
 * and takes its visibility from JSON when constructed. Both reset to DefaultValue and copy with
 * MemberwiseClone.
 */
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;
using Newtonsoft.Json.Linq;
using System;
using Application = UnityEngine.Application;
using UnityEditor.IMGUI.Controls;
using System.Linq;
using System.Dynamic;

using UnityEditor.AnimatedValues;

using Pelretor;

namespace RenneDex
{
	public partial class PelretorReductionSettings : PelretorSettings
	{	
		public partial class PelretorSymmetryOffsetEx : PelretorSettingsProperty
		{			
			public override void Reset()
			{
				Value = DefaultValue;
			}
			
			public PelretorReductionSettings.PelretorSymmetryOffsetEx DeepCopy()
			{
				// MemberwiseClone makes a shallow copy, so the copy shares the same Parent and
				// TreeView references as the original.
				return (PelretorReductionSettings.PelretorSymmetryOffsetEx)this.MemberwiseClone();
			}
			
			public JObject SaveJson()
			{
				// Declaring the JObject as dynamic turns each property assignment below into a
				// JSON key with that name. The slider's current value is not among the keys.
				dynamic fieldObject = new JObject();

				fieldObject.Visible = this.Visible;
				fieldObject.MinValue =  this.MinValue;
				fieldObject.MaxValue = this.MaxValue;
				fieldObject.TicksFrequencyValue = this.TicksFrequencyValue;

				return fieldObject;
			}	

			private TreeView mTreeView;
			public TreeView TreeView
			{
				get
				{
					return mTreeView;
				}
				set
				{
					mTreeView = value;
				}
			}


			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// When hidden items are not requested, a hidden entry is taken out of the parent
				// item instead of being added.
				if (createInvisibleTreeViewItems == false && Visible == false)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// AddChild creates the children list, so the Contains check below then finds
					// the entry and skips placing it again.
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}

					if (treeViewParentItem.children.Contains(this) == false)
					{
						// The entry goes right after the keep-symmetry entry. If that entry is at
						// index 2, this one is inserted at 3. If it is absent (-1), this entry is
						// appended.
						int index = treeViewParentItem.children.IndexOf(Parent.KeepSymmetryUI);

						if (treeViewParentItem.children.Count < index || index == -1)
						{
							treeViewParentItem.AddChild(this);
						}
						else
						{
							treeViewParentItem.children.Insert(index + 1, this);
						}
					}
				}
			}		


			public override void ShowUI(Rect rect)
			{
				string label = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the value on Parent, and the result is stored back
                // through Value on every draw.
                var offset = Parent.SymmetryOffset;

                offset = EditorGUI.Slider(rect, new GUIContent(label, HelpText), offset, MinValue, MaxValue);

                Value = offset;
			}


		}		
		
		public partial class PelretorCreateGeomorphGeometryEx : PelretorSettingsProperty
		{			
			public PelretorReductionSettings Parent { get; set; }
			
			public bool Value
			{
				get
				{
					return Parent.CreateGeomorphGeometry;
				}
				set
				{
					bool valueChanged = Parent.CreateGeomorphGeometry != value;
					
					Parent.CreateGeomorphGeometry = value;
					
					// The change notification is raised on every set, even when the new value
					// equals the old one.
					OnPropertyChanged(nameof(Value));					
				}
			}
			
			public bool DefaultValue { get; set; }
			
			public PelretorCreateGeomorphGeometryEx() : base(nameof(CreateGeomorphGeometry))
			{
				Type = "bool";
				HelpText = "The CreateGeomorphGeometry value. If set, the reducer will create a GeometryData object that is a morphed version of the original GeometryData, that can be used to morph between the original geometry and the reduced geometry. Should not be used together with TJunctionRemover, NormalRecalculation or Material LOD.";
				TypeOverride = "";
				
				DefaultValue = false;
				
				Visible = true;
			}
			
			public PelretorCreateGeomorphGeometryEx(dynamic jsonData) : base(nameof(CreateGeomorphGeometry))
			{
				Type = "bool";
				HelpText = "The CreateGeomorphGeometry value. If set, the reducer will create a GeometryData object that is a morphed version of the original GeometryData, that can be used to morph between the original geometry and the reduced geometry. Should not be used together with TJunctionRemover, NormalRecalculation or Material LOD.";
				TypeOverride = "";
				
				DefaultValue = false;
				
				// jsonData may be null. Visible defaults to true unless a "Visible" key is
				// present.
				if (jsonData != null && jsonData.GetValue(nameof(Visible)) != null)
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
			
			public PelretorReductionSettings.PelretorCreateGeomorphGeometryEx DeepCopy()
			{
				return (PelretorReductionSettings.PelretorCreateGeomorphGeometryEx)this.MemberwiseClone();
			}
		}		

	}
}
