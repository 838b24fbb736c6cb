/*
 * Wraps three boolean options of a displacement-caster settings object as editor tree-view rows,
 * each drawn as a checkbox. Each wrapper keeps no flag of its own: Value reads and writes the
 * matching property on Parent and raises a "Value" change notification on every set. CreateUI has
 * to place an item under a parent row before the tree can draw it, and ShowUI then draws the
 * checkbox and writes the clicked state back through Value. SaveJson and the JSON constructor
 * shown here carry only row visibility, not the flag itself.
 */
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
	    public partial class PelretorGenerateScalarDisplacementEx : PelretorSettingsProperty
		{
			/// <summary>
			/// Saves only Visible, so a reload restores which rows show but not whether their boxes
			/// are ticked.
			/// </summary>
			public Newtonsoft.Json.Linq.JObject SaveJson()
			{
				dynamic JObjectInfo = new Newtonsoft.Json.Linq.JObject();
				JObjectInfo.Visible = Visible;

				return JObjectInfo;
			}

			public TreeView TreeView { get; set; }

			/// <summary>
			/// Caches the tree view and adds this item to the parent's children or removes it from
			/// them, so repeated calls keep at most one copy of the row.
			/// </summary>
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems) 
			{
				TreeView = treeView;

				// Hidden items are dropped unless the caller also wants invisible rows; the null
				// check covers a parent that has never had children.
				if(createInvisibleTreeViewItems == false && Visible == false)
				{
					if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
						treeViewParentItem.children.Remove(this);
				}
				else
				{
					// AddChild on a childless parent creates its list, so the Contains check below
					// finds this item and skips a second add.
					if(treeViewParentItem.children == null)
						treeViewParentItem.AddChild(this);

					if(treeViewParentItem.children.Contains(this) == false)
					    treeViewParentItem.AddChild(this);
				}
			}

			public override void ShowUI(Rect rect)
			{
				string propertyName = ObjectNames.NicifyVariableName(Name);
				bool propertyValue = Parent.GenerateScalarDisplacement;
				// Toggle returns the box's state after any click this frame; writing it through
				// Value pushes it into the parent settings.
				propertyValue = EditorGUI.Toggle(rect, new GUIContent(propertyName, HelpText), propertyValue); 

				Value = propertyValue;
			}
		}

		public partial class PelretorOutputToTessellatedAttributesEx : PelretorSettingsProperty
		{
			public PelretorDisplacementCasterSettings Parent { get; set; }

			/// <summary>
			/// Forwards to the parent's flag, so this row and the settings object never hold
			/// different values.
			/// </summary>
			public bool Value 
			{ 
				get
				{
				    return Parent.OutputToTessellatedAttributes;
				}

				set
				{
					bool bIsDirty = Parent.OutputToTessellatedAttributes != value;
					Parent.OutputToTessellatedAttributes = value;

					OnPropertyChanged("Value");
				}
			}

			/// <summary>
			/// The value that Reset restores, which is false for this option.
			/// </summary>
			public bool DefaultValue { get; set; }

			public PelretorOutputToTessellatedAttributesEx() : base("OutputToTessellatedAttributes")
			{
				Type = "bool";
                HelpText = @"If set to true, the displacement data will be output directly to tessellated attributes in the scene geometries, rather than to an image. This setting requires that the Scene object is set in the caster.";
				TypeOverride = "";
				DefaultValue = false;

				Visible = true;
			}

			/// <summary>
			/// Only Visible is read, and it defaults to true when the JSON is null or lacks that
			/// key; {"Visible": false} gives a hidden row, and {} gives a shown one.
			/// </summary>
			public PelretorOutputToTessellatedAttributesEx(dynamic jsonData) : base("OutputToTessellatedAttributes")
			{
				Type				    = "bool";
                HelpText                = @"If set to true, the displacement data will be output directly to tessellated attributes in the scene geometries, rather than to an image. This setting requires that the Scene object is set in the caster.";
				TypeOverride		    = "";
				DefaultValue		    = false;

				if(jsonData != null && jsonData.GetValue("Visible") != null)
					Visible				 = Convert.ToBoolean(jsonData.Visible);
				else
					Visible				 = true;
			}

			public override void Reset()
			{
				Value = DefaultValue;
			}

			/// <summary>
			/// MemberwiseClone is shallow, so the copy shares Parent and TreeView with the
			/// original, and setting its Value changes the same settings object.
			/// </summary>
			public PelretorOutputToTessellatedAttributesEx DeepCopy()
			{
				return (PelretorOutputToTessellatedAttributesEx)MemberwiseClone();
			}

			public Newtonsoft.Json.Linq.JObject SaveJson()
			{
				dynamic JObjectInfo = new Newtonsoft.Json.Linq.JObject();
				JObjectInfo.Visible = Visible;

				return JObjectInfo;
			}

			public TreeView TreeView { get; set; }

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems) 
			{
				TreeView = treeView;

				if(createInvisibleTreeViewItems == false && Visible == false)
				{
					if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
						treeViewParentItem.children.Remove(this);
				}
				else
				{
					if(treeViewParentItem.children == null)
						treeViewParentItem.AddChild(this);

					if(treeViewParentItem.children.Contains(this) == false)
					    treeViewParentItem.AddChild(this);
				}
			}

			public override void ShowUI(Rect rect)
			{
				string propertyName = ObjectNames.NicifyVariableName(Name);
				bool propertyValue = Parent.OutputToTessellatedAttributes;
				propertyValue = EditorGUI.Toggle(rect, new GUIContent(propertyName, HelpText), propertyValue); 

				Value = propertyValue;
			}
		}

		public partial class PelretorGenerateTangentSpaceDisplacementEx : PelretorSettingsProperty
		{
			public PelretorDisplacementCasterSettings Parent { get; set; }

			/// <summary>
			/// Forwards to the parent's GenerateTangentSpaceDisplacement in the same way as the
			/// option above.
			/// </summary>
			public bool Value 
			{ 
				get
				{
				    return Parent.GenerateTangentSpaceDisplacement;
				}

				set
				{
					bool bIsDirty = Parent.GenerateTangentSpaceDisplacement != value;
					Parent.GenerateTangentSpaceDisplacement = value;

					OnPropertyChanged("Value");
				}
			}

			public bool DefaultValue { get; set; }

			public PelretorGenerateTangentSpaceDisplacementEx() : base("GenerateTangentSpaceDisplacement")
			{
				Type = "bool";
                HelpText = "If set, the displacement vectors are transformed into the destination object tangent space.";
				TypeOverride = "";
				// Unlike the tessellated-attributes option, this one defaults to true.
				DefaultValue = true;

				Visible = true;
			}
		}
	}
}
