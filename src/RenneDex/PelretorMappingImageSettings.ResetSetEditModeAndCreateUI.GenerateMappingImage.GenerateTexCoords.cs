/*
 * Defines a settings group for mapping-image and texture-coordinate options and how it appears in
 * an editor tree view. The option objects shown here keep no value of their own: their Value reads
 * and writes a field on the parent group, and they hold only a default, help text and a visibility
 * flag. Reset, SetEditMode and CreateUI pass the call on to each option and then to whichever of
 * the four nested groups are non-null. An option's visibility is saved as a small JSON object and
 * read back by its jsonData constructor.
 */
using System;
using UnityEngine;
using UnityEditor;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorMappingImageSettings : PelretorSettings
	{
		/// <summary>
		/// Puts every listed option back to its DefaultValue, then resets each nested group that is
		/// present.
		/// </summary>
		public override void Reset()
		{
		GenerateMappingImageUI.Reset();
		GenerateTexCoordsUI.Reset();
		GenerateTangentsUI.Reset();
		UseFullRetexturingUI.Reset();
		ApplyNewMaterialIdsUI.Reset();
		UseAutomaticTextureSizeUI.Reset();
		AutomaticTextureSizeMultiplierUI.Reset();
		ForcePower2TextureUI.Reset();
		OnlyParameterizeInvalidUVsUI.Reset();
		AllowTransparencyMappingUI.Reset();
		MaximumLayersUI.Reset();
		TexCoordLevelUI.Reset();
		TexCoordNameUI.Reset();
		TexCoordGeneratorTypeUI.Reset();
		// A nested group can be null, so it is skipped rather than reset.
		if(ChartAggregatorSettings != null)
		ChartAggregatorSettings.Reset();
		if(ParameterizerSettings != null)
		ParameterizerSettings.Reset();
		if(InputMaterialSettings != null)
		InputMaterialSettings.Reset();
		if(OutputMaterialSettings != null)
		OutputMaterialSettings.Reset();
		}

		/// <summary>
		/// Sets the group's own flag and passes the same flag to every option and present nested
		/// group, so one call locks or unlocks the whole subtree.
		/// </summary>
		public override void SetEditMode(bool isEditEnabled)
		{
		IsEditEnabled = isEditEnabled;
		GenerateMappingImageUI.IsEditEnabled = isEditEnabled;
		GenerateTexCoordsUI.IsEditEnabled = isEditEnabled;
		GenerateTangentsUI.IsEditEnabled = isEditEnabled;
		UseFullRetexturingUI.IsEditEnabled = isEditEnabled;
		ApplyNewMaterialIdsUI.IsEditEnabled = isEditEnabled;
		UseAutomaticTextureSizeUI.IsEditEnabled = isEditEnabled;
		AutomaticTextureSizeMultiplierUI.IsEditEnabled = isEditEnabled;
		ForcePower2TextureUI.IsEditEnabled = isEditEnabled;
		OnlyParameterizeInvalidUVsUI.IsEditEnabled = isEditEnabled;
		AllowTransparencyMappingUI.IsEditEnabled = isEditEnabled;
		MaximumLayersUI.IsEditEnabled = isEditEnabled;
		TexCoordLevelUI.IsEditEnabled = isEditEnabled;
		TexCoordNameUI.IsEditEnabled = isEditEnabled;
		TexCoordGeneratorTypeUI.IsEditEnabled = isEditEnabled;
		if(ChartAggregatorSettings != null)
		ChartAggregatorSettings.SetEditMode(isEditEnabled);
		if(ParameterizerSettings != null)
		ParameterizerSettings.SetEditMode(isEditEnabled);
		if(InputMaterialSettings != null)
		InputMaterialSettings.SetEditMode(isEditEnabled);
		if(OutputMaterialSettings != null)
		OutputMaterialSettings.SetEditMode(isEditEnabled);
		}

		/// <summary>
		/// Because each child receives this group as its tree parent, children attach to the group
		/// before the group decides its own place under treeViewParentItem.
		/// </summary>
		public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
		{
		GenerateMappingImageUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		GenerateTexCoordsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		GenerateTangentsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		UseFullRetexturingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		ApplyNewMaterialIdsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		UseAutomaticTextureSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		AutomaticTextureSizeMultiplierUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		ForcePower2TextureUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		OnlyParameterizeInvalidUVsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		AllowTransparencyMappingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		MaximumLayersUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		TexCoordLevelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		TexCoordNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		TexCoordGeneratorTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
		if(ChartAggregatorSettings != null)
		ChartAggregatorSettings.CreateUI(treeView, this, createInvisibleTreeViewItems);
		if(ParameterizerSettings != null)
		ParameterizerSettings.CreateUI(treeView, this, createInvisibleTreeViewItems);
		if(InputMaterialSettings != null)
		InputMaterialSettings.CreateUI(treeView, this, createInvisibleTreeViewItems);
		if(OutputMaterialSettings != null)
		OutputMaterialSettings.CreateUI(treeView, this, createInvisibleTreeViewItems);
		// hasChildren is true only if some child attached itself above. If every option is hidden
		// and hidden items are not requested, the group has no children and is detached from its
		// parent.
		if (hasChildren && (createInvisibleTreeViewItems || Visible))
		{
			// When the list is null, AddChild creates it and adds the group. The Contains check
			// below then finds the group, so it is added once, and repeated CreateUI calls add no
			// duplicates.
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
			// The null check is needed because a parent that never had children has no list to
			// search.
			if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
			{
				treeViewParentItem.children.Remove(this);
			}
		}
		}

		/// <summary>
		/// Tree-view option bound to the parent's GenerateMappingImage field. Parent must be set
		/// before Value, Reset or ShowUI is used.
		/// </summary>
		public class PelretorGenerateMappingImageEx : PelretorSettingsProperty
		{
			public PelretorMappingImageSettings Parent { get; set; }

			public bool Value
			{
				get
				{
					return Parent.GenerateMappingImage;
				}
				set
				{
					var changed = Parent.GenerateMappingImage != value;
					Parent.GenerateMappingImage = value;
					// Raised on every assignment, whether or not the value differed.
					OnPropertyChanged("Value");
				}
			}

			/// <summary>
			/// The value Reset writes back. The constructors set it to false.
			/// </summary>
			public bool DefaultValue { get; set; }
			public PelretorGenerateMappingImageEx() : base("GenerateMappingImage")
			{
			Type = "bool";
			HelpText = "If set, the aggregation processor, reduction processor, or remeshing processor will create a mapping image that maps triangles on the reduced geometry back to triangles on the original geometry. The texture is insert into the MappingImage object. The image data will contain two fields: * RidArray, 'TriangleIds', TupleSize:1, The id of the triangle  * UnsignedShortArray, 'BarycentricCoords', TupleSize:2, Items A & B of the barycentric coordinate on the triangle. The user can control the size of the mapped texture using the values MappingTextureWidth and MappingTextureHeight.";
			TypeOverride = "";
			DefaultValue = false;
			Visible = true;
			}
			/// <summary>
			/// Restores only visibility from saved JSON. Null data, or data without a Visible
			/// entry, leaves the option visible.
			/// </summary>
			public PelretorGenerateMappingImageEx(dynamic jsonData) : base("GenerateMappingImage")
			{
			Type = "bool";
			HelpText = "If set, the aggregation processor, reduction processor, or remeshing processor will create a mapping image that maps triangles on the reduced geometry back to triangles on the original geometry. The texture is insert into the MappingImage object. The image data will contain two fields: * RidArray, 'TriangleIds', TupleSize:1, The id of the triangle  * UnsignedShortArray, 'BarycentricCoords', TupleSize:2, Items A & B of the barycentric coordinate on the triangle. The user can control the size of the mapped texture using the values MappingTextureWidth and MappingTextureHeight.";
			TypeOverride = "";
			DefaultValue = false;
			if ((jsonData != null) && (jsonData.GetValue("Visible") != null))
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
			/// MemberwiseClone is shallow, so the copy shares Parent and still reads and writes the
			/// same parent field.
			/// </summary>
			public PelretorGenerateMappingImageEx DeepCopy()
			{
				return (PelretorGenerateMappingImageEx)this.MemberwiseClone();
			}

			/// <summary>
			/// Stores only the visibility flag, for example {"Visible": false}. The option's value
			/// is not written here.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();
				jsonData.Visible = Visible;
				return (JObject)jsonData;
			}

			public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
			/// <summary>
			/// Attaches the option under treeViewParentItem or detaches it, using the same rule and
			/// duplicate guard as the group's CreateUI.
			/// </summary>
			public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// The option is removed only when it is hidden and hidden items were not
				// requested. Otherwise it is attached.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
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

			/// <summary>
			/// Draws a labelled toggle with the help text as its tooltip. The result is assigned
			/// through Value, so the parent field and the change notification update on each draw.
			/// </summary>
			public override void ShowUI(Rect rect)
			{
				// Turns the property name into a spaced label, for example "GenerateMappingImage"
				// becomes "Generate Mapping Image".
				var niceName = ObjectNames.NicifyVariableName(Name);
				var value = Parent.GenerateMappingImage;
				value = EditorGUI.Toggle(rect, new GUIContent(niceName, HelpText), value);
				Value = value;
			}
		}

		public partial class PelretorGenerateTexCoordsEx : PelretorSettingsProperty
		{
			/// <summary>
			/// Group whose GenerateTexCoords field this option reads and writes. It must be set
			/// before Value is used.
			/// </summary>
			public PelretorMappingImageSettings Parent { get; set; }

			public bool Value
			{
				get
				{
					return Parent.GenerateTexCoords;
				}
				set
				{
					var changed = Parent.GenerateTexCoords != value;
					Parent.GenerateTexCoords = value;
					OnPropertyChanged("Value");
				}
			}

			public bool DefaultValue { get; set; }
			/// <summary>
			/// Starts unchecked and visible, with help text that describes how TexCoordLevel and
			/// GenerateMappingImage interact with this option.
			/// </summary>
			public PelretorGenerateTexCoordsEx() : base("GenerateTexCoords")
			{
			Type = "bool";
			HelpText = "If true, generates a new texcoords field at the position specified by TexCoordLevel. Will be ignored and always generate texcoords if none are available in the Geometry if GenerateMappingImage is enabled.";
			TypeOverride = "";
			DefaultValue = false;
			Visible = true;
			}
		}
	}
}
