/*
 * Defines the dilation and multisampling entries of the displacement caster settings, each added
 * to a settings tree as its own item. Neither entry keeps its current value itself: dilation reads
 * its parent's Dilation when drawn, and multisampling reads and writes its parent's
 * UseMultisampling, so Parent must be assigned before Value, Reset or drawing is used. CreateUI
 * places or removes an entry under a tree item by visibility, and ShowUI draws it. Saved JSON
 * holds visibility and, for dilation, range and tick metadata, never the chosen value.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using UnityEditor;
using UnityEditor.IMGUI.Controls;

using UnityEngine;

using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        #region Dilation
        public new partial class PelretorDilationEx : PelretorSettingsProperty
        {
            #region PelretorSettingsProperty

            //! Reset the setting to its default value
            public override void Reset()
            {
                Value = DefaultValue;
            }
            #endregion

            #region DeepCopy

            /// <summary>PelretorDilationEx deep copy method.</summary>
            /// <returns>PelretorDilationEx</returns>
            public PelretorDilationEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so the copy shares Parent and TreeView
                // with the original and writes through the same parent.
                return (PelretorDilationEx)MemberwiseClone();
            }

            #endregion

            #region JSON
            /// <summary>PelretorDilationEx json save method.</summary>
            public JObject SaveJson()
            {
                // Declared dynamic so property-style assignments below create JSON keys on the
                // JObject.
                dynamic settingData = new JObject();

                settingData.Visible = Visible;
                settingData.MinValue = MinValue;
                settingData.MaxValue = MaxValue;
                settingData.TicksFrequencyValue = TicksFrequencyValue;

                return settingData;
            }

            #endregion

            #region Treeview
            //! The tree view
            public TreeView TreeView { get; set; }

            //! Create the Unity elements.
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden entries go into the tree only when the caller asks for invisible items as
                // well.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    // Removal is guarded because a hidden entry may never have been added, and
                    // children can still be null.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is missing, so the check below
                    // then finds this entry and skips a second add.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    // Prevents duplicates when CreateUI runs again for an entry already in the
                    // tree.
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Turns the setting name into a spaced label; UseMultisampling, for example,
                // becomes Use Multisampling.
                string description = ObjectNames.NicifyVariableName(Name);
                // Starts from the parent's stored Dilation, not a local field.
                int resultValue = Parent.Dilation;
                // The slider limits dragging to MinValue through MaxValue, and HelpText becomes
                // the tooltip.
                resultValue = EditorGUI.IntSlider(rect, new GUIContent(description, HelpText), resultValue, MinValue, MaxValue);
                // Assigned on every draw, so the slider's result goes through the Value setter
                // even when unchanged.
                Value = resultValue;
            }
            #endregion
        }
        #endregion

        #region UseMultisampling
        public new partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            #region Properties
            //! The parent PelretorDisplacementCasterSettings
            public PelretorDisplacementCasterSettings Parent { get; set; }

            //! The value
            public new bool Value
            {
                get
                {
                    return Parent.UseMultisampling;
                }

                // Notifies listeners after writing the parent, so they see the new value.
                set
                {
                    Parent.UseMultisampling = value;

                    OnPropertyChanged("Value");
                }
            }

            //! The default value
            public bool DefaultValue { get; set; }
            #endregion

            #region Constructor/Destructor
            //! Constructor
            public PelretorUseMultisamplingEx() : base("UseMultisampling")
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";
                // Multisampling starts enabled, and Reset restores this.
                DefaultValue = true;
                Visible = true;
            }
            //! Constructor
            public PelretorUseMultisamplingEx(dynamic jsonData) : base("UseMultisampling")
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;

                // A JSON object without a Visible key, or no data at all, leaves the entry
                // visible; {"Visible": false} hides it.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
            #endregion

            #region PelretorSettingsProperty

            //! Reset the setting to its default value
            public override void Reset()
            {
                // Goes through the Value setter, so the parent is updated and a change
                // notification is raised.
                Value = DefaultValue;
            }
            #endregion

            #region DeepCopy

            /// <summary>PelretorUseMultisamplingEx deep copy method.</summary>
            /// <returns>PelretorUseMultisamplingEx</returns>
            public PelretorUseMultisamplingEx DeepCopy()
            {
                return (PelretorUseMultisamplingEx)MemberwiseClone();
            }

            #endregion

            #region JSON
            /// <summary>PelretorUseMultisamplingEx json save method.</summary>
            public JObject SaveJson()
            {
                dynamic settingData = new JObject();

                // Only visibility is saved; the on/off state itself lives on the parent.
                settingData.Visible = Visible;

                return settingData;
            }
            #endregion

            #region Treeview
            //! The tree view
            public TreeView TreeView { get; set; }
            #endregion
        }
        #endregion
    }
}
