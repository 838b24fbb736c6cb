/*
 * Two settings entries for a vertex-color caster: the output image format and the DDS compression.
 * The format entry takes its visibility from JSON, adds itself to or removes itself from a tree
 * parent, and draws an enum popup that writes the chosen format to Value. The compression entry
 * keeps its value on the parent settings object and, once the parent has a format entry, is
 * visible only while that format is DDS.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
namespace RenneDex
{
	public partial class PelretorVertexColorCasterSettings : PelretorSettings
	{
		public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
		{
			public PelretorOutputImageFileFormatEx(dynamic jsonData)
			:
			base("OutputImageFileFormat")
			{
				Type = "enum";
				HelpText = "File format for output texture.";
				TypeOverride = "";
				DefaultValue = Pelretor.EImageOutputFormat.PNG;
				// A missing "Visible" key gives null from GetValue, so the entry defaults to
				// visible.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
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

			public PelretorOutputImageFileFormatEx DeepCopy()
			{
				// The clone is shallow, so the copy shares the same TreeView and Parent
				// references.
				return (PelretorOutputImageFileFormatEx)MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic obj = new JObject();
				obj.Visible = Visible;
				return obj;
			}

			public TreeView TreeView { get; set; }

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// Hidden entries are left in the tree only when the caller asks for invisible
				// items.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// With no child list, AddChild creates it and adds this entry, so the Contains
					// check below is then true and no duplicate is added.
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
				// The popup starts from the parent's current format rather than from a stored
				// field.
				object obj = Parent.OutputImageFileFormat;
				obj = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), (Enum)obj);
				Value = (EImageOutputFormat)obj;
			}
		}

		public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
		{
			public PelretorVertexColorCasterSettings Parent { get; set; }

			public EDDSCompressionType Value
			{
				get
				{
					return Parent.OutputDDSCompressionType;
				}
				set
				{
					Parent.OutputDDSCompressionType = value;
					OnPropertyChanged("Value");
				}
			}

			public EDDSCompressionType DefaultValue { get; set; }

			public override bool Visible
			{
				get
				{
					// Inherit visibility from image format property
					if (Parent.OutputImageFileFormatUI != null)
					{
						// For example, a PNG format hides this entry and DDS shows it.
						return Parent.OutputImageFileFormat == EImageOutputFormat.DDS;
					}

					// If not set, return normal visibility
					return visible;
				}
				set
				{
					OnPropertyChanged("Visible");
				}
			}

			public Array EnumValues
			{
				get
				{
					return Enum.GetValues(typeof(EDDSCompressionType));
				}
			}

			public PelretorOutputDDSCompressionTypeEx() :
		base("OutputDDSCompressionType")
			{
				Type = "enum";
				HelpText = "DDS compression if output format is DDS.";
				TypeOverride = "";
				DefaultValue = EDDSCompressionType.NoCompression;
				Visible = true;
			}
		}
	}
}
