/*
 * Defines two settings properties nested in the occlusion mesh settings: a dropdown that picks a
 * camera by name, and the occlusion mode enum. Both read and write their values through the parent
 * settings object. The camera property loads its visibility flag from JSON and writes it back with
 * SaveJson. It also adds itself to a tree view or removes itself, depending on that flag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using RenneDex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorOcclusionMeshSettings : PelretorSettings
	{
		public partial class PelretorCameraSelectionSetNameEx : PelretorSettingsProperty
		{
			public PelretorCameraSelectionSetNameEx(dynamic jsonData)  : base("CameraSelectionSetName")
			{
				Type = "string";
				HelpText = "The camera selection set name. This determines the selection set used for the cameras for when UseCameras is on. If set to null, all cameras in the scene will be used. If both selection set name and ID are set, the name will be used.";
				TypeOverride = "SelectionSet";
				DefaultValue = "";

				// A null JSON object or a missing "Visible" key leaves the property visible.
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
				Value = DefaultValue;
			}

			public PelretorOcclusionMeshSettings.PelretorCameraSelectionSetNameEx DeepCopy()
			{
				// The clone is shallow, so references such as TreeView point to the same objects
				// as the original.
				return (PelretorOcclusionMeshSettings.PelretorCameraSelectionSetNameEx)base.MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				// Only the visibility flag is saved here, not the chosen name.
				jsonData.Visible = Visible;
				return (JObject)jsonData;
			}

			public TreeView TreeView
			{
				get;
				set;
			}

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// A hidden item is taken out of the parent when invisible items are not wanted;
				// otherwise it is added once.
				if (!createInvisibleTreeViewItems && Visible == false)
				{
					if (
						treeViewParentItem.children != null &&
						treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// AddChild creates the children list when it is null, so the next check finds
					// this item and skips a second add.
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

			public override void ShowUI(UnityEngine.Rect rect)
			{
				var camerasSetName = ObjectNames.NicifyVariableName(Name);
				var currentValue = Parent.CameraSelectionSetName;

				// Index 0 is "Not used", so camera i shows at index i + 1. If the current name
				// matches the second camera, the index is 2; with no match it stays 0.
				var defaultSelectionSetIndex = 0;
				var cameraNames = PelretorUtils.GetCameraObjectNamesInScene();
				var selectionSetNames = new List<GUIContent>();
				selectionSetNames.Add(new GUIContent("Not used"));

				for (var i = 0; i < cameraNames.Length; i++)
				{
					if (currentValue == cameraNames[i])
						defaultSelectionSetIndex = i + 1;
					selectionSetNames.Add(new GUIContent(cameraNames[i]));
				}

				defaultSelectionSetIndex = EditorGUI.Popup(rect, new GUIContent(camerasSetName, HelpText), defaultSelectionSetIndex, selectionSetNames.ToArray());
				// Choosing "Not used" stores an empty string, which equals DefaultValue.
				Parent.CameraSelectionSetName = (defaultSelectionSetIndex == 0) ? "" : selectionSetNames[defaultSelectionSetIndex].text;
			}
		}

		public partial class PelretorOcclusionModeEx : PelretorSettingsProperty
		{
			public PelretorOcclusionMeshSettings Parent
			{
				get;
				set;
			}

			/// <summary>
			/// There is no separate storage, so Parent must be set before use, and every set raises
			/// a change notice for "Value".
			/// </summary>
			public EOcclusionMode Value
			{
				get
				{
					return Parent.OcclusionMode;
				}
				set
				{
					Parent.OcclusionMode = value;
					OnPropertyChanged("Value");
				}
			}

			public EOcclusionMode DefaultValue
			{
				get;
				set;
			}

			public Array EnumValues
			{
				get
				{
					return Enum.GetValues(typeof(EOcclusionMode));
				}
			}

			public PelretorOcclusionModeEx() : base("OcclusionMode")
			{
				Type = "enum";
				HelpText = "The occlusion mode. This decides if the processor generates an occluder (which is smaller than the original mesh), an occludee (which is larger), or an output that just tries to match the input.";
				TypeOverride = "";
				DefaultValue = EOcclusionMode.Occluder;
				Visible = true;
			}
		}
	}
}
