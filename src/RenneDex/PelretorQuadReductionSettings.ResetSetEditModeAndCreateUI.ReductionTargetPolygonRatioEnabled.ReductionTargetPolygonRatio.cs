/*
 * Drives the editor settings group for quad mesh reduction and its display as rows in an IMGUI
 * tree view. The group fans each call out to its twelve property UI objects in one fixed order, to
 * reset defaults, lock editing and build tree items. The property classes shown keep no value of
 * their own: they read and write a field on Parent. Drawing a control writes its result back
 * through the Value setter, which updates that field, raises a change notification and, for the
 * ratio toggle, may reload the tree. The group row is attached to its parent item only after its
 * children have been built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Web;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEditorInternal;
using UnityEngine;
using UnityEngine.U2D;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorQuadReductionSettings : PelretorSettings
	{
		/// <summary>
		/// Restores defaults by having each child property assign its own DefaultValue through its
		/// Value setter, so the change notifications fire as they would for an edit.
		/// </summary>
		public override void Reset()
		{
			ReductionTargetPolygonRatioEnabledUI.Reset();
			ReductionTargetPolygonRatioUI.Reset();
			ReductionTargetPolygonCountEnabledUI.Reset();
			ReductionTargetPolygonCountUI.Reset();
			ReductionTargetMaxDeviationEnabledUI.Reset();
			ReductionTargetMaxDeviationUI.Reset();
			ReductionTargetOnScreenSizeEnabledUI.Reset();
			ReductionTargetOnScreenSizeUI.Reset();
			ReductionTargetStopConditionUI.Reset();
			UseWeldingUI.Reset();
			MergeGeometriesUI.Reset();
			KeepUnprocessedSceneMeshesUI.Reset();
		}

		/// <summary>
		/// Stores the flag on the group and pushes it to every child; the polygon ratio toggle's
		/// setter only raises a notification, so that row stays read-only whatever is passed.
		/// </summary>
		public override void SetEditMode(bool isEditEnabled)
		{
			IsEditEnabled = isEditEnabled;
			ReductionTargetPolygonRatioEnabledUI.IsEditEnabled = isEditEnabled;
			ReductionTargetPolygonRatioUI.IsEditEnabled = isEditEnabled;
			ReductionTargetPolygonCountEnabledUI.IsEditEnabled = isEditEnabled;
			ReductionTargetPolygonCountUI.IsEditEnabled = isEditEnabled;
			ReductionTargetMaxDeviationEnabledUI.IsEditEnabled = isEditEnabled;
			ReductionTargetMaxDeviationUI.IsEditEnabled = isEditEnabled;
			ReductionTargetOnScreenSizeEnabledUI.IsEditEnabled = isEditEnabled;
			ReductionTargetOnScreenSizeUI.IsEditEnabled = isEditEnabled;
			ReductionTargetStopConditionUI.IsEditEnabled = isEditEnabled;
			UseWeldingUI.IsEditEnabled = isEditEnabled;
			MergeGeometriesUI.IsEditEnabled = isEditEnabled;
			KeepUnprocessedSceneMeshesUI.IsEditEnabled = isEditEnabled;
		}

		/// <summary>
		/// Children are built first so that hasChildren reflects their attach or remove decisions.
		/// The group is then attached only if at least one child row exists and the group is
		/// visible, or invisible items were requested; otherwise it is detached from the parent.
		/// </summary>
		public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
		{
			ReductionTargetPolygonRatioEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			ReductionTargetPolygonRatioUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			ReductionTargetPolygonCountEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			ReductionTargetPolygonCountUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			ReductionTargetMaxDeviationEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			ReductionTargetMaxDeviationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			ReductionTargetOnScreenSizeEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			ReductionTargetOnScreenSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			ReductionTargetStopConditionUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			UseWeldingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			MergeGeometriesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
			KeepUnprocessedSceneMeshesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

			if ( hasChildren && (createInvisibleTreeViewItems || Visible))
			{
				// AddChild creates the children list when it is null, so the Contains check below
				// then finds this item and does not add it a second time.
				if ( treeViewParentItem.children == null )
				{

					treeViewParentItem.AddChild(this);
				}

				if ( !treeViewParentItem.children.Contains(this))
				{
					treeViewParentItem.AddChild(this);
				}
			}
			else
			{
				if ( treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
				{
					treeViewParentItem.children.Remove(this);
				}
			}
		}

		/// <summary>
		/// Checkbox row that turns the polygon ratio target on or off; its Visible getter returns
		/// false, so it appears in the tree only when invisible items are requested.
		/// </summary>
		public class PelretorReductionTargetPolygonRatioEnabledEx : PelretorSettingsProperty
		{
			public PelretorQuadReductionSettings Parent{get; set;}
			public bool Value
			{
				get
				{
					return Parent.ReductionTargetPolygonRatioEnabled;
				}

				set
				{
					// Compared before the write so the tree reloads only on a real change; ShowUI
					// assigns Value on every draw, and reloading each time would rebuild the tree
					// on every repaint.
					bool valChanged = !( Parent.ReductionTargetPolygonRatioEnabled == value );
					Parent.ReductionTargetPolygonRatioEnabled = value;
					// The ratio row's Visible setter stores nothing and only raises its "Visible"
					// notification, so this line signals the ratio row without changing whether it
					// shows.
					Parent.ReductionTargetPolygonRatioUI.Visible = this.Visible;
					OnPropertyChanged("Value");

					if ( TreeView != null && valChanged)
					{
						TreeView.Reload();
					}
				}
			}

			public bool DefaultValue{get; set;}

			public override bool Visible
			{
				get
				{
					return false;
				}

				set
				{
					OnPropertyChanged("Visible");
				}
			}

			public override bool IsEditEnabled
			{
				get
				{
					return false;
				}

				set
				{
					OnPropertyChanged("IsEditEnabled");
				}
			}

			/// <summary>
			/// Always true, and the ratio row's Visible getter returns it, so the ratio row is
			/// shown whenever this toggle object exists.
			/// </summary>
			public bool DependencyVisible
			{
				get
				{
					return true;
				}

				set
				{
					OnPropertyChanged("DependencyVisible");
				}
			}

			public PelretorReductionTargetPolygonRatioEnabledEx() : base("ReductionTargetPolygonRatioEnabled")
			{
				Type = "bool";
				HelpText = "Enable Polygon ratio as a reduction target. The reducer will stop when the set Polygon-ratio has been reached. Note that a pair of two triangles linked by the QuadFlags field to designate a quad counts as *one* polygon, not two. Also note that using this target will disable reduction for continuous areas of triangles within the quad mesh.";
				TypeOverride = "";
				DefaultValue = false;
				Visible = true;
			}

			/// <summary>
			/// Used when loading saved settings: a "Visible" entry in the JSON, if present, is
			/// passed to the Visible setter; with no data or no entry, true is passed instead.
			/// </summary>
			public PelretorReductionTargetPolygonRatioEnabledEx(dynamic jsonData) : base("ReductionTargetPolygonRatioEnabled")
			{
				Type = "bool";
				HelpText = "Enable Polygon ratio as a reduction target. The reducer will stop when the set Polygon-ratio has been reached. Note that a pair of two triangles linked by the QuadFlags field to designate a quad counts as *one* polygon, not two. Also note that using this target will disable reduction for continuous areas of triangles within the quad mesh.";
				TypeOverride = "";
				DefaultValue = false;

				if ( jsonData != null && jsonData.GetValue("Visible") != null )
					this.Visible = Convert.ToBoolean(jsonData.Visible);
				else
					Visible = true;
			}

			public override void Reset()
			{
				Value = DefaultValue;
			}

			/// <summary>
			/// MemberwiseClone is shallow: the copy shares Parent and TreeView, so setting Value on
			/// the copy still writes the original parent's field.
			/// </summary>
			public PelretorReductionTargetPolygonRatioEnabledEx	DeepCopy()
			{
				return (PelretorReductionTargetPolygonRatioEnabledEx)this.MemberwiseClone();
			}

			/// <summary>
			/// Saves only the Visible flag; the enabled value itself lives on Parent and is not
			/// written here.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic data = new JObject();

				data.Visible = this.Visible;

				return data;
			}

			public TreeView TreeView{get; set;}
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// Either detaches the row or attaches it exactly once, so calling this again on
				// each rebuild does not add duplicates.
				if ( !createInvisibleTreeViewItems && !Visible)
				{
					if ( treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					if ( treeViewParentItem.children == null )
					{
						treeViewParentItem.AddChild(this);
					}

					if ( !treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild(this);
					}
				}
			}

			/// <summary>
			/// Reads straight from the parent field rather than Value, then writes the toggle
			/// result back through Value so a click triggers the notification and reload.
			/// </summary>
			public override void ShowUI(Rect rect)
			{
				var label = ObjectNames.NicifyVariableName(Name);
				var val = Parent.ReductionTargetPolygonRatioEnabled;
				val = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), val);
				this.Value = val;
			}
		}

		public partial class PelretorReductionTargetPolygonRatioEx : PelretorSettingsProperty
		{
			public PelretorQuadReductionSettings Parent{get; set;}
			public float Value
			{
				get
				{
					return Parent.ReductionTargetPolygonRatio;
				}

				set
				{
					bool valChanged = !( Parent.ReductionTargetPolygonRatio == value );
					Parent.ReductionTargetPolygonRatio = value;
					OnPropertyChanged("Value");
				}
			}

			public float DefaultValue{get; set;}
			public float MinValue{get; set;}
			public float MaxValue{get; set;}
			public float DefaultMinValue{get; set;}
			public float DefaultMaxValue{get; set;}
			public float TicksFrequencyValue{get; set;}

			/// <summary>
			/// Links this row to its enabling checkbox: reading or writing it goes to the parent's
			/// enabled flag, not to the ratio.
			/// </summary>
			public bool DependencyObject
			{
				get
				{
					return Parent.ReductionTargetPolygonRatioEnabled;
				}

				set
				{
					Parent.ReductionTargetPolygonRatioEnabled = value;
					OnPropertyChanged("DependencyObject");
				}
			}

			public override bool Visible
			{
				get
				{
					// When the toggle UI exists the result comes from its DependencyVisible, which
					// is always true; the backing visible field is used only when that UI is null.
					if (Parent.ReductionTargetPolygonRatioEnabledUI != null) 
					{
						return Parent.ReductionTargetPolygonRatioEnabledUI.DependencyVisible;
					} 

					return this.visible;
				}

				set
				{
					OnPropertyChanged("Visible");
				}
			}

			/// <summary>
			/// The ratio spans 0 to 1 with a default of 0.5, for example half the polygons kept,
			/// and slider ticks every 0.1 give eleven marks.
			/// </summary>
			public PelretorReductionTargetPolygonRatioEx() : base("ReductionTargetPolygonRatio")
			{
				Type = "real";
				HelpText = "The wanted reduction ratio. The range is 0->1. Note that a pair of two triangles linked by the QuadFlags field to designate a quad counts as *one* polygon, not two. Also note that using this target will disable reduction for continuous areas of triangles within the quad mesh.";
				TypeOverride = "";
				DefaultValue = 0.5f;
				MinValue = 0;
				MaxValue = 1.0f;
				DefaultMinValue = 0;
				DefaultMaxValue = 1.0f;
				TicksFrequencyValue = 0.1f;
				HasDependencyObject = true;
				Visible = true;
			}
		}
	}
}
