/*
 * Exposes vegetation optimization options as rows in an editor tree view. Each nested property
 * class reads and writes its value directly on the Parent settings object, so a row never keeps
 * its own copy of the setting. ShowUI draws a toggle and sends the result back through the Value
 * setter, which raises OnPropertyChanged. The trunk-and-foliage switch also copies its row
 * visibility onto six dependent rows and reloads the tree when its value changes. The settings
 * object passes Reset, SetEditMode and CreateUI on to all eight rows, then adds itself to or
 * removes itself from its own parent tree item.
 */
using System;
using UnityEngine;
using UnityEditor;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;


namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorMaintainLeafConnectionsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be assigned before Value, Reset or ShowUI is used, because the getter and
            /// setter use it without a null check.
            /// </summary>
            public PelretorFoliageSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.MaintainLeafConnections; }
                set
                {
                    var changed = Parent.MaintainLeafConnections != value;
                    Parent.MaintainLeafConnections = value;
                    // Raised on every assignment, even when the value is unchanged, so each ShowUI
                    // call triggers it.
                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// Reset restores this value, and both constructors set it to false.
            /// </summary>
            public bool DefaultValue { get; set; }

            public PelretorMaintainLeafConnectionsEx() : base("MaintainLeafConnections")
            {
                Type = "bool";
                HelpText = "If enabled, connected parts will not be projected onto separate billboards. For example if the input asset has large leaf geometries that consist of many connected triangles, then MaintainLeafConnections will ensure that all the connected triangles are projected to the same billboard.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Only the Visible flag is read from the JSON, since the toggle value itself lives on
            /// Parent. A null object or a missing Visible key leaves the row visible.
            /// </summary>
            public PelretorMaintainLeafConnectionsEx(dynamic jsonData) : base("MaintainLeafConnections")
            {
                Type = "bool";
                HelpText = "If enabled, connected parts will not be projected onto separate billboards. For example if the input asset has large leaf geometries that consist of many connected triangles, then MaintainLeafConnections will ensure that all the connected triangles are projected to the same billboard.";
                TypeOverride = "";
                DefaultValue = false;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            /// <summary>
            /// Goes through the Value setter, so Parent is updated and OnPropertyChanged fires just
            /// as with a user edit.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorMaintainLeafConnectionsEx DeepCopy()
            {
                // This is a shallow copy: the clone shares Parent and TreeView, so its Value still
                // reads and writes the same settings object.
                return (PelretorMaintainLeafConnectionsEx)MemberwiseClone();
            }

            /// <summary>
            /// Writes only Visible, which is the one field the JSON constructor reads back.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jObject = new JObject();
                jObject.Visible = Visible;
                return jObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Can be called repeatedly. A hidden row is removed if present, and a visible row is
            /// added at most once, unless createInvisibleTreeViewItems forces hidden rows in.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild creates the list and adds the row, so the
                    // Contains check below finds it and skips a second add.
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

            public override void ShowUI(Rect rect)
            {
                // Turns the name into a spaced label, for example "Maintain Leaf Connections", and
                // uses HelpText as the tooltip.
                var name = ObjectNames.NicifyVariableName(Name);
                var value = Parent.MaintainLeafConnections;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
                Value = value;
            }
        }

        public partial class PelretorSeparateTrunkAndFoliageEx : PelretorSettingsProperty
        {
            public PelretorFoliageSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.SeparateTrunkAndFoliage; }
                set
                {
                    var changed = Parent.SeparateTrunkAndFoliage != value;
                    Parent.SeparateTrunkAndFoliage = value;

                    // The dependent foliage rows take this row's Visible flag, so they are shown
                    // or hidden together with it.
                    Parent.SeparateFoliageMaterialsUI.Visible = Visible;
                    Parent.SeparateFoliageTriangleRatioUI.Visible = Visible;
                    Parent.SeparateFoliageTriangleThresholdUI.Visible = Visible;
                    Parent.SeparateFoliageAreaThresholdUI.Visible = Visible;
                    Parent.SeparateFoliageSizeThresholdUI.Visible = Visible;
                    Parent.TrunkReductionRatioUI.Visible = Visible;

                    OnPropertyChanged();

                    // TreeView is only set once CreateUI has run. The reload rebuilds the rows so
                    // that visibility changes appear, and it is skipped when the value did not
                    // change.
                    if(TreeView != null && changed)
                    {
                        TreeView.Reload();
                    }

                }
            }

            public bool DefaultValue { get; set; }

            public PelretorSeparateTrunkAndFoliageEx() : base("SeparateTrunkAndFoliage")
            {
                Type = "bool";
                HelpText = "Determines whether to enable separation between foliage and trunk in a vegetation scene. Use the SeparateFoliage[...] settings to determine how parts are separated.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
        }

        
        /// <summary>
        /// Each row goes back to its own DefaultValue through its Reset, which also notifies
        /// listeners.
        /// </summary>
        public override void Reset()
        {
            MaintainLeafConnectionsUI.Reset();
            SeparateTrunkAndFoliageUI.Reset();
            SeparateFoliageMaterialsUI.Reset();
            SeparateFoliageTriangleRatioUI.Reset();
            SeparateFoliageTriangleThresholdUI.Reset();
            SeparateFoliageAreaThresholdUI.Reset();
            SeparateFoliageSizeThresholdUI.Reset();
            TrunkReductionRatioUI.Reset();
        }


        /// <summary>
        /// Stores the flag on the settings object and on every row, so each row can check it on its
        /// own.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;

            MaintainLeafConnectionsUI.IsEditEnabled = isEditEnabled;            
            SeparateTrunkAndFoliageUI.IsEditEnabled = isEditEnabled;            
            SeparateFoliageMaterialsUI.IsEditEnabled = isEditEnabled;            
            SeparateFoliageTriangleRatioUI.IsEditEnabled = isEditEnabled;            
            SeparateFoliageTriangleThresholdUI.IsEditEnabled = isEditEnabled;            
            SeparateFoliageAreaThresholdUI.IsEditEnabled = isEditEnabled;            
            SeparateFoliageSizeThresholdUI.IsEditEnabled = isEditEnabled;            
            TrunkReductionRatioUI.IsEditEnabled = isEditEnabled;            
        }

        /// <summary>
        /// The rows are attached under this settings item first, with this passed as their parent,
        /// so hasChildren reflects them before deciding whether the group joins treeViewParentItem.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            MaintainLeafConnectionsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);     
            SeparateTrunkAndFoliageUI.CreateUI(treeView, this, createInvisibleTreeViewItems);     
            SeparateFoliageMaterialsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);     
            SeparateFoliageTriangleRatioUI.CreateUI(treeView, this, createInvisibleTreeViewItems);     
            SeparateFoliageTriangleThresholdUI.CreateUI(treeView, this, createInvisibleTreeViewItems);     
            SeparateFoliageAreaThresholdUI.CreateUI(treeView, this, createInvisibleTreeViewItems);     
            SeparateFoliageSizeThresholdUI.CreateUI(treeView, this, createInvisibleTreeViewItems);     
            TrunkReductionRatioUI.CreateUI(treeView, this, createInvisibleTreeViewItems);     

            // The group is shown only if at least one row was added. For example, with all eight
            // rows hidden and createInvisibleTreeViewItems false, hasChildren is false and the
            // group is removed.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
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
                //if it was alrdy created, remove it
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }
    }
}
