/*
 * Defines two toggle properties of a mapping-image settings object that appear as items in an
 * editor tree view. The tangent option reads its visibility from JSON when present and writes it
 * back with SaveJson. In CreateUI it inserts or removes itself under a parent tree item, and
 * ShowUI then draws its checkbox from the parent's value. The retexturing option stores its value
 * directly in the parent settings and starts visible.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEditor.Callbacks;
using UnityEngine.Rendering;

using UnityEditorInternal;


namespace RenneDex
{
	public partial class PelretorMappingImageSettings : PelretorSettings
	{
		public partial class PelretorGenerateTangentsEx : PelretorSettingsProperty
		{
			public PelretorGenerateTangentsEx(dynamic jsonData) : base("GenerateTangents")
			{
				this.Type = "bool";
				this.HelpText = "If true, generates a new tangent space fields at position specified by TexCoordLevel, based on the vertex normals and texture coordinates. Tangent space fields will always be created if missing, and GenerateMappingImage is enabled. If GenerateTexCoords is enabled, new tangents will always be generated.";
				this.TypeOverride = "";
				this.DefaultValue = false;

				// JObject.GetValue returns null for a missing key, so a null jsonData or an absent
				// "Visible" entry falls back to visible.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					this.Visible = (bool)Convert.ToBoolean(jsonData.Visible);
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

			public PelretorGenerateTangentsEx DeepCopy()
			{
				return (PelretorGenerateTangentsEx) this.MemberwiseClone();
			}

			/// <summary>
			/// Writes only the visibility flag, which the constructor reads back; the setting's
			/// value is not saved here.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic obj = new JObject();
				obj.Visible = this.Visible;
				return (JObject) obj;
			}

			public TreeView TreeView { get; set; }
			/// <summary>
			/// Hidden items are detached from the parent unless invisible items are requested;
			/// otherwise the item is attached once.
			/// </summary>
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;
				if (!createInvisibleTreeViewItems && !this.Visible)
				{
					if (treeViewParentItem.children != null)
					{
						if (treeViewParentItem.children.Contains(this))
						{
							treeViewParentItem.children.Remove(this);
						}
					}
				}
				else 
				{
					// AddChild creates the children list when it is null, so the Contains check
					// below then finds this item and skips a second add.
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}
					if (!treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild(this);
					}
				}
			}

			public override void ShowUI(Rect rect)
			{
				var label = ObjectNames.NicifyVariableName(this.Name);
				// Reads the stored setting from the parent, and the toggle's result is written
				// back through Value on each call.
				var propValue = this.Parent.GenerateTangents;
				var newPropValue = EditorGUI.Toggle(rect, new GUIContent(label, this.HelpText), propValue);
				this.Value = newPropValue;
			}
		}


		public partial class PelretorUseFullRetexturingEx : PelretorSettingsProperty
		{
			public PelretorMappingImageSettings Parent { get; set; }

			/// <summary>
			/// Forwards to the parent's UseFullRetexturing, so Parent must be set before reading or
			/// writing; each set raises a change notification for Value.
			/// </summary>
			public bool Value
			{
				get { return this.Parent.UseFullRetexturing; }
				set
				{
					bool hasChanged = Parent.UseFullRetexturing != value;
					Parent.UseFullRetexturing = value;
					OnPropertyChanged("Value");
				}
			}

			public bool DefaultValue { get; set; }

			/// <summary>
			/// No JSON is read here, so visibility starts as true.
			/// </summary>
			public PelretorUseFullRetexturingEx() : base("UseFullRetexturing")
			{
				this.Type = "bool";
				this.HelpText = "If set, all original texcoord sets are replaced by a single new one which will be used for the mapping image. This means the output scene will be temporarily invalid before the materialtable has been updated to reflect the new changes. This flag has no effect on the remeshing, which always does a full retexturing.";
				this.TypeOverride = "";
				this.DefaultValue = false;
				this.Visible = true;
			}
		}
	}
}
