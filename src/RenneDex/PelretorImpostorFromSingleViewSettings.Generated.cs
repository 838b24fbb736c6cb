/*
 * Exposes the X and Y parts of the override center as two nested settings properties whose values
 * live on the enclosing settings object as OverrideCenterX and OverrideCenterY. The X property
 * handles reset, copying, saving to JSON, placement in the tree view and drawing as a slider. The
 * Y property declares the value, range, tick and visibility members and fills in their defaults in
 * its constructor. Parent has to be set before Value, Visible or ShowUI is used, because each of
 * them reads through it.
 */
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        public partial class PelretorOverrideCenterXEx : PelretorSettingsProperty
        {
            #region Functions  
        
            /// <summary>
            /// Reset writes through Value, so it reaches the parent settings the same way a slider
            /// edit in ShowUI does.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            
            public PelretorOverrideCenterXEx DeepCopy()
            {
                // MemberwiseClone is shallow, so reference members such as Parent and TreeView are
                // shared with the copy rather than duplicated.
                return (PelretorOverrideCenterXEx)MemberwiseClone();
            }
            
            public JObject SaveJson()
            {
                // With dynamic, each assignment below adds a JSON property of the same name; the
                // current Value itself is not written.
                dynamic saveSettings = new JObject();
                saveSettings.Visible = Visible;
                saveSettings.MinValue = MinValue;
                saveSettings.MaxValue = MaxValue;
                saveSettings.TicksFrequencyValue = TicksFrequencyValue;
                
                return (JObject)saveSettings;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // When hidden rows are not wanted and this entry is invisible, it is taken out of
                // the parent's children so an earlier row does not remain.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);

                    return;
                }

                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);

                else if (!treeViewParentItem.children.Contains(this))
                {
                    // The entry goes directly after the UseOverrideCenterAndRadius toggle row; for
                    // example, a toggle at index 2 puts it at index 3, and a missing toggle (idx
                    // -1) appends it.
                    int idx = treeViewParentItem.children.IndexOf(Parent.UseOverrideCenterAndRadiusUI);

                    if (treeViewParentItem.children.Count < idx || idx == -1)
                        treeViewParentItem.AddChild(this);
                    else
                        treeViewParentItem.children.Insert(idx + 1, this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the parent's stored X, and the edited result is written
                // back through Value on each call.
                var currentValue = Parent.OverrideCenterX;

                currentValue = EditorGUI.Slider(rect, new GUIContent(label, HelpText), currentValue, MinValue, MaxValue);

                Value = currentValue;
            }
            #endregion
        }

            [IPelretorExcludeFromClone]
    public partial class PelretorOverrideCenterYEx : PelretorSettingsProperty
    {
        #region Properties
        public PelretorImpostorFromSingleViewSettings Parent { get; set; }
        /// <summary>
        /// Value has no storage of its own; every set writes Parent.OverrideCenterY and raises a
        /// change notification, even when the number is unchanged.
        /// </summary>
        public float Value
        {
            get
            {
                return Parent.OverrideCenterY;
            }
            set
            {
                Parent.OverrideCenterY = value;

                OnPropertyChanged("Value");
            }
        }

        public float DefaultValue { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public float DefaultMinValue { get; set; }
        public float DefaultMaxValue { get; set; }
        public float TicksFrequencyValue { get; set; }
        public override bool Visible
        {
            get
            {   
                // Once the toggle's UI entry exists, visibility follows the parent's
                // UseOverrideCenterAndRadius flag; until then the stored visible field decides.
                if (Parent.UseOverrideCenterAndRadiusUI != null)
                {
                    return Parent.UseOverrideCenterAndRadius;
                }

                return visible;
            }
            set
            {
                OnPropertyChanged("Visible");
            }
        }
        #endregion

        #region Constructor
        public PelretorOverrideCenterYEx() : base("OverrideCenterY")
        {
            Type = "real";
            HelpText = "The Y component of the OverrideCenter vector. If UseOverrideCenterAndRadius is enabled, the OverrideCenter value will determine the center for the impostor.";
            TypeOverride = "";
            DefaultValue = 0;
            // The range spans the whole float range, so the slider has no practical bound, and 0.1
            // is the tick step.
            MinValue = float.MinValue;
            MaxValue = float.MaxValue;
            DefaultMinValue = float.MinValue;
            DefaultMaxValue = float.MaxValue;
            TicksFrequencyValue = 0.1f;
            Visible = true;
        }
        #endregion
    }


    }
}
