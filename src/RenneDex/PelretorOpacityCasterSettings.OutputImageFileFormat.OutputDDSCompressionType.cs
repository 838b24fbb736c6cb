/*
 * Defines two settings properties for the opacity caster: the output image format and the DDS
 * compression type. The format property reads its visibility from JSON when built and saves it
 * back. It also adds itself to or removes itself from a tree-view parent, and draws an enum popup
 * whose choice becomes its value. The compression row's visibility follows the chosen format once
 * the parent's format UI exists, so it then shows only for DDS.
 */
namespace RenneDex
{
	using Newtonsoft.Json.Linq;
	using Pelretor;
	using System;
	using System.Collections.Generic;
	using UnityEditor;
	using UnityEditor.IMGUI.Controls;
	using UnityEngine;

	public partial class PelretorOpacityCasterSettings : PelretorSettings
	{
		public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
		{
			public PelretorOutputImageFileFormatEx(dynamic jsonData)
				: base("OutputImageFileFormat")
			{
				Type = "enum";
				HelpText = "File format for output texture.";
				TypeOverride = ""; // e.g. "TextureSizes"
				DefaultValue = EImageOutputFormat.PNG;
				// Visibility falls back to true when no JSON data is given or it has no "Visible"
				// key.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					Visible = (bool)Convert.ToBoolean(jsonData.Visible);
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
				return (PelretorOutputImageFileFormatEx)MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				jsonData.Visible = Visible;
				return jsonData;
			}

			#region GUI

			public TreeView TreeView { get; set; }

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// A hidden row is removed from the parent, so a row hidden after being shown drops
				// out on the next build.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
					return;
				}
				else
				{
					// The first AddChild creates the child list, so the Contains check below then
					// finds this item and does not add it twice.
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
				var niceLabelText = ObjectNames.NicifyVariableName(Name);
				// The popup starts from the parent's current format setting, not from this
				// property.
				var val = (Enum)Parent.OutputImageFileFormat;
				val = EditorGUI.EnumPopup(rect, new GUIContent(niceLabelText, HelpText), val);
				Value = (EImageOutputFormat)val;
			}

			#endregion
		}

		public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
		{
			public PelretorOpacityCasterSettings Parent { get; set; }
			/// <summary>
			/// Reads and writes go straight to the parent's setting, and each set raises a change
			/// notification.
			/// </summary>
			public EDDSCompressionType Value { get { return Parent.OutputDDSCompressionType; } set { Parent.OutputDDSCompressionType = value; OnPropertyChanged("Value"); } }
			public EDDSCompressionType DefaultValue { get; set; }
			/// <summary>
			/// With no format UI the stored flag is used; otherwise the row is visible only for
			/// DDS. The setter raises the notification and stores nothing.
			/// </summary>
			public override bool Visible { get { return Parent.OutputImageFileFormatUI == null ? visible : Parent.OutputImageFileFormat == EImageOutputFormat.DDS; } set { OnPropertyChanged("Visible"); } }
			public Array EnumValues { get { return Enum.GetValues(typeof(EDDSCompressionType)); } }

			public PelretorOutputDDSCompressionTypeEx()
				: base("OutputDDSCompressionType")
			{
				Type = "enum";
				HelpText = "DDS compression if output format is DDS.";
				TypeOverride = ""; // e.g. "TextureSizes"
				DefaultValue = EDDSCompressionType.NoCompression;
				Visible = true;
			}
		}

	}
}
