/*
 * Defines the editor entry for the tangent-space normals setting. Visibility comes from saved JSON
 * and is the only thing written back, and Reset restores the default of true. CreateUI attaches or
 * detaches the entry under a tree-view parent, and ShowUI draws a checkbox bound to the parent's
 * flag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorNormalCasterSettings : PelretorSettings
	{
		public partial class PelretorGenerateTangentSpaceNormalsEx : PelretorSettingsProperty
		{
			public PelretorGenerateTangentSpaceNormalsEx(dynamic jsonData) : base(nameof(PelretorNormalCasterSettings.GenerateTangentSpaceNormals))
			{
				Type = "bool";
				HelpText = "If set, then the generated normal map will be in tangent space. Please note that the geometry casted to must contain tangent space fields.";
				TypeOverride = "";
				DefaultValue = true;

				// Visible is read only when the JSON holds that key; null data or a missing key
				// leaves the entry visible.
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
			/// <summary>
			/// MemberwiseClone is shallow, so the clone shares TreeView and other reference fields
			/// with this instance.
			/// </summary>
			public PelretorGenerateTangentSpaceNormalsEx DeepCopy()
			{
				return (PelretorGenerateTangentSpaceNormalsEx)MemberwiseClone();
			}
			public JObject SaveJson()
			{
				dynamic saver = new JObject();
				saver.Visible = Visible;
				return (JObject)saver;
			}
			public TreeView TreeView { get; set; }
			
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// Hidden entries are detached only when invisible items are not requested.
				// Otherwise the Contains check keeps repeated CreateUI calls from adding the entry
				// twice.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					if ((treeViewParentItem.children != null) && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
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
				string label = ObjectNames.NicifyVariableName(Name);
				{
					var parent = Parent;

					// The toggle starts from the parent's stored flag on each draw, not from a
					// local copy.
					bool checkboxValue = parent.GenerateTangentSpaceNormals;
					checkboxValue = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), checkboxValue);
					Value = checkboxValue;
				}
			}
		}
	}
}
