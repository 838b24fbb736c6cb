/*
 * Defines an attribute tessellation settings node whose Visible getter returns false on every
 * path. Because of that, CreateUI only places it in the tree when invisible items are requested
 * and the node has children. Saving yields an empty JSON object, loading reads nothing from
 * non-null data, and Reset does nothing. A deep copy is a new default instance with its Items
 * cleared.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorAttributeTessellationSettings : PelretorSettings
    {
        public override bool Visible
        {
            get
            {
                // Each branch returns false, whatever VisibleOverride or Name hold.
                if (!VisibleOverride)
                    return false;
                else if (Name == "InputMaterialSettings")
                    return false;
                else
                    return false;
            }

            set
            {
                // The assigned value is discarded, and only a change notification for "Visible" is
                // raised.
                OnPropertyChanged("Visible");
            }
        }

        public PelretorTreeViewItem Parent { get; set; }
        
        public PelretorAttributeTessellationSettings() : base("AttributeTessellationSettings")
        {
            // This assignment only raises the notification, and Visible still reads false
            // afterwards.
            Visible = true;
        }

        public PelretorAttributeTessellationSettings(dynamic jsonData) : base("AttributeTessellationSettings")
        {
            Visible = true;
            LoadJson(jsonData);
        }

        public override PelretorSettings DeepCopy()
        {
            PelretorAttributeTessellationSettings newComponent = new PelretorAttributeTessellationSettings();
            // The copy takes no items or values from this instance.
            newComponent.Items.Clear();

            return newComponent;
        }

        public override JObject SaveJson(bool serializeUIComponents)
        {
            dynamic jobject = new JObject();

            return jobject;
        }

        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData != null)
            {
            }
        }

        public override void Reset()
        {

        }

        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
        }

        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            bool showItem = createInvisibleTreeViewItems || Visible;
            // Both conditions must hold, so a node without children is removed even when invisible
            // items are requested.
            if(hasChildren && showItem)
            {
                if (treeViewParentItem.children == null)
                {
                    // AddChild creates the missing children list, so the Contains check below then
                    // skips a second add.
                    treeViewParentItem.AddChild(this);
                }

                // This check keeps repeated CreateUI calls from adding the node twice.
                if (treeViewParentItem.children.Contains(this) == false)
                {
                     treeViewParentItem.AddChild(this);
                }
            }
            else
            {
                // The null check avoids calling Contains on a parent that has no children list
                // yet.
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this) == true)
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }
    }
}
