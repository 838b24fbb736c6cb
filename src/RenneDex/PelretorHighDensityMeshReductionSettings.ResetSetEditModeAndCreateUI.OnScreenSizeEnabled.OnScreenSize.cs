/*
 * Edits the settings for reducing high-density meshes in a Unity editor tree view. A settings node
 * owns five property rows and forwards reset, edit-mode and tree-building calls to each of them.
 * The on-screen-size toggle row and the size row keep no value of their own: they read and write
 * the parent's OnScreenSizeEnabled and OnScreenSize through Parent, so Parent must be set before
 * Value, Visible or ShowUI is used. A toggle change reloads the tree so that dependent rows are
 * rebuilt. For the toggle row, JSON stores and restores only its Visible flag.
 */
namespace RenneDex
{
    using System;
    using System.Linq;
    using UnityEditor;
    using UnityEngine;
    using Newtonsoft.Json.Linq;
    using UnityEditor.IMGUI.Controls;

    public partial class PelretorHighDensityMeshReductionSettings : PelretorSettings
    {
        /// <summary>
        /// Restores each row through its own Reset. For the toggle row this goes through the Value
        /// setter, so a reset that changes the flag also reloads the tree.
        /// </summary>
        public override void Reset()
        {
            this.OnScreenSizeEnabledUI.Reset();
            this.OnScreenSizeUI.Reset();
            this.MaxDeviationEnabledUI.Reset();
            this.MaxDeviationUI.Reset();
            this.StopConditionUI.Reset();
        }

        /// <summary>
        /// Keeps the node and all five rows in the same edit state, so no row stays editable while
        /// the panel is locked.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            this.OnScreenSizeEnabledUI.IsEditEnabled = isEditEnabled;
            this.OnScreenSizeUI.IsEditEnabled = isEditEnabled;
            this.MaxDeviationEnabledUI.IsEditEnabled = isEditEnabled;
            this.MaxDeviationUI.IsEditEnabled = isEditEnabled;
            this.StopConditionUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// Rows are added under this node first, so hasChildren below reflects how many rows were
        /// actually attached.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            this.OnScreenSizeEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.OnScreenSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.MaxDeviationEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.MaxDeviationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            this.StopConditionUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

            // hasChildren is true only when at least one row was attached. If every row is hidden
            // and invisible items are not requested, the node itself is removed from its parent.
            if (this.hasChildren && (createInvisibleTreeViewItems || Visible))
            {   
                // AddChild creates the children list when it is null. After that the Contains
                // check finds this node, so it is added only once.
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
				// The null check is needed because a parent that never received children has no
				// list to search.
				if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
				{
                    treeViewParentItem.children.Remove(this);
                }
            }
        }

        #region PelretorOnScreenSizeEnabled

