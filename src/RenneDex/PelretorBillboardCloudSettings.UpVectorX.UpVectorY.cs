/*
 * Defines editor-side setting properties for the X and Y components of the billboard cloud up
 * vector. The properties are nested in the settings class and reach its fields through a Parent
 * reference. Each property can restore its default, copy itself, write its visibility and range to
 * JSON, place itself under a tree view item and draw a clamped slider. The Y property keeps no
 * value of its own and reads and writes the parent's UpVectorY directly.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        #region Properties_UpVectorX

        // Type: real
        // Help: The UpVector used in the Billboard Cloud Processor. Set this if the input scene has an up vector other than Y+. If FavorVerticalPlanes is enabled, the UpVector determines verticality.

        public partial class PelretorUpVectorXEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Only the value is restored; MinValue and MaxValue keep any range that was
                // changed.
                Value = DefaultValue;
            }

            public PelretorUpVectorXEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the Parent and TreeView
                // references with the original.
                return (PelretorUpVectorXEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Assigning members on a dynamic JObject creates keys with those names; the
                // current and default values are not written.
                dynamic json = new JObject();

                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;
                return json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A property that has become hidden is removed from its parent item on the next
                // build, unless invisible items are requested.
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

                // After the null branch has added the item, this check finds it already present,
                // so repeated calls leave exactly one entry.
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string nicifyVariableName = ObjectNames.NicifyVariableName(this.Name);
                float value = Parent.UpVectorX;
                // The result is clamped to MinValue..MaxValue, for example -1..1 by default, and
                // is assigned back on every draw even if unchanged.
                value = EditorGUI.Slider(rect, new GUIContent(nicifyVariableName, HelpText), value, this.MinValue, this.MaxValue);
                this.Value = value;
            }

        }
        #endregion

        #region Properties_UpVectorY
        // Type: real
        // Help: The UpVector used in the Billboard Cloud Processor. Set this if the input scene has an up vector other than Y+. If FavorVerticalPlanes is enabled, the UpVector determines verticality.
        public partial class PelretorUpVectorYEx : PelretorSettingsProperty
        {

            public PelretorBillboardCloudSettings Parent { get; set; }

            public float Value
            {
                // Parent must be set before Value is read or written, since the value lives in the
                // parent.
                get { return Parent.UpVectorY; }
                set
                {
                    Parent.UpVectorY = value; OnPropertyChanged("Value");
                }
            }

            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorUpVectorYEx() :
                base("UpVectorY")
            {
                Type = "real";
                HelpText = "The UpVector used in the Billboard Cloud Processor. Set this if the input scene has an up vector other than Y+. If FavorVerticalPlanes is enabled, the UpVector determines verticality.";
                TypeOverride = "";
                // The default 1 in a -1..1 range matches a Y+ up vector; the tick frequency of 0.1
                // gives 20 intervals over that range.
                DefaultValue = 1;
                MinValue = -1;
                MaxValue = 1;
                DefaultMinValue = -1;
                DefaultMaxValue = 1;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
            #endregion
        }
    }
}
