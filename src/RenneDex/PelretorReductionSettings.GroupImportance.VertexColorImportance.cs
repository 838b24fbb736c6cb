/*
 * Settings entries for a mesh reduction tool, nested in a reduction settings class, each holding a
 * float with default, limits and tick spacing. Neither entry keeps a value of its own: the
 * group-importance entry reads and writes the parent's GroupImportance, and the vertex-color entry
 * the parent's VertexColorImportance. Parent must be assigned before ShowUI runs or Value is used.
 * CreateUI puts the entry itself into a tree view under a given item, or removes it when hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;






namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        #region PelretorGroupImportanceEx

        public partial class PelretorGroupImportanceEx : PelretorSettingsProperty
        {

            public PelretorReductionSettings Parent { get; set; }

            public float Value
            {
                get { return Parent.GroupImportance; }
                set
                {
                    Parent.GroupImportance = value;
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue { get; set; }

            public float MinValue { get; set; }

            public float MaxValue { get; set; }

            public float TicksFrequencyValue { get; set; }



            /// <summary>
            /// Only Value goes back to DefaultValue; the limits, tick spacing and visibility keep
            /// their current values.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;


            }
            /// <summary>
            /// DeepCopy
            /// </summary>
            public PelretorReductionSettings.PelretorGroupImportanceEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so the copy shares the same Parent and
                // TreeView references.
                return (PelretorReductionSettings.PelretorGroupImportanceEx)this.MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                // Assigning to members of a dynamic JObject adds JSON properties with those names.
                // The stored keys are Visible, MinValue, MaxValue and TicksFrequencyValue; Value
                // itself is not among them.
                dynamic jobject = new Newtonsoft.Json.Linq.JObject();
                jobject.Visible = Visible;
                jobject.MinValue = MinValue;
                jobject.MaxValue = MaxValue;
                jobject.TicksFrequencyValue = TicksFrequencyValue;
                return jobject;
            }

            //UI
            #region graphical

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // Hidden entries are dropped from the parent item unless the caller asks for
                // invisible items too.
                if ((createInvisibleTreeViewItems == false) && (this.Visible == false))
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild creates the list with this entry in it. The
                    // Contains check that follows then finds it and skips a second add, so
                    // repeated calls leave at most one copy.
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
                // Turns the name into a display label, for example "groupImportance" becomes
                // "Group Importance".
                string label = ObjectNames.NicifyVariableName(this.Name);

                // The slider starts from the parent's GroupImportance, which Value reads and writes.
                Single floatSingle = this.Value;


                // EditorGUI.Slider keeps the returned value within MinValue to MaxValue.
                floatSingle = EditorGUI.Slider(rect, new GUIContent(label, this.HelpText), floatSingle, this.MinValue, this.MaxValue);


                this.Value = floatSingle;

            }

            #endregion



        }
        #endregion

        #region PelretorVertexColorImportanceEx
        public partial class PelretorVertexColorImportanceEx : PelretorSettingsProperty
        {
            #region fields

            public PelretorReductionSettings Parent { get; set; }

            public Single Value
            {
                get
                {
                    // Reading or writing Value needs Parent to be set.
                    return Parent.VertexColorImportance;
                }
                set
                {
                    Parent.VertexColorImportance = value;
                    // The change notice is raised on every set, even when the new value equals the
                    // old one.
                    OnPropertyChanged("Value");
                }
            }

            public Single DefaultValue { get; set; }

            public Single MinValue { get; set; }

            public Single MaxValue { get; set; }


            public Single DefaultMinValue { get; set; }

            public Single DefaultMaxValue { get; set; }

            public Single TicksFrequencyValue { get; set; }

            #endregion


            public PelretorVertexColorImportanceEx()
                : base("VertexColorImportance")
            {
                // The constructor sets a 0 to 10 range with a default of 1 and a tick spacing of
                // 1. It sets no value, since the value is stored on the parent.
                this.Type = "real";

                this.HelpText = "The importance value of the vertex-colors of the Geometry, both the boundary between triangles with different colors, as well as how the colors interpolate over the surface of the triangles. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";

                this.TypeOverride = "";

                this.DefaultValue = 1f;

                this.MinValue = 0f;

                this.MaxValue = 10f;

                this.DefaultMinValue = 0f;

                this.DefaultMaxValue = 10f;

                this.TicksFrequencyValue = 1f;

                this.Visible = true;
            }


        }
        #endregion

      

        
    }
}
