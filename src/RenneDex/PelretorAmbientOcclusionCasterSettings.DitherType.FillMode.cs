/*
 * Defines two settings entries nested in the ambient occlusion caster settings, one for the dither
 * pattern and one for the fill mode. Each constructor sets the entry's kind, help text and
 * default. The dither entry reads its visibility from JSON and writes it back in SaveJson, adds
 * itself to an editor tree in CreateUI, and draws an enum popup in ShowUI. The fill mode entry
 * holds no value of its own and forwards every read and write to its Parent.
 */
using System;
using System.Collections.Generic;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
	{
		public partial class PelretorDitherTypeEx : PelretorSettingsProperty
		{
			public PelretorDitherTypeEx(dynamic jsonData)
				: base("DitherType")
			{
				Type = "enum";
				HelpText = "The type of dithering to use when creating the output object.";
				TypeOverride = "";
				DefaultValue = EDitherPatterns.FloydSteinberg;
				// Visibility comes from the "Visible" key only when it is present; a null jsonData
				// or a missing key leaves the entry visible.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					base.Visible = Convert.ToBoolean(jsonData.Visible);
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

			public PelretorDitherTypeEx DeepCopy()
			{
				// MemberwiseClone copies fields shallowly, so reference fields such as TreeView
				// are shared with the copy.
				return (PelretorDitherTypeEx)MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic val = new JObject();
				// Only visibility is stored; the chosen value is not part of this JSON.
				val.Visible = Visible;
				return (JObject)val;
			}

			public TreeView TreeView { get; set; }

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// When hidden items are not wanted, an entry that is now invisible is taken out of
				// the parent, which also undoes an earlier add.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
					return;
				}
				// The first AddChild creates the list, so the Contains check below then finds this
				// item and does not add it twice.
				if (treeViewParentItem.children == null)
				{
					treeViewParentItem.AddChild(this);
				}
				if (!treeViewParentItem.children.Contains(this))
				{
					treeViewParentItem.AddChild(this);
				}
			}

			public override void ShowUI(Rect rect)
			{
				string label = ObjectNames.NicifyVariableName(Name);
				// The popup starts from the parent's current DitherType, and the picked entry is
				// stored back through Value.
				Enum @enum = Parent.DitherType;
				@enum = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), @enum);
				Value = (EDitherPatterns)(object)@enum;
			}
		}

		public partial class PelretorFillModeEx : PelretorSettingsProperty
		{
			public PelretorAmbientOcclusionCasterSettings Parent { get; set; }

			/// <summary>
			/// Reads and writes go straight to Parent.FillMode, so Parent must be set before Value
			/// is used.
			/// </summary>
			public EAtlasFillMode Value
			{
				get
				{
					return Parent.FillMode;
				}
				set
				{
					Parent.FillMode = value;
					OnPropertyChanged("Value");
				}
			}

			public EAtlasFillMode DefaultValue { get; set; }

			public Array EnumValues => Enum.GetValues(typeof(EAtlasFillMode));

			public PelretorFillModeEx()
				: base("FillMode")
			{
				Type = "enum";
				HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
				TypeOverride = "";
				DefaultValue = EAtlasFillMode.Interpolate;
				Visible = true;
			}
		}

	}
}
