/*
 * Groups the chart-aggregation options of the settings object as rows in a tree view, with one
 * nested property object per option whose Value reads and writes the matching field on the owning
 * settings object and raises a change notification. Reset, SetEditMode and CreateUI on the
 * settings object pass the call on to each property's UI object in a fixed order. CreateUI builds
 * the property rows first, with the settings object as their parent item, and only then decides
 * whether the settings object itself joins its own parent. Visibility is the only property state
 * written to and read from JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityObject = UnityEngine.Object;

namespace RenneDex
{
	/// <summary>
	///         /// PelretorChartAggregatorSettings.
	/// </summary>
	
	public partial class PelretorChartAggregatorSettings : PelretorSettings
	{
		/// <summary>
		/// For the mode property, Reset writes DefaultValue through Value, so the field on this
		/// object is restored and a change notification fires.
		/// </summary>
		public override void Reset(){
			
			ChartAggregatorModeUI.Reset ();
SurfaceAreaScaleUI.Reset ();
OriginalTexCoordLevelUI.Reset ();
OriginalTexCoordNameUI.Reset ();
SeparateOverlappingChartsUI.Reset ();
SplitMirroredChartsUI.Reset ();
OriginalChartProportionsChannelUI.Reset ();
LockUVRotationUI.Reset ();
		}

        /// <summary>
        /// Stores the flag on this object and copies it to each of the eight property UI objects,
        /// so edit state stays the same across the whole group.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
		{
		    IsEditEnabled = isEditEnabled;

		    ChartAggregatorModeUI.IsEditEnabled = isEditEnabled;
SurfaceAreaScaleUI.IsEditEnabled = isEditEnabled;
OriginalTexCoordLevelUI.IsEditEnabled = isEditEnabled;
OriginalTexCoordNameUI.IsEditEnabled = isEditEnabled;
SeparateOverlappingChartsUI.IsEditEnabled = isEditEnabled;
SplitMirroredChartsUI.IsEditEnabled = isEditEnabled;
OriginalChartProportionsChannelUI.IsEditEnabled = isEditEnabled;
LockUVRotationUI.IsEditEnabled = isEditEnabled;
		}


		public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems){
		    // The property rows are attached with this object as their parent item, and this must
		    // happen before the hasChildren test below, because that test reads the children these
		    // calls add or remove.
		    ChartAggregatorModeUI.CreateUI (treeView, this, createInvisibleTreeViewItems);
SurfaceAreaScaleUI.CreateUI (treeView, this, createInvisibleTreeViewItems);
OriginalTexCoordLevelUI.CreateUI (treeView, this, createInvisibleTreeViewItems);
OriginalTexCoordNameUI.CreateUI (treeView, this, createInvisibleTreeViewItems);
SeparateOverlappingChartsUI.CreateUI (treeView, this, createInvisibleTreeViewItems);
SplitMirroredChartsUI.CreateUI (treeView, this, createInvisibleTreeViewItems);
OriginalChartProportionsChannelUI.CreateUI (treeView, this, createInvisibleTreeViewItems);
LockUVRotationUI.CreateUI (treeView, this, createInvisibleTreeViewItems);

            // The group row is kept only if at least one property row is attached to it; when
            // createInvisibleTreeViewItems is false and every property is hidden, hasChildren is
            // false and the group is taken out of its parent.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // AddChild creates the children list when it is null, so the Contains check below
                // then finds the item and does not add it a second time.
                if(treeViewParentItem.children==null){
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else
            {
                // The null check is needed because children stays null until something has been
                // added.
                if(treeViewParentItem.children!=null && treeViewParentItem.children.Contains(this)){
                    treeViewParentItem.children.Remove(this);
                }
            }
		}


        #region nested class property
				/// <summary>
				/// Binds the ChartAggregatorMode field of Parent to a tree row; Parent must be set
				/// before Value, Reset or ShowUI are used, because they all go through it.
				/// </summary>
				public partial class PelretorChartAggregatorModeEx : PelretorSettingsProperty{
			public PelretorChartAggregatorSettings Parent {get;set;}
			public Pelretor.EChartAggregatorMode Value{
				get{
					return	 Parent.ChartAggregatorMode;
				}
				// Writes straight into the parent's field and then raises a change event named
				// "Value".
				set{
					Parent.ChartAggregatorMode=value;
					OnPropertyChanged ("Value");
				}
			}
			public Pelretor.EChartAggregatorMode DefaultValue {get;set;}
			public Array EnumValues{
				get{
					return	 Enum.GetValues (typeof(Pelretor.EChartAggregatorMode));
				}
			}
            public PelretorChartAggregatorModeEx() : base("ChartAggregatorMode"){

				Type="enum";
				HelpText="Determines which method to use when aggregating the UVs. TextureSizeProportions - Aggregated UV charts will be scaled to keep their relative pixel density relative to all other UV charts. The user can still set the size of the output texture maps. SurfaceArea - Aggregated UV charts will have their size set based on its actual geometrical size. OriginalPixelDensity - The combined atlas will be resized to fit each chart so that all charts retain the same amount of pixels as they originally had. This will override any manually set texture size. UVSizeProportions - Aggregated UV charts will have their size set based on its original UV size, disregarding the size of the texture they are used in.";
				TypeOverride="";
				DefaultValue=Pelretor.EChartAggregatorMode.TextureSizeProportions;


                Visible = true;
			}
			/// <summary>
			/// Builds the property from saved JSON, reading only the Visible flag; a null object or
			/// a missing key leaves the row visible, so {} gives true and {"Visible": false} gives
			/// false.
			/// </summary>
			public PelretorChartAggregatorModeEx(dynamic jsonData):base("ChartAggregatorMode"){

												Type = "enum";
				HelpText = "Determines which method to use when aggregating the UVs. TextureSizeProportions - Aggregated UV charts will be scaled to keep their relative pixel density relative to all other UV charts. The user can still set the size of the output texture maps. SurfaceArea - Aggregated UV charts will have their size set based on its actual geometrical size. OriginalPixelDensity - The combined atlas will be resized to fit each chart so that all charts retain the same amount of pixels as they originally had. This will override any manually set texture size. UVSizeProportions - Aggregated UV charts will have their size set based on its original UV size, disregarding the size of the texture they are used in.";
				TypeOverride = "";
				DefaultValue = Pelretor.EChartAggregatorMode.TextureSizeProportions;

				if(jsonData!=null && jsonData.GetValue("Visible")!=null)
				{
				    Visible = Convert.ToBoolean( jsonData.Visible);
				}
				else{
				    Visible=true;
									}
			}
			public override void Reset(){
				Value = DefaultValue;
			}
            /// <summary>
            /// MemberwiseClone copies references, so the copy shares Parent and TreeView, and its
            /// Value reads and writes the same settings object as the original.
            /// </summary>
            public PelretorChartAggregatorModeEx DeepCopy(){
                return (PelretorChartAggregatorModeEx)this.MemberwiseClone();
            }

			/// <summary>
			/// Only visibility is saved; the chosen mode and its default are left out, which
			/// matches what the JSON constructor reads back.
			/// </summary>
			public JObject SaveJson(){
				dynamic jsonObject = new JObject ();
				jsonObject.Visible = Visible;
				return (JObject)jsonObject;
			}

			public TreeView TreeView {get;set;}		
			

			/// <param name="createInvisibleTreeViewItems">If false, only add tree view items to tree that is visible.</param>
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems){
				TreeView = treeView;
				// A hidden row is removed from the tree rather than just skipped, so a row that
				// was added earlier disappears on the next rebuild.
				if (!createInvisibleTreeViewItems && !Visible) {
					if(treeViewParentItem.children!=null && treeViewParentItem.children.Contains(this)){
						treeViewParentItem.children.Remove(this);
					}
					return;
				}

				if (treeViewParentItem.children == null) {
					treeViewParentItem.AddChild (this);
				}

				if (!treeViewParentItem.children.Contains (this)) {
					treeViewParentItem.AddChild (this);
				}

			}

			public override void ShowUI (Rect rect)
			{
				var name = ObjectNames.NicifyVariableName (Name);
				var value=(Enum)Parent.ChartAggregatorMode;
				value = EditorGUI.EnumPopup(rect,new GUIContent(name,HelpText),value);
				// The popup result is assigned on every draw, so OnPropertyChanged fires each time
				// the row is drawn, whether or not the user picked a different value.
				Value = (Pelretor.EChartAggregatorMode)value;
			}



		}
				public partial class PelretorSurfaceAreaScaleEx : PelretorSettingsProperty{
			public PelretorChartAggregatorSettings Parent {get;set;}
			public Pelretor.ESurfaceAreaScale Value{
				get{
					return	 Parent.SurfaceAreaScale;
				}
				set{
					Parent.SurfaceAreaScale=value;
					OnPropertyChanged ("Value");
				}
			}
			public Pelretor.ESurfaceAreaScale DefaultValue {get;set;}
			public Array EnumValues{
				get{
					return	 Enum.GetValues (typeof(Pelretor.ESurfaceAreaScale));
				}
			}
            /// <summary>
            /// Follows the same pattern as the mode property: Value goes through
            /// Parent.SurfaceAreaScale, and a new instance starts visible with LargestInstance as
            /// its default.
            /// </summary>
            public PelretorSurfaceAreaScaleEx() : base("SurfaceAreaScale"){

				Type="enum";
				HelpText="If multiple UV charts overlap and have the same material, SurfaceAreaScale specifies which of those instances determines the the output scale. It is only valid when the ChartAggregatorMode is SurfaceArea and SeparateOverlappingCharts is false.";
				TypeOverride="";
				DefaultValue=Pelretor.ESurfaceAreaScale.LargestInstance;


                Visible = true;
			}
		}

        #endregion
	}
}
