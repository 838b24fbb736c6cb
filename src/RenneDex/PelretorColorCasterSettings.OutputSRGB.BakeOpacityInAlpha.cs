/*
 * Defines two colour-baking option entries for a settings tree. The sRGB entry restores and saves
 * only its visibility as JSON, puts itself under or takes itself out of a tree parent by
 * visibility, and draws an editor toggle. The opacity-in-alpha entry keeps no value itself: Value
 * forwards to the parent settings' flag and raises a change notification.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
#pragma warning disable CS0436 // Type conflicts with imported type

namespace RenneDex
{
	public partial class PelretorColorCasterSettings : PelretorSettings
	{
		public partial class PelretorOutputSRGBEx : PelretorSettingsProperty
		{
			public PelretorOutputSRGBEx(dynamic jsonData) : base("OutputSRGB")
			{
				Type = "bool";
				HelpText = "If set, output textures are exported in sRGB format. Input texture format is determined by the flag in the corresponding texture node in the material definition.";
				TypeOverride = "";
				DefaultValue = true;
				// A missing JSON object or a missing Visible key leaves the entry visible.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					Visible = System.Convert.ToBoolean(jsonData.Visible);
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
			public PelretorOutputSRGBEx DeepCopy()
			{
				return (PelretorOutputSRGBEx) this.MemberwiseClone();
			}
			public JObject SaveJson()
			{
				JObject json = new JObject();
				json["Visible"] = Visible;
				return json;
			}

			public TreeView TreeView { get; set; }
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// Hidden entries get no tree item unless invisible items are requested, and one
				// added earlier is removed.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
					return;
				}
				// AddChild creates the missing children list, so the Contains check below then
				// finds this entry and skips a second add.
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
				string displayName = ObjectNames.NicifyVariableName(this.Name);

				// The toggle starts from the parent's OutputSRGB, and its result is written to
				// Value on every draw.
				var tempValue = Parent.OutputSRGB;
				{
					tempValue = EditorGUI.Toggle(rect, new GUIContent(displayName, this.HelpText), tempValue);
				}
				this.Value = tempValue;
			}
		}
		[System.Serializable]
		[JsonObject(MemberSerialization.OptIn)]
		public partial class PelretorBakeOpacityInAlphaEx : PelretorSettingsProperty
		{
			public new PelretorColorCasterSettings Parent { get; set; }

			[JsonProperty(PropertyName = "Value")]
			public new bool Value
			{
				// Parent must be set before Value is read or written, including during JSON
				// serialization.
				get { return Parent.BakeOpacityInAlpha; }
				set
				{
					Parent.BakeOpacityInAlpha = value;        
					OnPropertyChanged("Value");
				}
			}
			[JsonProperty(Required = Required.Default, DefaultValueHandling = DefaultValueHandling.Include)]
			public new bool DefaultValue { get; set; }
			public PelretorBakeOpacityInAlphaEx() : base("BakeOpacityInAlpha")
			{
				Type = "bool";
				HelpText = "If set, the total opacity of the baked layers replaces the alpha value in the output texture.";
				TypeOverride = "";
				DefaultValue = false;
				Visible = true;
			}
		}
	}
}
