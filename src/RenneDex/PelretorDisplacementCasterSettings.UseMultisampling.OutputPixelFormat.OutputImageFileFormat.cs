/*
 * Nested property rows link fields of a displacement caster settings object to rows of an IMGUI
 * tree view. Each row reads and writes its field on Parent through Value and raises
 * OnPropertyChanged. ShowUI draws a control seeded from Parent and writes the result back through
 * Value on every draw. CreateUI attaches the row to, or detaches it from, the parent tree item
 * according to Visible. Only visibility is saved to JSON or loaded from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

using UnityEditor.IMGUI.Controls;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        #region Individual Properties

        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // A hidden row is removed from the tree unless the caller asks for invisible
                // items, and the early return stops it from being re-added below.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // When children is null, AddChild creates the list holding this row, so the
                // Contains check below finds it and does not add it twice.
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
                var displayName = ObjectNames.NicifyVariableName(Name);
                // The toggle starts from the parent's current flag, so the tree always shows the
                // stored setting rather than a cached copy.
                Boolean tempValue = Parent.UseMultisampling;
                tempValue = EditorGUI.Toggle(rect, new GUIContent(displayName, HelpText), tempValue);
				Value = tempValue;
			}

        }

		public partial class PelretorOutputPixelFormatEx : PelretorSettingsProperty
		{
			public PelretorDisplacementCasterSettings Parent { get; set; }

			/// <summary>
			/// Value has no storage of its own and forwards to Parent, so Parent must be set before
			/// Value, Reset or ShowUI is used.
			/// </summary>
			public Pelretor.EPixelFormat Value
			{
				get { return Parent.OutputPixelFormat; }
				set
				{
					this.Parent.OutputPixelFormat = value;
					OnPropertyChanged("Value");
				}
			}
			public Pelretor.EPixelFormat DefaultValue { get; set; }

			public Array EnumValues
			{
				get { return Enum.GetValues(typeof(Pelretor.EPixelFormat)); }
			}

			public PelretorOutputPixelFormatEx() : base( "OutputPixelFormat" )
			{
				Type = "enum";
				HelpText = "The output pixel format";
				TypeOverride = "";
				DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
				Visible = true;
			}

			public PelretorOutputPixelFormatEx( dynamic jsonData ) : base( "OutputPixelFormat" )
			{
				Type = "enum";
				HelpText = "The output pixel format";
				TypeOverride = "";
				DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;

				// Load visibility from Json
				if ( jsonData != null && jsonData.GetValue( "Visible" ) != null )
				{
					Visible = Convert.ToBoolean( jsonData.Visible );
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
			/// MemberwiseClone is shallow, so the copy shares Parent and TreeView, and setting
			/// Value on it changes the same parent field.
			/// </summary>
			public PelretorOutputPixelFormatEx DeepCopy()
			{
				return (PelretorOutputPixelFormatEx)this.MemberwiseClone();
			}

			/// <summary>
			/// Only visibility is written here, because the pixel format itself lives on Parent.
			/// </summary>
			public JObject SaveJson()
			{
				JObject data = new JObject();
				data[ "Visible" ] = this.Visible;
				return data;
			}

			public TreeView TreeView { get; set; }

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;

				if (!createInvisibleTreeViewItems && !Visible)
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
				if (!treeViewParentItem.children.Contains(this))
				{
					treeViewParentItem.AddChild(this);
				}
			}

			public override void ShowUI(Rect rect)
			{
				var displayName = ObjectNames.NicifyVariableName(Name);
				// EnumPopup works on the Enum base type, so the result is cast back before it is
				// stored.
				Enum tempValue = Parent.OutputPixelFormat;
				tempValue = EditorGUI.EnumPopup(rect, new GUIContent(displayName, HelpText), tempValue);
				// Assigning on every draw raises OnPropertyChanged even when the popup selection
				// is unchanged.
				Value = (Pelretor.EPixelFormat)tempValue;
			}
		}

        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        { 
            public PelretorDisplacementCasterSettings Parent { get; set; }

			public Pelretor.EImageOutputFormat Value
			{
				get { return Parent.OutputImageFileFormat; }
				set
				{
                    // The comparison runs before the assignment so that the tree reloads only when
                    // the format really changes.
                    Boolean valueChanged = !(Parent.OutputImageFileFormat == value);

                    Parent.OutputImageFileFormat = value;
                    // The DDS compression row takes this row's visibility, not a value derived
                    // from the chosen format.
                    Parent.OutputDDSCompressionTypeUI.Visible = Visible;
                    OnPropertyChanged("Value");

                    // TreeView is null until CreateUI has run, so no reload is attempted before
                    // the row is attached.
                    if (this.TreeView != null && valueChanged)
                    {
                        this.TreeView.Reload();
                    }
                }
            }

			public Pelretor.EImageOutputFormat DefaultValue { get; set; }

			public Array EnumValues
			{
				get { return Enum.GetValues(typeof(Pelretor.EImageOutputFormat)); }
			}

			public PelretorOutputImageFileFormatEx() : base( "OutputImageFileFormat" )
			{
				Type = "enum";
				HelpText = "File format for output texture.";
				TypeOverride = "";
                DefaultValue = Pelretor.EImageOutputFormat.PNG;
                Visible = true;
            }
        }

        #endregion

    }
}
