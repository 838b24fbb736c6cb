/*
 * Groups eight normal and tangent settings under one tree view node and passes group-wide
 * operations on to each of them. Reset and SetEditMode forward to every setting's UI object, and
 * CreateUI first lets each setting attach itself under the group or detach from it, then keeps the
 * group under its own parent only if it ended up with children. PelretorReplaceNormalsEx and
 * PelretorRepairInvalidNormalsEx store no value of their own: Value reads and writes the matching
 * field on Parent and raises a change notification. Only the Visible flag goes to and from JSON.
 */
#pragma warning disable 1591
#region AUTO GENERATED CODE
using System;
using UnityEngine;

namespace RenneDex
{
    /// <summary>
    /// Settings for normal calculation
    /// </summary>
    public partial class PelretorNormalCalculationSettings : PelretorSettings
    {
        /// <summary>
        /// Each setting goes back to its own DefaultValue by assigning through its Value, so every
        /// change notification fires. ReplaceNormals, for example, becomes false.
        /// </summary>
        public override void Reset()
        {
            ReplaceNormalsUI.Reset();
            RepairInvalidNormalsUI.Reset();
            HardEdgeAngleUI.Reset();
            ReplaceTangentsUI.Reset();
            ReorthogonalizeTangentSpaceUI.Reset();
            ScaleByAreaUI.Reset();
            ScaleByAngleUI.Reset();
            SnapNormalsToFlatSurfacesUI.Reset();

        }
        /// <summary>
        /// The group's flag and each setting's flag get the same value, so the editor locks or
        /// unlocks every entry in one call.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            ReplaceNormalsUI.IsEditEnabled = isEditEnabled;
            RepairInvalidNormalsUI.IsEditEnabled = isEditEnabled;
            HardEdgeAngleUI.IsEditEnabled = isEditEnabled;
            ReplaceTangentsUI.IsEditEnabled = isEditEnabled;
            ReorthogonalizeTangentSpaceUI.IsEditEnabled = isEditEnabled;
            ScaleByAreaUI.IsEditEnabled = isEditEnabled;
            ScaleByAngleUI.IsEditEnabled = isEditEnabled;
            SnapNormalsToFlatSurfacesUI.IsEditEnabled = isEditEnabled;
        }
        public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView,
            UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            // The settings run first, with this group as their tree parent, so that hasChildren
            // below reflects which of them attached themselves.
            ReplaceNormalsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            RepairInvalidNormalsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            HardEdgeAngleUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReplaceTangentsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReorthogonalizeTangentSpaceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ScaleByAreaUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ScaleByAngleUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SnapNormalsToFlatSurfacesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            // A group whose settings are all hidden is dropped, unless invisible items are
            // requested.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // AddChild creates the children list, so the Contains check that follows finds the
                // item and does not add it a second time.
                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);

                if (!treeViewParentItem.children.Contains(this))
                    treeViewParentItem.AddChild(this);
            }
            else
            {
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    treeViewParentItem.children.Remove(this);
            }
        }
        /// <summary>
        /// Tree view entry for the ReplaceNormals flag, acting as a view over the field of the same
        /// name on Parent.
        /// </summary>
        public class PelretorReplaceNormalsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Gets or sets the parent PelretorNormalCalculationSettings
            /// </summary>
            public PelretorNormalCalculationSettings Parent { get; set; }
            /// <summary>
            /// Parent must be set before Value is read or written, because the value lives on the
            /// parent settings object.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.ReplaceNormals; 
                }
                set
                {
                    var changed = Parent.ReplaceNormals != value;   
                    Parent.ReplaceNormals = value; 
                    // The notification is raised on every assignment, including when the new value
                    // equals the old one.
                    OnPropertyChanged("Value"); 
                }
            } 
            public bool DefaultValue { get; set; }
            /// <summary>
            /// A fresh entry starts visible, with a default of false.
            /// </summary>
            public PelretorReplaceNormalsEx() : base("ReplaceNormals")
            {                HelpText = "If set, it will generate new normals for the Geometry, and if not set, it will keep the normals from the original normal set (or not add normals at all if none were present). Please note that if the original geometry contains normals, the normal repairer will replace invalid normals even if ReplaceNormals is set to false.";                Type = "bool";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
            /// <summary>
            /// Restores an entry from saved JSON; only visibility is read back, matching what
            /// SaveJson writes.
            /// </summary>
            public PelretorReplaceNormalsEx(object jsonData) : base("ReplaceNormals")
            {
                HelpText = "If set, it will generate new normals for the Geometry, and if not set, it will keep the normals from the original normal set (or not add normals at all if none were present). Please note that if the original geometry contains normals, the normal repairer will replace invalid normals even if ReplaceNormals is set to false.";                Type = "bool";
                TypeOverride = "";
                DefaultValue = false;
                // On a JObject, GetValue returns null for a missing key, so absent or null data
                // falls back to visible.
                if (jsonData != null && (
                    (dynamic)jsonData).GetValue("Visible") != null)
                {
                    // Convert.ToBoolean turns the stored JSON token into a bool.
                    Visible = Convert.ToBoolean(((dynamic)jsonData).Visible);
                }else{
                    Visible = true;
                }
            }
            public override void Reset()
            {
                Value = DefaultValue;
            }
            /// <summary>
            /// MemberwiseClone gives a shallow copy, so the copy shares the same Parent and
            /// TreeView objects as the original.
            /// </summary>
            public PelretorReplaceNormalsEx DeepCopy()
            {
                return (PelretorReplaceNormalsEx)MemberwiseClone();
            }
            /// <summary>
            /// The output holds a single key, "Visible"; the setting's value itself is not saved
            /// here.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden entry is removed from its parent unless the caller asks for invisible
                // items too. Otherwise it is added once.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null &&
                        treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                }
                else
                {
                    if (treeViewParentItem.children == null)
                        treeViewParentItem.AddChild(this);

                    if (!treeViewParentItem.children.Contains(this))
                        treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(UnityEngine.Rect rect)
            {
                // This turns the raw name into a label, so "ReplaceNormals" is shown as "Replace
                // Normals", with HelpText as its tooltip.
                var nicifiedName = UnityEditor.ObjectNames.NicifyVariableName(Name);
                var value = Parent.ReplaceNormals;
                // The toggle starts from the current parent field. Its result is written back
                // through Value on each call, whether or not the user clicked.
                value = UnityEditor.EditorGUI.Toggle(rect, new UnityEngine.GUIContent(nicifiedName, HelpText), value);
                Value = value;
            }
        } 
        public partial class PelretorRepairInvalidNormalsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Gets or sets the parent PelretorNormalCalculationSettings
            /// </summary>
            public PelretorNormalCalculationSettings Parent { get; set; }
            /// <summary>
            /// Like ReplaceNormals, this reads and writes the parent's RepairInvalidNormals field
            /// and notifies on every set.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.RepairInvalidNormals; 
                }
                set
                {
                    var changed = Parent.RepairInvalidNormals != value;   
                    Parent.RepairInvalidNormals = value; 
                    OnPropertyChanged("Value"); 
                }
            } 
            public bool DefaultValue { get; set; }
            /// <summary>
            /// The entry starts visible, with a default of false.
            /// </summary>
            public PelretorRepairInvalidNormalsEx() : base("RepairInvalidNormals")
            {                HelpText = "If set, normals that are invalid will be replaced. All others are left intact. Bad normals are those that are either zero length, or simply points away from the surface.";                Type = "bool";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
        } 
    }
}
#endregion
#pragma warning restore 1591
