/*
 * Two nested property classes show boolean options, stored on the enclosing settings object, as
 * toggles in an IMGUI tree view. Both read their value through Parent, so Parent must be set
 * before ShowUI is called. SaveJson writes only visibility, never the option values. CreateUI adds
 * the item to, or removes it from, the parent tree item according to Visible. ShowUI draws the
 * toggle and writes the result back on every call.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
	{
		public partial class PelretorUseSimpleOcclusionModeEx : PelretorSettingsProperty
		{
			public JObject SaveJson()
			{
				// Assigning a member through dynamic creates the "Visible" key on the JObject.
				dynamic jobject = new JObject();
				jobject.Visible = this.Visible;

				return jobject;
			}

			public TreeView TreeView { get; set; }
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;

				// Hidden items are removed unless the caller asks for invisible items to be built
				// too.
				if(!createInvisibleTreeViewItems && !Visible)
				{
					if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// AddChild creates the children list when it is null, so the Contains check
					// below then finds this item and does not add it a second time.
					if(treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}

					if(!treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild(this);
					}
				}
			}

			public override void ShowUI(Rect rect)
			{
				string name = ObjectNames.NicifyVariableName(this.Name);
				bool paramValue = this.Parent.UseSimpleOcclusionMode;
				paramValue = EditorGUI.Toggle(rect, new GUIContent(name, this.HelpText), paramValue);
				this.Value = paramValue;
			}
		}

		///<summary>
		///If set, the sampling hemispheres will be flipped to align with the normals of the destination geometry rather than with the source geometry. This can be used to get more consistent sampling directions when using remeshing of input geometries with inconsistently aligned normals.
		///<para>The default value is 'false'</para>
		///</summary>
		public partial class PelretorFlipBackfacingNormalsEx : PelretorSettingsProperty
		{
			public PelretorAmbientOcclusionCasterSettings Parent { get; set; }

		    /// <summary>
		    /// Nothing is stored here: the value lives on Parent, so a null Parent throws on get or
		    /// set.
		    /// </summary>
		    public bool Value
		    {
		        get
		        {
		            return Parent.FlipBackfacingNormals;
		        }

		        set
		        {
					Parent.FlipBackfacingNormals = value;
					OnPropertyChanged("Value");
		        }
			}

			public bool DefaultValue { get; set; }

			public PelretorFlipBackfacingNormalsEx(): base("FlipBackfacingNormals")
			{
				Type = "bool";
				HelpText = "If set, the sampling hemispheres will be flipped to align with the normals of the destination geometry rather than with the source geometry. This can be used to get more consistent sampling directions when using remeshing of input geometries with inconsistently aligned normals.";
				TypeOverride = "";
				DefaultValue = false;
				Visible = true;
			}

			/// <summary>
			/// Only visibility is restored from JSON; a null object or a missing "Visible" key
			/// leaves the item visible.
			/// </summary>
			public PelretorFlipBackfacingNormalsEx(dynamic jsonData): base("FlipBackfacingNormals")
			{
				Type = "bool";
				HelpText = "If set, the sampling hemispheres will be flipped to align with the normals of the destination geometry rather than with the source geometry. This can be used to get more consistent sampling directions when using remeshing of input geometries with inconsistently aligned normals.";
				TypeOverride = "";
				DefaultValue = false;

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
				// Goes through the Value setter, so Parent is updated and a change notification is
				// raised.
				Value = DefaultValue;
			}

			public PelretorFlipBackfacingNormalsEx DeepCopy()
			{
				// The copy is shallow: it shares Parent and TreeView, so its Value reads and
				// writes the same settings object.
				return (PelretorFlipBackfacingNormalsEx)this.MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic jobject = new JObject();
				jobject.Visible = this.Visible;

				return jobject;
			}

			public TreeView TreeView { get; set; }
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;

				if(!createInvisibleTreeViewItems && !Visible)
				{
					if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					if(treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}

					if(!treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild(this);
					}
				}
			}

			public override void ShowUI(Rect rect)
			{
				string name = ObjectNames.NicifyVariableName(this.Name);
				bool paramValue = this.Parent.FlipBackfacingNormals;
				paramValue = EditorGUI.Toggle(rect, new GUIContent(name, this.HelpText), paramValue);
				// The setter raises OnPropertyChanged on every draw, even when the toggle did not
				// change.
				this.Value = paramValue;
			}
		}
	}
}
