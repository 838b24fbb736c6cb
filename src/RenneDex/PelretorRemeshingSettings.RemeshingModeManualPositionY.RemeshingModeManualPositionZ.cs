/*
 * Binds the remeshing settings' manual start-position Y and Z coordinates to float sliders in an
 * IMGUI tree view. The Y property resets to its default, makes shallow copies, and writes its
 * visibility, range and tick frequency into a JObject. It also inserts itself into the tree view
 * or removes it, based on visibility. The Z property keeps its value in the parent settings'
 * field, raises a change notification on each set, and is visible only while the remeshing mode is
 * Manual.
 */
using System;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Pelretor;

namespace RenneDex
{
	public partial class PelretorRemeshingSettings : PelretorSettings
    {
        // ------ Manual Remeshing Operation Settings: --------------
        public partial class PelretorRemeshingModeManualPositionYEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

			public PelretorRemeshingModeManualPositionYEx DeepCopy()
			{
				// MemberwiseClone copies fields shallowly, so the copy shares the same Parent and
				// TreeView references as the original.
				return (PelretorRemeshingModeManualPositionYEx)this.MemberwiseClone();
			}

			public Newtonsoft.Json.Linq.JObject SaveJson() { 
				
				// Only visibility, range and tick frequency are written; the current coordinate
				// value is not saved here.
				dynamic jObject = new Newtonsoft.Json.Linq.JObject();
				jObject.Visible = this.Visible;
				jObject.MinValue = this.MinValue;
				jObject.MaxValue = this.MaxValue;
				jObject.TicksFrequencyValue = this.TicksFrequencyValue;

				return jObject;

			}


			public TreeView TreeView { get; set; }
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;
				if (!createInvisibleTreeViewItems && !this.Visible)
				{
					if (treeViewParentItem.children != null)
					{
						if (treeViewParentItem.children.Contains(this))
							treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// AddChild creates the children list with this item in it, so the Contains
					// check below then finds it and skips a second insertion.
					if (treeViewParentItem.children == null)
						treeViewParentItem.AddChild(this);

					if (!treeViewParentItem.children.Contains(this))
					{
						//The position of the new child must be right after the property to which this property value is conditioned
						int indexOfPosition = treeViewParentItem.children.IndexOf(this.Parent.RemeshingModeUI);
						if(treeViewParentItem.children.Count < indexOfPosition || indexOfPosition == -1)
							treeViewParentItem.AddChild(this);
						else
							treeViewParentItem.children.Insert(indexOfPosition + 1, this);
					}
				}
            }

            public override void ShowUI(Rect rect)
			{
				string niceJsonName = ObjectNames.NicifyVariableName(this.Name);
				// The slider starts from the parent's current Y field, so edits made elsewhere
				// show up on the next draw.
				float selectedValue = this.Parent.RemeshingModeManualPositionY;
				selectedValue = EditorGUI.Slider(rect, new GUIContent(niceJsonName, this.HelpText), selectedValue, this.MinValue, this.MaxValue);
				// Runs on every draw, so Value is reassigned even when the slider did not move.
				this.Value = selectedValue;
			}
		}

		// ------ Manual Remeshing Operation Settings: --------------
		public partial class PelretorRemeshingModeManualPositionZEx : PelretorSettingsProperty
		{
			public PelretorRemeshingSettings Parent { get; set; }
			public float Value
			{
				get { return Parent.RemeshingModeManualPositionZ;}
				set
				{
					bool isDirty = (Parent.RemeshingModeManualPositionZ != value);
					Parent.RemeshingModeManualPositionZ = value;
					// The notification is raised on every assignment, including when the new value
					// equals the old one.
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
	            get {
		            // Visibility follows the remeshing mode only once the mode's UI item exists;
		            // before that, the stored visible field decides.
		            if (Parent.RemeshingModeUI != null)
			            return Parent.RemeshingMode == ERemeshingMode.Manual;
		            else
			            return visible;
	            }
	            set { OnPropertyChanged(nameof(Visible)); }
            }

			public PelretorRemeshingModeManualPositionZEx() : base("RemeshingModeManualPositionZ")
			{
				Type = "real";
				HelpText = "Z component was a 3-tuple real that acts as the marker designating remeshing processors starting position";
				TypeOverride = "";
				DefaultValue = 0.0f;
				MinValue = float.MinValue;
				MaxValue = float.MaxValue;
				DefaultMinValue = float.MinValue;
				DefaultMaxValue = float.MaxValue;
				TicksFrequencyValue = 10;
				Visible = true;
			}
		}
	}
}
