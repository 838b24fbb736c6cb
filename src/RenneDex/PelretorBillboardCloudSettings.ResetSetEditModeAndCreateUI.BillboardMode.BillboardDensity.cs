/*
 * Holds the billboard cloud group of settings, with one property object per setting that reads and
 * writes its value on this group. Reset, SetEditMode and CreateUI each pass the call to all
 * thirteen property objects, then to FoliageSettings when it is set. CreateUI builds the children
 * first and only afterwards decides whether the group itself belongs in the tree, so a group with
 * no children is left out. The billboard mode property copies its visibility onto the two-sided
 * and foliage entries and reloads the tree view when the mode changes. Its visibility flag is
 * written to and read from JSON.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {



        /// <summary>
        /// Each property's Reset assigns its DefaultValue through the Value setter, so the defaults
        /// land on this group's own settings and any change notifications fire.
        /// </summary>
        public override void Reset()
        {

            BillboardModeUI.Reset();
            BillboardDensityUI.Reset();
            MaxPlaneCountUI.Reset();
            GeometricComplexityUI.Reset();
            FavorVerticalPlanesUI.Reset();
            OpacityCutoffUI.Reset();
            OpacityChannelUI.Reset();
            OpacityChannelComponentUI.Reset();
            TwoSidedUI.Reset();
            UseVisibilityWeightsUI.Reset();
            UpVectorXUI.Reset();
            UpVectorYUI.Reset();
            UpVectorZUI.Reset();


            if (FoliageSettings != null)
            {
                FoliageSettings.Reset();
            }
        }

        /// <summary>
        /// The flag is set on the group and on every property, so an item's edit state follows the
        /// latest call.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;

            BillboardModeUI.IsEditEnabled = isEditEnabled;
            BillboardDensityUI.IsEditEnabled = isEditEnabled;
            MaxPlaneCountUI.IsEditEnabled = isEditEnabled;
            GeometricComplexityUI.IsEditEnabled = isEditEnabled;
            FavorVerticalPlanesUI.IsEditEnabled = isEditEnabled;
            OpacityCutoffUI.IsEditEnabled = isEditEnabled;
            OpacityChannelUI.IsEditEnabled = isEditEnabled;
            OpacityChannelComponentUI.IsEditEnabled = isEditEnabled;
            TwoSidedUI.IsEditEnabled = isEditEnabled;
            UseVisibilityWeightsUI.IsEditEnabled = isEditEnabled;
            UpVectorXUI.IsEditEnabled = isEditEnabled;
            UpVectorYUI.IsEditEnabled = isEditEnabled;
            UpVectorZUI.IsEditEnabled = isEditEnabled;


            if (FoliageSettings != null)
            {

                FoliageSettings.SetEditMode(isEditEnabled);
            }
        }

        /// <summary>
        /// The properties receive this group as their tree parent, so they become children of this
        /// item and not of treeViewParentItem.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {

            BillboardModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BillboardDensityUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MaxPlaneCountUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            GeometricComplexityUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            FavorVerticalPlanesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OpacityCutoffUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TwoSidedUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseVisibilityWeightsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UpVectorXUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UpVectorYUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UpVectorZUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

            if (FoliageSettings != null)
            {
                FoliageSettings.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }



            // hasChildren is read after the property CreateUI calls above, so it reflects whether
            // any property was attached. A group with no attached properties is never shown, even
            // when createInvisibleTreeViewItems is true.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // AddChild handles a parent whose children list is still null. After that add, the
                // Contains check below finds this item and does not add it again.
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
                // Removing an item that is already attached lets a repeated CreateUI call hide the
                // group in place when it no longer qualifies.
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }

        /// <summary>
        /// Edits the billboard mode setting as a dropdown, and also controls the visibility of the
        /// two-sided and foliage entries.
        /// </summary>
        public partial class PelretorBillboardModeEx : PelretorSettingsProperty
        {
            public PelretorBillboardCloudSettings Parent { get; set; }

            public EBillboardMode Value
            {
                get { return Parent.BillboardMode; }
                set
                {

                    // The comparison is taken before the write, because afterwards the old value
                    // is gone.
                    bool hasChanged = Parent.BillboardMode != value;
                    Parent.BillboardMode = value;



                    // This copies the mode property's own Visible flag, not anything derived from
                    // the new value, onto both dependent entries.
                    Parent.TwoSidedUI.Visible = Visible;

                    if (Parent.FoliageSettings != null)
                    {
                        Parent.FoliageSettings.Visible = Visible;
                    }

                    OnPropertyChanged("Value");

                    // A reload only happens once CreateUI has stored a tree view and the mode
                    // really changed. This keeps the per-frame assignment from ShowUI from
                    // rebuilding the tree on every draw.
                    if (TreeView != null && hasChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }

            public EBillboardMode DefaultValue { get; set; }

            /// <summary>
            /// Builds a new array of all EBillboardMode values on each read.
            /// </summary>
            public Array EnumValues { get { return Enum.GetValues(typeof(EBillboardMode)); } }

            public PelretorBillboardModeEx() : base("BillboardMode")
            {
                Type = "enum";
                HelpText = "Specifies how the impostors should be mapped to the scene.";
                TypeOverride = "";
                DefaultValue = EBillboardMode.OuterShell;
                Visible = true;
            }

            /// <summary>
            /// Only the visibility flag comes from jsonData. Type, help text and default mode are
            /// fixed, and Visible falls back to true when the data or its Visible entry is missing.
            /// </summary>
            public PelretorBillboardModeEx(dynamic jsonData) : base("BillboardMode")
            {
                Type = "enum";
                HelpText = "Specifies how the impostors should be mapped to the scene.";
                TypeOverride = "";
                DefaultValue = EBillboardMode.OuterShell;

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

            /// <summary>
            /// MemberwiseClone copies field by field, so the copy keeps the same Parent and
            /// TreeView references and its Value writes to the same settings group.
            /// </summary>
            public PelretorBillboardModeEx DeepCopy()
            {
                return (PelretorBillboardModeEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Produces an object whose only property is Visible, the same property the JSON
            /// constructor reads back.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();


                jsonObject.Visible = Visible;


                return jsonObject;
            }

            /// <summary>
            /// Set by CreateUI; the Value setter uses it to reload the tree after a mode change.
            /// </summary>
            public TreeView TreeView { get; set; } = null;

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {

                TreeView = treeView;

                // Same attach-or-detach rule as the group, but with no children test: the item is
                // in the tree when it is visible or when invisible items are requested.
                if (createInvisibleTreeViewItems || Visible)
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
                else
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
            }

            /// <summary>
            /// Runs on each draw. The label turns Name into spaced words, for example
            /// "BillboardMode" becomes "Billboard Mode", and HelpText becomes the tooltip.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);
                var newValue = (Enum)Parent.BillboardMode;
                newValue = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), newValue);
                // The popup result is assigned even when unchanged, so the setter's visibility
                // copy and change notification run on each draw, while the reload still depends on
                // hasChanged.
                Value = (EBillboardMode)newValue;
            }

        }

        public partial class PelretorBillboardDensityEx : PelretorSettingsProperty
        {
            public PelretorBillboardCloudSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes BillboardDensity on the parent group. Unlike the mode property, a
            /// change here triggers no tree reload.
            /// </summary>
            public float Value
            {
                get { return Parent.BillboardDensity; }
                set
                {

                    bool hasChanged = Parent.BillboardDensity != value;
                    Parent.BillboardDensity = value;

                    OnPropertyChanged("Value");

                }
            }

            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            /// <summary>
            /// The value ranges from 0 to 1 with ticks every 0.1 and starts at 0.2; the default
            /// minimum and maximum match that range.
            /// </summary>
            public PelretorBillboardDensityEx() : base("BillboardDensity")
            {
                Type = "real";
                HelpText = "Determines how many billboards to create. A large BillboardDensity means that more billboards will be created to represent spatially spread out triangles better. Having a low BillboardDensity means that fewer billboards will be created and the distances from original leaves to billboards will get larger. The range is 0->1.";
                TypeOverride = "";
                DefaultValue = 0.2f;
                MinValue = 0.0f;
                MaxValue = 1.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 1.0f;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }



        }

    }
}
