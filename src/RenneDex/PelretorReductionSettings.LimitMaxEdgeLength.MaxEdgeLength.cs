/*
 * Draws and stores two reduction options that share state held on the parent
 * PelretorReductionSettings: a toggle that limits the longest triangle edge, and the edge-length
 * value, which is shown only while that toggle is on. Both property objects read and write the
 * parent's fields rather than keeping their own values. CreateUI keeps the toggle's tree item
 * attached to, or detached from, its parent item according to visibility, and SaveJson stores only
 * that visibility.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;


namespace RenneDex
{
	/// <summary>
	/// Settings for Reduction pipeline
	/// </summary>
	public partial class PelretorReductionSettings : PelretorSettings
	{
		public partial class PelretorLimitMaxEdgeLengthEx : PelretorSettingsProperty
		{
			public JObject SaveJson()
			{
				// Built through dynamic so that each assignment creates a JSON key of the same
				// name, giving an object of the form {"Visible": true}.
				dynamic obj = new JObject();
				obj.Visible = Visible;                                       // save visibility
				return (JObject)obj;
			}

			public UnityEditor.IMGUI.Controls.TreeView TreeView { get ; set ; }

			public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				// The tree view reference is kept for later use through the TreeView property.
				TreeView = treeView;

				if (createInvisibleTreeViewItems || Visible)
				{
					// if backend created invisible treeview items -> always add the treview item
					// if Visible -> add the treeview item

					// if backend didn't create invisible treeview items, only add the treeview item if Visible
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}
					// When children was null, the AddChild call above creates the list, so this
					// Contains check finds the item and it is not added twice.
					if (!treeViewParentItem.children.Contains(this)) 
					{
						treeViewParentItem.AddChild(this);
					}
				}
				else
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this)) 
					{
						// Detaches the item only if it is attached, so repeated calls while hidden
						// change nothing.
						treeViewParentItem.children.Remove(this);
					}
				}
			}

			/// <summary>
			/// Show on / off checkbox in the UI
			/// </summary>
			/// <param name="rect"></param>
			public override void ShowUI(Rect rect)
			{
				string niceName = ObjectNames.NicifyVariableName(Name);
			    // The toggle starts from the parent's stored flag, not from a local copy.
			    bool tmpValue = Parent.LimitMaxEdgeLength;
				tmpValue = EditorGUI.Toggle(rect, new GUIContent(niceName, HelpText), tmpValue);
				// The toggle's result is written back on every ShowUI call, whether or not the
				// user clicked it.
				Value = tmpValue;
			}
		}

		public partial class PelretorMaxEdgeLengthEx : PelretorSettingsProperty
		{
			// reference to the parent class
			public PelretorReductionSettings Parent { get; set; }

			/// <summary>
			/// The value in the UI
			/// </summary>
			public float Value
			{
				get
				{
					return Parent.MaxEdgeLength;
				}
				set
				{
					// The Value notification is raised on every assignment, including one that
					// leaves the length unchanged.
					bool isChanged = !(Parent.MaxEdgeLength == value);
					Parent.MaxEdgeLength = value;
					OnPropertyChanged("Value");
				}
			}

			/// <summary>
			/// The default value
			/// </summary>
			public float DefaultValue { get; set; }

			/// <summary>
			/// Minimum value displayed in UI on a sliding bar
			/// </summary>
			public float MinValue { get; set; }

			/// <summary>
			/// Maximum value displayed in UI on a sliding bar
			/// </summary>
			public float MaxValue { get; set; }

			/// <summary>
			/// The default min value displayed in UI on a sliding bar
			/// </summary>
			public float DefaultMinValue { get; set; }

			/// <summary>
			/// The default max value displayed in UI on a sliding bar
			/// </summary>
			public float DefaultMaxValue { get; set; }

			/// <summary>
			/// Ticks value for the UI
			/// </summary>
			public float TicksFrequencyValue { get; set; }

			/// <summary>
			/// Hide the control if limit length is false
			/// </summary>
			public override bool Visible
			{
				get
				{
					// Once the parent's toggle UI object exists, visibility follows the limit
					// flag, so turning the limit off hides this field; before then the stored
					// visible field decides.
					if(Parent.LimitMaxEdgeLengthUI != null)
						return Parent.LimitMaxEdgeLength;
					else
						return visible;
				}
				set
				{
					OnPropertyChanged("Visible");
				}
			}

			/// <summary>
			/// Constructor
			/// </summary>
			public PelretorMaxEdgeLengthEx() : base("MaxEdgeLength")
			{
				Type = "real";
				HelpText = "The maximum length of the triangles edges after reduction. Can be used to limit output triangle size. The size is defined in absolute scene units.";
				TypeOverride = "";
				DefaultValue = 0;
				MinValue = 0;
				// The slider spans 0 to 1000 absolute scene units in steps of 0.01.
				MaxValue = 1000;
				DefaultMinValue = 0;
				DefaultMaxValue = 1000;
				TicksFrequencyValue = 0.01f;
				// This goes through the overridden setter, so it raises the Visible notification.
				Visible = true;
			}
		}
	}
}
