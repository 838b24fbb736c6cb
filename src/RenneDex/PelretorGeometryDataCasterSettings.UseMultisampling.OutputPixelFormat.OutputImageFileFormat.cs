/*
 * Three nested row classes expose caster settings as tree-view rows that read and write straight
 * through to properties on the owning settings object, so each row needs Parent set before use.
 * CreateUI attaches or detaches a row under a parent item according to visibility and stores the
 * tree view; ShowUI draws a toggle or enum popup and writes the result back through Value, whose
 * setter raises a change notification. The image file format row also copies its visibility to the
 * DDS compression row and reloads the tree when the format actually changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelretor;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using PixelFormat = Pelretor.EPixelFormat;
#pragma warning disable 169, 219, 414

namespace RenneDex
{
	public partial class PelretorGeometryDataCasterSettings : PelretorSettings
	{
		public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
		{
			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// Hidden rows are removed from the parent unless invisible rows were requested, so
				// a row can disappear on a later rebuild.
				if(createInvisibleTreeViewItems==false && Visible==false)
				{
					if(treeViewParentItem.children!=null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
					return;
				}

				// AddChild creates the children list when it is null, so the following Contains
				// check then finds this row and does not add it a second time.
				if(treeViewParentItem.children==null)
				{
					treeViewParentItem.AddChild(this);
				}
				if(treeViewParentItem.children.Contains(this)==false)
				{
					treeViewParentItem.AddChild(this);
				}
			}

			public override void ShowUI(Rect rect)
			{
				string nicifiedText = ObjectNames.NicifyVariableName(Name);

				bool value = Parent.UseMultisampling;
				value = EditorGUI.Toggle(rect, new GUIContent(nicifiedText,HelpText),value);
				// The toggle result is written back through Value on every draw, even when the
				// user changed nothing.
				Value = value;
			}
		}
		public partial class PelretorOutputPixelFormatEx : PelretorSettingsProperty
		{
			public PelretorGeometryDataCasterSettings Parent{get;set;}
			/// <summary>
			/// Holds no storage of its own; every assignment raises a "Value" change notification,
			/// whether or not the format differs.
			/// </summary>
			public PixelFormat Value
			{
				get{return Parent.OutputPixelFormat;}
				set
				{
					bool changed = Parent.OutputPixelFormat!=value;

					Parent.OutputPixelFormat=value;
					OnPropertyChanged("Value");
				}
			}
			public PixelFormat DefaultValue{get;set;}
			public Array EnumValues {get{return Enum.GetValues(typeof(PixelFormat));}}
			public PelretorOutputPixelFormatEx() : base("OutputPixelFormat")
			{
				Type="enum";
				HelpText="The output pixel format";
				TypeOverride="";
				DefaultValue=PixelFormat.R8G8B8A8;
				Visible=true;;
			}
			/// <summary>
			/// Only the Visible flag is read from the JSON, defaulting to true when absent or when
			/// jsonData is null.
			/// </summary>
			public PelretorOutputPixelFormatEx(dynamic jsonData) : base("OutputPixelFormat")
			{

				Type="enum";
				HelpText="The output pixel format";
				TypeOverride="";
				DefaultValue=PixelFormat.R8G8B8A8;
				if(jsonData!=null && jsonData.GetValue("Visible")!=null)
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
				// Restores R8G8B8A8, the default set in both constructors.
				Value = DefaultValue;
			}
			
			public PelretorOutputPixelFormatEx DeepCopy()
			{
				// MemberwiseClone is shallow, so the copy shares Parent and TreeView and its Value
				// still writes the same settings object.
				return (PelretorOutputPixelFormatEx)this.MemberwiseClone();
			}
			public JObject SaveJson()
			{
				dynamic jsonData = new JObject();

				jsonData.Visible = Visible;
				return (JObject)jsonData;
			}
		    public TreeView TreeView { get; set; }
		    public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
		    {
		        TreeView = treeView;
		        if (createInvisibleTreeViewItems == false && Visible == false)
		        {
		            if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
		            {
		                treeViewParentItem.children.Remove(this);
		            }
		            return;
		        }

		        if (treeViewParentItem.children == null)
		        {
		            treeViewParentItem.AddChild(this);
		        }
		        if (treeViewParentItem.children.Contains(this) == false)
		        {
		            treeViewParentItem.AddChild(this);
		        }
		    }

		    public override void ShowUI(Rect rect)
		    {
		        var nicifiedText = ObjectNames.NicifyVariableName(Name);
		        // EnumPopup works on Enum, so the result is cast back to the pixel format type
		        // before assignment.
		        var modifiedTemp = (Enum)Parent.OutputPixelFormat;

		        modifiedTemp =
		            EditorGUI.EnumPopup(rect, new GUIContent(nicifiedText, HelpText), Parent.OutputPixelFormat);

		        Value = (EPixelFormat)modifiedTemp;
		    }
		}
		public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
		{
			public PelretorGeometryDataCasterSettings Parent{get;set;}
			public EImageOutputFormat Value
			{
				get{return Parent.OutputImageFileFormat;}
				set
				{
					bool changed = Parent.OutputImageFileFormat!=value;

					Parent.OutputImageFileFormat=value;

					// The DDS compression row's visibility follows this row's own Visible flag on
					// each assignment.
					Parent.OutputDDSCompressionTypeUI.Visible=Visible;

					OnPropertyChanged("Value");
					// The tree is rebuilt only for a real change, so redraws that reassign the
					// same format do not reload it.
					if(TreeView!=null && changed)
					{
						TreeView.Reload();
					}
				}
			}
			public EImageOutputFormat DefaultValue{get;set;}
			public Array EnumValues {get{return Enum.GetValues(typeof(EImageOutputFormat));}}
			/// <summary>
			/// Defaults to PNG; the constructor sets DefaultValue only and leaves Parent unset.
			/// </summary>
			public PelretorOutputImageFileFormatEx() : base("OutputImageFileFormat")
			{

				Type="enum";
				HelpText="File format for output texture.";
				TypeOverride="";
				DefaultValue=EImageOutputFormat.PNG;
				Visible=true;;
			}
		}
	}
}
