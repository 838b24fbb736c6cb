/*
 * Defines a boolean reduction setting that keeps or drops quad markings, with a default of true
 * and a visibility flag read from and written to JSON. The constructor sets fixed metadata and
 * reads "Visible" from the passed data. CreateUI adds this item to a parent tree item or removes
 * it from there, and ShowUI draws a labelled checkbox with the help text as its tooltip.
 */
namespace RenneDex
{
	using System;
	using Newtonsoft.Json.Linq;
	using UnityEditor;
	using UnityEditor.IMGUI.Controls;
	using UnityEngine;

	public partial class PelretorReductionSettings : PelretorSettings
	{
		public partial class PelretorPreserveQuadFlagsEx : PelretorSettingsProperty
		{
			public PelretorPreserveQuadFlagsEx(dynamic jsonData) : base("PreserveQuadFlags")
			{
				Type = "bool";
				HelpText = "If true, the QuadFlags triangle field in the input geometries (used for marking triangle pairs as quads for use in the QuadReductionProcessor) will be maintained in the processing geometries through the triangle reduction process as well as possible. This will cause most polygons involved in collapses performed by the triangle reducer to become triangles. This allows sequential triangle->quad reductions to handle mixed geometries. Setting this to false removes the QuadFlags triangle field entirely, ensuring the output geometry is 100% triangles with no implicit quads.";
				TypeOverride = "";
				DefaultValue = true;

				// If there is no data or no "Visible" key, the row is visible; the flag is
				// converted only when the key exists.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
					Visible = Convert.ToBoolean(jsonData.Visible);
				else
					Visible = true;
			}

			public override void Reset()
			{
				Value = DefaultValue;
			}

			public PelretorPreserveQuadFlagsEx DeepCopy()
			{
				// MemberwiseClone is shallow, so reference members such as TreeView are shared
				// with the copy.
				return (PelretorPreserveQuadFlagsEx)this.MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic json = new JObject();
				// Only visibility is saved here, not the setting's value.
				json.Visible = Visible;
				return (JObject)json;
			}

			// UI Logic
			public TreeView TreeView { get; set; }

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// The item is removed only when invisible items are not wanted and Visible is
				// false; otherwise it is added to the parent if absent.
				if (createInvisibleTreeViewItems == false && Visible == false)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// After this add, the Contains check below finds the item, so it is added only
					// once.
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}
					if (treeViewParentItem.children.Contains(this) == false)
					{
						treeViewParentItem.AddChild(this);
					}
				}
			}

			public override void ShowUI(Rect rect)
			{
				string name = ObjectNames.NicifyVariableName(Name);
				// The checkbox starts from the parent's PreserveQuadFlags rather than from Value,
				// and the toggled result is written back into Value on every draw.
				var value = Parent.PreserveQuadFlags;
				value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
				Value = value;
			}
		}
	}
}
