/*
 * Defines two colour-caster setting entries, dither type and fill mode, as nested property classes
 * whose values live on the enclosing settings object. The dither entry reads its visibility from
 * optional JSON, saves only visibility, joins or leaves a tree-view parent by visibility, and
 * draws an enum popup. The fill-mode entry forwards Value to its Parent and raises a change
 * notification on each set.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEditor;
using Pelretor;
using System.Linq;
using System.Security.Cryptography;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorColorCasterSettings : PelretorSettings
	{
		public partial class PelretorDitherTypeEx : PelretorSettingsProperty
		{
			public PelretorDitherTypeEx(dynamic jsonData) : base("DitherType")
			{
				Type = "enum";
				HelpText = "The type of dithering to use when creating the output object.";
				TypeOverride = "";
				DefaultValue = EDitherPatterns.FloydSteinberg;

				// Visible comes from JSON only when the key exists; a null object or missing key
				// leaves the entry shown.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
					Visible = Convert.ToBoolean(jsonData.Visible);
				else
					Visible = true;
			}

			public override void Reset()
			{
				Value = DefaultValue;
			}

			public PelretorDitherTypeEx DeepCopy()
			{
				return (PelretorDitherTypeEx)this.MemberwiseClone();
			}

			/// <summary>
			/// Only visibility is saved; the chosen pattern is not written.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic saveSettings = new JObject();
				saveSettings.Visible = Visible;
				return saveSettings;
			}

			public TreeView TreeView
			{
				get;
				set;
			}

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// Hidden entries are detached from the parent unless the caller asks for invisible
				// items too, and nothing more is done.
				if (createInvisibleTreeViewItems == false && Visible == false)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
						treeViewParentItem.children.Remove(this);
					return;
				}

				// A null children list is filled by AddChild here, so the next Contains check
				// finds the item and it is not added twice.
				if (treeViewParentItem.children == null)
					treeViewParentItem.AddChild(this);
				if (treeViewParentItem.children.Contains(this) == false)
					treeViewParentItem.AddChild(this);
			}

			public override void ShowUI(Rect rect)
			{
				string displayName = ObjectNames.NicifyVariableName(Name);
				// The popup starts from the parent's current pattern, and the result is cast back
				// and stored through Value.
				Enum ditherType = Parent.DitherType;
				ditherType = EditorGUI.EnumPopup(rect, new GUIContent(displayName, HelpText), ditherType);
				Value = (EDitherPatterns)ditherType;
			}
		}

		public partial class PelretorFillModeEx : PelretorSettingsProperty
		{
			public PelretorColorCasterSettings Parent { get; set; }

			public EAtlasFillMode Value
			{
				get
				{
					// Both accessors go through Parent, so it must be assigned before Value is
					// read or set.
					return Parent.FillMode;
				}
				set
				{
					Parent.FillMode = value;

					OnPropertyChanged("Value");
				}
			}

			public EAtlasFillMode DefaultValue { get; set; }
			public Array EnumValues
			{
				get
				{
					return Enum.GetValues(typeof(EAtlasFillMode));
				}
			}

			public PelretorFillModeEx() : base("FillMode")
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
