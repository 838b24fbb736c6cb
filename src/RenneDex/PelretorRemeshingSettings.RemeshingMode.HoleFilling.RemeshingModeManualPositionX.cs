/*
 * Defines editor tree entries for three remeshing settings: the mode, the hole-filling level and
 * the X component of the manual start position. Each entry stores its value in a field of the
 * enclosing settings object instead of in itself. The mode and hole-filling entries attach to or
 * detach from a parent tree item in CreateUI, based on Visible. Their ShowUI draws an enum popup
 * and writes the result back. The hole-filling and position entries take their visibility from the
 * current mode once the mode entry exists, so the tree only changes when CreateUI runs again.
 */
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        #region ###
        public partial class PelretorRemeshingModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only the Visible flag is written, so the selected mode itself is not part of this
            /// object.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                // Saving Visible
                jsonData.Visible = Visible;
                return ((Newtonsoft.Json.Linq.JObject)jsonData);
            }
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            /// <summary>
            /// If hidden entries are not wanted and this one is invisible, it is removed from the
            /// parent when present. Otherwise it is attached, and the Contains check stops repeated
            /// calls from adding it twice.
            /// </summary>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                if (!createInvisibleTreeViewItems && !this.Visible)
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
                        // TreeViewItem.AddChild creates the children list when it is null, so the
                        // Contains test that follows finds this entry and skips a second add.
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }
            /// <summary>
            /// Runs on each IMGUI pass. The popup starts from the parent's current mode, and its
            /// return value is assigned to Value every pass, even when unchanged.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                // Turns a name such as "RemeshingMode" into the label "Remeshing Mode".
                string fieldName = ObjectNames.NicifyVariableName(this.Name);
                System.Enum fieldValue = Parent.RemeshingMode;

                fieldValue = UnityEditor.EditorGUI.EnumPopup(rect, new GUIContent(fieldName, HelpText), fieldValue);

                Value = (ERemeshingMode)fieldValue;
            }
        }
        #endregion
        #region ###
        /// <summary>
        /// Tree entry for the hole-filling level. The level itself is kept in the parent settings
        /// object's HoleFilling field.
        /// </summary>
        public class PelretorHoleFillingEx : PelretorSettingsProperty
        {
            #region MVVM Parent

            public PelretorRemeshingSettings Parent { get; set; }

            #endregion

            #region Visible binding

            /// <summary>
            /// Once the parent's mode entry exists, this entry is shown only when the mode is
            /// Outside. Before that, it falls back to the visible field.
            /// </summary>
            public override bool Visible
            {
                get 
                {
                    if (Parent.RemeshingModeUI != null)
                    {
                        return Parent.RemeshingMode == ERemeshingMode.Outside;
                    }
                    return this.visible;
                }
                set
                {
                    // Assigning only raises a Visible change notification, and the getter keeps
                    // deciding the result.
                    OnPropertyChanged("Visible");
                }
            }

            #endregion

            #region Value binding

            /// <summary>
            /// Reads and writes go straight to Parent.HoleFilling, so Parent must be set before
            /// Value, Reset or ShowUI is used.
            /// </summary>
            public EHoleFilling Value
            {
                get
                {
                    return Parent.HoleFilling;
                }
                set
                {
                    Parent.HoleFilling = value;
                    this.OnPropertyChanged("Value");
                }
            }

            #endregion

            /// <summary>
            /// Reset uses this value. Both constructors set it to Low.
            /// </summary>
            public EHoleFilling DefaultValue { get; set; }

            /// <summary>
            /// All members of EHoleFilling, in order of their underlying values.
            /// </summary>
            public System.Array EnumValues
            {
                get
                {
                    return System.Enum.GetValues(typeof(EHoleFilling));
                }
            }

            /// <summary>
            /// Builds a visible entry with default Low, for use when there is no saved state.
            /// </summary>
            public PelretorHoleFillingEx()
                : base("HoleFilling")        
            {
                this.Type = @"enum";
                this.HelpText = @"HoleFilling defines how aggressively the remesher will fill holes and cavities. What this does is to measure the volume and hole opening sizes of concavities in the input geometry and fill them in in the remeshing if the concavity is large enough with a small enough opening. This removes a lot of unnecessary geometry and is recommended to be kept at it's default rather than turning it off, it will in the vast majority of cases have a positive effect on the result.";
                this.TypeOverride = @"";
                
        
                this.DefaultValue = EHoleFilling.Low;
                this.Visible = true;
            }
            /// <summary>
            /// Restores from an object produced by SaveJson. A null object or a missing Visible key
            /// leaves the entry visible, because JObject.GetValue returns null for an absent key.
            /// </summary>
            public PelretorHoleFillingEx(dynamic jsonData)
                : base("HoleFilling")        
            {
                this.Type = @"enum";
                this.HelpText = @"HoleFilling defines how aggressively the remesher will fill holes and cavities. What this does is to measure the volume and hole opening sizes of concavities in the input geometry and fill them in in the remeshing if the concavity is large enough with a small enough opening. This removes a lot of unnecessary geometry and is recommended to be kept at it's default rather than turning it off, it will in the vast majority of cases have a positive effect on the result.";
                this.TypeOverride = @"";
                
        
                this.DefaultValue = EHoleFilling.Low;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
                
            }


            /// <summary>
            /// Writes DefaultValue into the parent's HoleFilling through Value, which also raises
            /// the Value notification.
            /// </summary>
            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }


            /// <summary>
            /// MemberwiseClone is shallow, so the copy shares Parent and TreeView and reads and
            /// writes the same parent field.
            /// </summary>
            public PelretorHoleFillingEx DeepCopy()
            {
                return (PelretorHoleFillingEx)this.MemberwiseClone();
            }



            /// <summary>
            /// Round-trips with the JSON constructor. Only Visible is stored here, because the
            /// level lives on the parent.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                // Saving Visible
                jsonData.Visible = Visible;
                return ((Newtonsoft.Json.Linq.JObject)jsonData);
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
            /// <summary>
            /// Works like the mode entry's CreateUI, except that a newly attached entry is placed
            /// directly after the mode entry rather than at the end.
            /// </summary>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                if (!createInvisibleTreeViewItems && !this.Visible)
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
                        // Example: with children [mode, X], the index is 0 and this entry is
                        // inserted at 1, giving [mode, hole filling, X]. It reappears beside the
                        // mode when toggled back on.
                        var index = treeViewParentItem.children.IndexOf(Parent.RemeshingModeUI);
                        // A mode entry that is not among the children gives -1, and this entry is
                        // then appended at the end.
                        if (treeViewParentItem.children.Count < index || index == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(index + 1, this);
                        }
                    }
                }
            }
            public override void ShowUI(Rect rect)
            {
                // For example, "HoleFilling" becomes "Hole Filling".
                string fieldName = ObjectNames.NicifyVariableName(this.Name);
                System.Enum fieldValue = Parent.HoleFilling;

                // The help text appears as the tooltip on the label.
                fieldValue = UnityEditor.EditorGUI.EnumPopup(rect, new GUIContent(fieldName, HelpText), fieldValue);

                // Assigning Value on every pass pushes the chosen level into Parent.HoleFilling
                // and raises a Value notification.
                Value = (EHoleFilling)fieldValue;
            }
        }
        #endregion
        #region ###
        public partial class PelretorRemeshingModeManualPositionXEx : PelretorSettingsProperty
        {
            #region MVVM Parent

            public PelretorRemeshingSettings Parent { get; set; }

            #endregion

            #region Visible binding

            /// <summary>
            /// Once the parent's mode entry exists, this entry is shown only when the mode is
            /// Manual. Otherwise it falls back to the visible field.
            /// </summary>
            public override bool Visible
            {
                get 
                {
                    if (Parent.RemeshingModeUI != null)
                    {
                        return Parent.RemeshingMode == ERemeshingMode.Manual;
                    }
                    return this.visible;
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            #endregion

            #region Value binding

            /// <summary>
            /// Stored in Parent.RemeshingModeManualPositionX, so Parent must be set before Value is
            /// read or written.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.RemeshingModeManualPositionX;
                }
                set
                {
                    Parent.RemeshingModeManualPositionX = value;
                    this.OnPropertyChanged("Value");
                }
            }

            #endregion

            public float DefaultValue { get; set; }

            /// <summary>
            /// The constructor sets both bounds to the full float range, which leaves the position
            /// effectively unbounded.
            /// </summary>
            public float MinValue { get; set; }
            public float MaxValue { get; set; }

            /// <summary>
            /// These start with the same values as MinValue and MaxValue.
            /// </summary>
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            /// <summary>
            /// Set to 10 by the constructor.
            /// </summary>
            public float TicksFrequencyValue { get; set; }




            /// <summary>
            /// Starts visible at 0 with a full-range float. Unlike the hole-filling entry, it has
            /// no constructor here that reads saved JSON.
            /// </summary>
            public PelretorRemeshingModeManualPositionXEx()
                : base("RemeshingModeManualPositionX")        
            {
                this.Type = @"real";
                this.HelpText = @"X component was a 3-tuple real that acts as the marker designating remeshing processors starting position";
                this.TypeOverride = @"";
                
        
                this.DefaultValue = 0.0f;
                
                this.MinValue = Single.MinValue;
                this.MaxValue = Single.MaxValue;     
                    
                this.DefaultMinValue = Single.MinValue;
                this.DefaultMaxValue = Single.MaxValue;     
                this.TicksFrequencyValue = 10f;
                this.Visible = true;
            }
        }
        #endregion
    }
}
