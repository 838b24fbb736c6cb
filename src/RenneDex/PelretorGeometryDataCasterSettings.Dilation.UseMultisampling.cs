/*
 * Defines two tree-view settings entries for the geometry data caster, one for dilation and one
 * for multisampling, whose values live on the owning settings object reached through Parent.
 * CreateUI adds or removes an entry under a tree parent based on visibility, and ShowUI draws its
 * control and writes the edited value back. Reset, DeepCopy and SaveJson cover restoring defaults,
 * copying and serializing the entry's display settings.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{

	public partial class PelretorGeometryDataCasterSettings : PelretorSettings
	{

		public partial class PelretorDilationEx : PelretorSettingsProperty
		{
			/// <summary>
			/// When createInvisibleTreeViewItems is false and Visible is false, the item is
			/// detached from the parent instead, so hidden entries disappear from the tree.
			/// </summary>
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				if (createInvisibleTreeViewItems || Visible)
				{
					// AddChild on a null list creates it, so the Contains check below then finds
					// this item and does not add it twice.
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild(this);
					}

					if (!treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild(this);
					}
				}
				else
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
			}

			public override void ShowUI(Rect rect)
			{
				string label = ObjectNames.NicifyVariableName(Name);

				int value = Parent.Dilation;
				// IntSlider keeps the result within MinValue to MaxValue, so a stored dilation
				// above MaxValue comes back as MaxValue after drawing.
				value = EditorGUI.IntSlider(rect, new GUIContent(label, HelpText), value, MinValue, MaxValue);

				Value = value;
			}

			public override void Reset()
			{
				Value = DefaultValue;
			}

			/// <summary>
			/// MemberwiseClone is shallow: the copy shares the same Parent and TreeView references.
			/// </summary>
			public PelretorDilationEx DeepCopy()
			{
				return (PelretorDilationEx)this.MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				jsonData.Visible = Visible;
				jsonData.MinValue = MinValue;
				jsonData.MaxValue = MaxValue;
				jsonData.TicksFrequencyValue = TicksFrequencyValue;
				return jsonData;
			}

			#region properties

			public TreeView TreeView
			{
				get;
				set;
			}
			#endregion properties
		}


		public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
		{
			public PelretorGeometryDataCasterSettings Parent
			{
				get; set;
			}

			/// <summary>
			/// The flag is stored on Parent, so Parent must be assigned before reading, writing or
			/// calling Reset.
			/// </summary>
			public bool Value
			{
				get
				{
					return Parent.UseMultisampling;
				}
				set
				{
					Parent.UseMultisampling = value;
					OnPropertyChanged("Value");
				}
			}

			public bool DefaultValue
			{
				get; set;
			}

			public PelretorUseMultisamplingEx() : base("UseMultisampling")
			{
				Type = "bool";
				HelpText = "Enable or disable multisampling.";
				TypeOverride = "";
				DefaultValue = true;
				Visible = true;
			}

			/// <summary>
			/// Visible falls back to true when jsonData is null or has no Visible key.
			/// </summary>
			public PelretorUseMultisamplingEx(dynamic jsonData) : base("UseMultisampling")
			{
				Type = "bool";
				HelpText = "Enable or disable multisampling.";
				TypeOverride = "";
				DefaultValue = true;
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

			public PelretorUseMultisamplingEx DeepCopy()
			{
				return (PelretorUseMultisamplingEx)this.MemberwiseClone();
			}

			/// <summary>
			/// Only visibility is written; the multisampling flag itself stays on Parent.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				jsonData.Visible = Visible;
				return jsonData;
			}

			#region properties

			public TreeView TreeView
			{
				get;
				set;
			}
			#endregion properties
		}
	}
}
