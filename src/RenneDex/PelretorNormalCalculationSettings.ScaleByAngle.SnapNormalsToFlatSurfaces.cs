/*
 * Defines the property objects for two boolean normal-recalculation settings, each drawn as a
 * toggle row in an IMGUI tree view. The angle-weighting property reads its visibility flag from
 * JSON in its constructor and writes it back with SaveJson. CreateUI adds it to or removes it from
 * the parent tree item according to that flag, and ShowUI draws the toggle. The flat-surface
 * snapping property keeps no value of its own: Value reads and writes the owning settings object's
 * field, so Parent must be set before Value is used.
 */
#pragma warning disable 108
#pragma warning disable 114

namespace RenneDex
{
    using System;
    using System.Collections.Generic;
    
    
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    using UnityEditor;
    using UnityEditor.Callbacks;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using UnityEngine.SceneManagement;
    using System.Linq;
    using UnityEditor;
    using UnityEngine;
    using UnityEditor.Experimental.SceneManagement;
    using UnityEditor.Rendering;
    
    using System.Security.Cryptography;
    using System.Runtime.CompilerServices;

    public partial class PelretorNormalCalculationSettings : PelretorSettings
    {
        public partial class PelretorScaleByAngleEx : PelretorSettingsProperty
		{
			public PelretorScaleByAngleEx(dynamic jsonData) : base("ScaleByAngle")
			{
				
				this.Type = "bool";
				this.HelpText = "If set, the influence of a triangle normal upon the vertex normals is scaled by the angle of the corner at the vertex.";
				this.TypeOverride = "";
				
				
				this.DefaultValue = true;
				
				// A null jsonData or a missing "Visible" key leaves the row visible; otherwise the
				// stored value is converted to bool.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					this.Visible = Convert.ToBoolean(jsonData.Visible);
				}
				else
				{
					this.Visible = true;
				}
			}

			public override void Reset()
			{
				this.Value = this.DefaultValue;
			}

			public PelretorScaleByAngleEx DeepCopy()
			{
				// The copy is shallow, so it shares reference fields such as TreeView with the
				// original.
				return (PelretorScaleByAngleEx)this.MemberwiseClone();
			}

			/// <summary>
			/// Only visibility is persisted here; the toggle value itself is not written.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic json = new JObject();
                json.Visible = this.Visible;
				return json;
			}

			public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
			public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;
				// When hidden rows are not wanted, an invisible property is detached if an earlier
				// call attached it, so repeated calls follow visibility changes.
				if (createInvisibleTreeViewItems == false && this.Visible == false)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
					return;
				}
				// AddChild creates the children list when it is null, so the Contains check below
				// then finds the item and it is added only once.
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
				// For example, "ScaleByAngle" becomes the label "Scale By Angle", with HelpText as
				// its tooltip.
				string valueName = ObjectNames.NicifyVariableName(this.Name);
				bool value = this.Parent.ScaleByAngle;
				value = EditorGUI.Toggle(rect, new GUIContent(valueName, this.HelpText), value);
				this.Value = value;
			}

        }

        public partial class PelretorSnapNormalsToFlatSurfacesEx : PelretorSettingsProperty
		{
			public PelretorNormalCalculationSettings Parent { get; set; }
			/// <summary>
			/// Each assignment raises a "Value" change notification, whether or not the parent's
			/// flag actually changed.
			/// </summary>
			public bool Value { get { return this.Parent.SnapNormalsToFlatSurfaces; } set { bool propChanged = (this.Parent.SnapNormalsToFlatSurfaces != value); this.Parent.SnapNormalsToFlatSurfaces = value; this.OnPropertyChanged("Value"); } }
			public bool DefaultValue { get; set; }
			
	
			public PelretorSnapNormalsToFlatSurfacesEx() : base("SnapNormalsToFlatSurfaces")
			{
				
				this.Type = "bool";
				this.HelpText = "If set, perfectly flat shaded surfaces will be created, where possible. Normals adjacent to perfectly geometrically flat surfaces will be recalculated to have the same direction as for those of the adjacent flat surface.";
				this.TypeOverride = "";
				
				
				// This constructor takes no JSON, so visibility starts true and is not read from
				// saved data.
				this.DefaultValue = false;
				this.Visible = true;
			}
		}
    }
}
