/*
 * Supplies editor rows for three colour-caster settings: multisampling, pixel format and image
 * file format. Each row is drawn with IMGUI and writes through to a field on the owning
 * PelretorColorCasterSettings via Parent. The rows store no value of their own, so Parent must be
 * set before ShowUI, Value or Reset run. The pixel-format row adds itself to a TreeView in
 * CreateUI and saves only its Visible flag to JSON, which its JSON constructor reads back.
 * Changing the image file format also sets the DDS compression row's visibility and reloads the
 * tree.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public override void ShowUI(Rect rect)
            {
                // The label is derived from Name, so "UseMultisampling" displays as "Use
                // Multisampling".
                var lbl = ObjectNames.NicifyVariableName(Name);
                var value = Parent.UseMultisampling;
                // The toggle is seeded from Parent on every draw, so an outside change to Parent
                // shows up on the next repaint.
                value = EditorGUI.Toggle(rect, new GUIContent(lbl, HelpText), value);
                Value = value;
            }
        }


        public partial class PelretorOutputPixelFormatEx : PelretorSettingsProperty
        {


            public PelretorColorCasterSettings Parent { get; set; }

            public Pelretor.EPixelFormat Value
            {
                get { return Parent.OutputPixelFormat; }
                set
                {
                    var valueChanged = (Parent.OutputPixelFormat != value);
                    Parent.OutputPixelFormat = value;
     
                    // The change notification is raised on every assignment, even when the value
                    // is unchanged.
                    OnPropertyChanged();
                }
            }

            public Pelretor.EPixelFormat DefaultValue { get; set; }

            public Array EnumValues
            {
                get
                {
                    return Enum.GetValues(typeof(Pelretor.EPixelFormat));
                }
            }

            public PelretorOutputPixelFormatEx() : base("OutputPixelFormat")
            {
                Type = "enum";
                HelpText = "The output pixel format";
                TypeOverride = "";
                DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                Visible = true;
            }

            public PelretorOutputPixelFormatEx(dynamic jsonData) : base("OutputPixelFormat")
            {
                Type = "enum";
                HelpText = "The output pixel format";
                TypeOverride = "";
                DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                // A missing or null JSON object, or one without a "Visible" key, falls through to
                // the default of visible.
                var visiblePropToken = (jsonData != null) && (jsonData.GetValue("Visible") != null);

                if (visiblePropToken)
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
                // Reset goes through the Value setter, so Parent is updated and a change
                // notification is raised.
                Value = DefaultValue;
            }

            public PelretorOutputPixelFormatEx DeepCopy()
            {
                // The copy is shallow, so the clone shares the same Parent and TreeView references
                // as the original.
                return (PelretorOutputPixelFormatEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is persisted here; the pixel format itself stays on Parent.
                dynamic o = new JObject();
                o.Visible = Visible;
                return (JObject)o;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;


                // A hidden row is removed from the parent item unless invisible rows are
                // requested, so toggling Visible and calling this again detaches it.
                if ((!createInvisibleTreeViewItems) && (!Visible))
                {
                    if (treeViewParentItem.children != null)
                    {
                        if (treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                    }
                    return;
                }


                // Unity's AddChild creates the children list when it is null, so the Contains
                // check below does not add the row a second time.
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
                var lbl = ObjectNames.NicifyVariableName(Name);

                var eValue = (Enum)(Parent.OutputPixelFormat);

                // EnumPopup works on the boxed Enum, so its result is cast back to EPixelFormat
                // before being assigned.
                eValue = EditorGUI.EnumPopup(rect, new GUIContent(lbl, HelpText), eValue);

                Value = (Pelretor.EPixelFormat)eValue;
            }
        }



        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorColorCasterSettings Parent { get; set; }

            public Pelretor.EImageOutputFormat Value
            {
                get { return Parent.OutputImageFileFormat; }
                set
                {
                    var valueChanged = (Parent.OutputImageFileFormat != value);
                    Parent.OutputImageFileFormat = value;
                    // The DDS compression row's visibility follows this row's Visible flag, not
                    // the chosen format.
                    Parent.OutputDDSCompressionTypeUI.Visible = Visible;

                    OnPropertyChanged();

                    // The tree is rebuilt only on a real change, so setting PNG while PNG is
                    // already selected does not reload it.
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }

            public Pelretor.EImageOutputFormat DefaultValue { get; set; }

            public Array EnumValues
            {
                get
                {
                    return Enum.GetValues(typeof(Pelretor.EImageOutputFormat));
                }
            }

            public PelretorOutputImageFileFormatEx() : base("OutputImageFileFormat")
            {
                Type = "enum";
                HelpText = "File format for output texture.";
                TypeOverride = "";
                DefaultValue = Pelretor.EImageOutputFormat.PNG;
                Visible = true;
            }

        }
    }
}
