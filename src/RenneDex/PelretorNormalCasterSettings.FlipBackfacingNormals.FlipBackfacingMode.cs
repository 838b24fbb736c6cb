/*
 * Defines two settings for the normal caster's back-facing normal handling, each shown as an item
 * in an editor tree view. The boolean flip setting takes its visibility from JSON, can be reset to
 * false, and saves only that visibility. It attaches itself under a parent tree item and draws a
 * toggle showing the parent's stored flag. The mode setting keeps no value of its own: reads and
 * writes go to the parent's FlipBackfacingMode. Its visibility can follow the parent's flip flag,
 * so Parent must be set before Value or Visible is read.
 */
using Newtonsoft.Json;
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEditor.SceneManagement;
using UnityEngine;
using UnityEngine.SceneManagement;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    #region Classes
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        public partial class PelretorFlipBackfacingNormalsEx : PelretorSettingsProperty
        {
            #region Constructor

            public PelretorFlipBackfacingNormalsEx(dynamic jsonData) : base("FlipBackfacingNormals")
            {
                this.Type = "bool";
                this.HelpText = "If set, then normals will be flipped if they are back facing, i.e. pointing into the surface. This may introduce artifacts on geometries that have correctly facing normals, so only use for geometries with known back-facing normals.";
                this.TypeOverride = "";
                this.DefaultValue = false;

                // A null jsonData or one with no "Visible" key leaves the item shown, and
                // {"Visible": false} hides it.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }
            #endregion

            #region Public Functions

            public override void Reset()
            {
                // Restores the false default set in the constructor.
                Value = DefaultValue;
            }
            public PelretorNormalCasterSettings.PelretorFlipBackfacingNormalsEx DeepCopy()
            {
                // The copy is shallow, so it shares the same TreeView reference as the source.
                return (PelretorNormalCasterSettings.PelretorFlipBackfacingNormalsEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                dynamic output = new JObject();
                // Only visibility is written, not the toggle's value.
                output.Visible = Visible;
                return (JObject)output;
            }
            #endregion
            #region TREEVIEWITEM
            public TreeView TreeView
            { get; set; }
            


            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // Hidden items are only dropped when the caller does not ask for invisible items.
                // A hidden item is also detached from a parent it was added to earlier, so
                // rebuilding the tree removes it.
                if (createInvisibleTreeViewItems == false)
                {
                    if (this.Visible == false)
                    {
                        if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                            treeViewParentItem.children.Remove(this);

                        // We skip this property!
                        return;
                    }
                }

                // AddChild creates the children list when it is null, so the Contains check that
                // follows then finds this item and does not add it twice.
                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);

                if (treeViewParentItem.children.Contains(this) == false)
                    treeViewParentItem.AddChild(this);
            }
            #endregion TREEVIEWITEM

            #region USERINTERFACE IMGUIContainer

            public override void ShowUI(Rect rect)
            {
                string cleanName = ObjectNames.NicifyVariableName(Name);

                // The toggle starts from the parent's stored flag rather than a local copy, and
                // each draw writes the result back through Value.
                bool newValue = Parent.FlipBackfacingNormals;

                newValue = EditorGUI.Toggle(rect, new GUIContent(cleanName, HelpText), newValue);

                Value = newValue;
            }
            #endregion USERINTERFACE IMGUIContainer
        }

        public partial class PelretorFlipBackfacingModeEx : PelretorSettingsProperty
        {
            public PelretorNormalCasterSettings Parent
            { get; set; }
            public Pelretor.EFlipBackfacingMode Value
            {
                get
                {
                    return Parent.FlipBackfacingMode;
                }
                set
                {
                    bool changed = Parent.FlipBackfacingMode != value;
                    Parent.FlipBackfacingMode = value;

                    // The change event is raised on every assignment, including when the new mode
                    // equals the old one.
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EFlipBackfacingMode DefaultValue
            {
                get;set;
            }
            public override bool Visible
            {
                get
                {
                    // While the parent has a flip UI item, the mode is shown only when flipping is
                    // on. For example, FlipBackfacingNormals set to false hides the mode row,
                    // whatever the stored flag holds.
                    if (this.Parent.FlipBackfacingNormalsUI != null)
                    {
                        return this.Parent.FlipBackfacingNormals;
                    }
                    else
                    {
                        return this.visible;
                    }
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }
            public System.Array EnumValues
            {
                get
                {
                    // Returns every member of EFlipBackfacingMode, read fresh on each access.
                    return System.Enum.GetValues(typeof(Pelretor.EFlipBackfacingMode));
                }
            }
            public PelretorFlipBackfacingModeEx() : base("FlipBackfacingMode")
            {
                this.Type = "enum";
                this.HelpText = "If FlipBackfacingNormals is on, this decides which source normal we should compare the destination normal with when deciding if the normal is back-facing or not. Changing this to FaceNormal can be beneficial for two-sided assets like leaves that can get weirdly flipped pixel normals with the default setting. When using the FaceNormal option together with transparency the front-most layer with an opacity of above 50% will be used.";
                this.TypeOverride = "";
                // PixelNormal is the default comparison source.
                this.DefaultValue = Pelretor.EFlipBackfacingMode.PixelNormal;
                this.Visible = true;
            }
        }
    }
    #endregion
}
