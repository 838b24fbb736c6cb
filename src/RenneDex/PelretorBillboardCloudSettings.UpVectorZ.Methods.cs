/*
 * Defines editor behaviour for the up-vector Z entry of billboard-cloud settings. Reset restores
 * the default. SaveJson stores visibility and slider limits but not Value. CreateUI attaches or
 * detaches the entry under a tree-view parent, and ShowUI then draws it as a slider.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    #region PelretorBillboardCloudSettingsUI
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorUpVectorZEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// Performs a deep copy.
            /// </summary>
            public new PelretorUpVectorZEx DeepCopy()
            {
                // MemberwiseClone copies fields one by one, so the clone shares reference-typed
                // members such as TreeView with the original.
                return (PelretorUpVectorZEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves the parameters in a JObject format.
            /// </summary>
            public new JObject SaveJson()
            {
                // Using dynamic means each assignment adds a JSON key named after the member.
                dynamic jObject = new JObject();
                jObject.Visible = Visible;
                jObject.MinValue = MinValue;
                jObject.MaxValue = MaxValue;
                jObject.TicksFrequencyValue = TicksFrequencyValue;
                return jObject;
            }
            #region Custom UI
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden entry is removed unless the caller also wants invisible items; a
                // visible one is added.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this)) treeViewParentItem.children.Remove(this); 
                } 
                else
                {
                    // AddChild creates a missing children list, so the next check then finds the
                    // item and skips a second add.
                    if (treeViewParentItem.children == null) treeViewParentItem.AddChild(this);
                    if (!treeViewParentItem.children.Contains(this)) treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string propertyLabel = ObjectNames.NicifyVariableName(Name);
                // Starts from Parent.UpVectorZ, not Value; the slider keeps the result between
                // MinValue and MaxValue before it is stored.
                float tempVal = Parent.UpVectorZ;
                tempVal = EditorGUI.Slider(rect, new GUIContent(propertyLabel, HelpText), tempVal, MinValue, MaxValue);
                Value = tempVal;
            }
            #endregion

            #region properties
            public TreeView TreeView { get; set; }
            #endregion
        }
    }
    #endregion
}