        public class PelretorOnScreenSizeEnabledEx : PelretorSettingsProperty
        {
            public PelretorHighDensityMeshReductionSettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    return Parent.OnScreenSizeEnabled;
                }
                set
                {
                    // Recorded before the write so the reload below happens only on a real change.
                    bool changed = (Parent.OnScreenSizeEnabled == value) ? false : true;
                    Parent.OnScreenSizeEnabled = value;
                    // The size row's Visible setter only raises a change notification, so this
                    // line tells that row's listeners to look at its visibility again.
                    Parent.OnScreenSizeUI.Visible = this.Visible;
                    OnPropertyChanged("Value");

                    // ShowUI assigns Value on every repaint. Without the changed check the tree
                    // would reload on each frame instead of only when the toggle flips.
                    if(TreeView != null && changed)
                    {
                        TreeView.Reload();
                    }
                }
            }
            
            public bool DefaultValue { get; set; }
            public override bool Visible 
            { 
                get
                {
                    return false;
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }
            public override bool IsEditEnabled 
            { 
                get
                {
                    return false;
                }
                set
                {
                    OnPropertyChanged("IsEditEnabled");
                }
            }
            /// <summary>
            /// Read by the size row's Visible getter, so this value decides whether the
            /// on-screen-size field is shown.
            /// </summary>
            public bool DependencyVisible
            {
                get
                {
                    return true;
                }
                set
                {
                    OnPropertyChanged("DependencyVisible");
                }
            }

            public PelretorOnScreenSizeEnabledEx()
                : base("OnScreenSizeEnabled")
            {                

                Type = "bool";
                HelpText = "Enable on screen size as a reduction target. The reducer will stop when the set on screen size has been reached.";
                this.TypeOverride = "";
                DefaultValue = false;
                this.Visible = true;
            }

            public PelretorOnScreenSizeEnabledEx(dynamic jsonData)
                : base("OnScreenSizeEnabled")
            {
                Type = "bool";
                HelpText = "Enable on screen size as a reduction target. The reducer will stop when the set on screen size has been reached.";
                this.TypeOverride = "";
                DefaultValue = false;        

                // A Visible key that is missing or null in the JSON falls back to showing the row.
                // Any other value goes through Convert.ToBoolean.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                this.Value = DefaultValue;
            }

            public PelretorOnScreenSizeEnabledEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // references and still edits the same settings.
                return (PelretorOnScreenSizeEnabledEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written. The toggle's current value lives in the parent and is
            /// not part of this object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic data = new JObject();

                // Capabilities
                data.Visible = this.Visible;

                return (JObject)data;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// The tree view is stored so the Value setter can reload it later. A hidden row is
            /// taken out of the parent unless invisible items are requested. Otherwise it is added
            /// once, using the same duplicate guard as the settings node.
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
                // Turns the property name into a label; for example, OnScreenSizeEnabled becomes
                // "On Screen Size Enabled". The help text becomes the tooltip.
                string friendlyName = ObjectNames.NicifyVariableName(Name);
                bool value = Parent.OnScreenSizeEnabled;

                // Toggle returns the current state when it is not clicked, so the write-back below
                // is a no-op unless the user changed it.
                value = EditorGUI.Toggle(rect, new GUIContent(friendlyName, HelpText), value);
                Value = value;
            }
        }

        #endregion

        #region PelretorOnScreenSize

        public partial class PelretorOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorHighDensityMeshReductionSettings Parent { get; set; }
            /// <summary>
            /// Writes go straight to the parent field. Unlike the toggle, this setter does not
            /// reload the tree.
            /// </summary>
            public int Value
            {
                get
                {
                    return Parent.OnScreenSize;
                }
                set
                {
                    bool changed = (Parent.OnScreenSize == value) ? false : true;
                    Parent.OnScreenSize = value;
                    OnPropertyChanged("Value");
                }
            }
            
            public int DefaultValue { get; set; }
            /// <summary>
            /// Valid range is 1 to 1000000 pixels with a step of 1. The Default bounds keep the
            /// original limits so MinValue and MaxValue can be restored.
            /// </summary>
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            /// <summary>
            /// Links this row to the toggle. Reading or writing it reads or writes the parent's
            /// enabled flag.
            /// </summary>
            public bool DependencyObject
            {
                get
                {
                    return Parent.OnScreenSizeEnabled;
                }
                set
                {
                    Parent.OnScreenSizeEnabled = value;
                    OnPropertyChanged("DependencyObject");
                }
            }
            /// <summary>
            /// When the parent's toggle row exists, visibility follows its DependencyVisible. The
            /// local field is used only when no toggle row is set.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    if (Parent.OnScreenSizeEnabledUI != null)
                    {
                        return Parent.OnScreenSizeEnabledUI.DependencyVisible;
                    }
                    return this.visible;
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            /// <summary>
            /// The default of 100 lies inside the 1 to 1000000 range set just below.
            /// </summary>
            public PelretorOnScreenSizeEx()
                : base("OnScreenSize")
            {
                Type = "int";
                HelpText = "The OnScreenSize value, used to calculate the maximum surface-deviation allowed, by assuming errors less than 1 pixel onscreen will not be noticeable.";
                this.TypeOverride = "";
                DefaultValue = 100;
                MinValue = 1;
                MaxValue = 1000000;
                DefaultMinValue = 1;
                DefaultMaxValue = 1000000;
                TicksFrequencyValue = 1;
                // Marks the row as controlled by the toggle exposed through DependencyObject.
                HasDependencyObject = true;
                this.Visible = true;
            }
        }

        #endregion
    }
}
