/*
 * Defines a settings entry that picks the OutputOpacityType enum, stores its visibility in JSON
 * and places itself as an item in an IMGUI tree view. The constructor sets fixed metadata and a
 * default of Opacity, which Reset copies into Value. CreateUI adds the entry to a parent item or
 * removes it, depending on visibility, and ShowUI draws an enum popup that writes the chosen value
 * back. SaveJson writes only Visible, not the selected value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;


namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputOpacityTypeEx : PelretorSettingsProperty
        {
            public PelretorOutputOpacityTypeEx(dynamic jsonData) : base("OutputOpacityType")
            {
                this.Type = "enum";
                this.HelpText = "The opacity type determines how the opacity channel of this material should be saved. To make (0.0->1.0) map to (transparent-opaque), use 'Opacity'. To make (0.0->1.0) map to (opaque-transparent), use 'Transparency'";
                this.TypeOverride = "";

                this.DefaultValue = Pelretor.EOpacityType.Opacity;

                // Visible is true when there is no JSON or no "Visible" key; a present key is
                // converted with Convert.ToBoolean.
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

            public PelretorOutputOpacityTypeEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as TreeView
                // point to the same objects as the original.
                return (PelretorOutputOpacityTypeEx) this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = this.Visible;

                return json;
            }

            #region UI

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // A hidden entry is taken out of the parent if it is already there, and not added,
                // unless invisible items are requested.
                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                // Create unique TreeView children item list
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                // When the null branch has just added the item, Contains finds it, so the entry is
                // added only once.
                if(treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(UnityEngine.Rect rect)
            {
                // Gives a spaced label, e.g. "OutputOpacityType" becomes "Output Opacity Type".
                string propertyName = UnityEditor.ObjectNames.NicifyVariableName(this.Name);

                // The popup starts from Parent.OutputOpacityType rather than this.Value, and the
                // user's pick is stored in Value.
                Enum value = this.Parent.OutputOpacityType;
                value = UnityEditor.EditorGUI.EnumPopup (rect, new UnityEngine.GUIContent(propertyName, this.HelpText), value);
                this.Value = (Pelretor.EOpacityType) value;
            }

            #endregion
        }
    }
}
