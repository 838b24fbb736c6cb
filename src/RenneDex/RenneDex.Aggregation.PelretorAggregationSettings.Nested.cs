/*
 * Two setting entries nested in the aggregation settings. The tile-size entry adds itself to an
 * editor tree view just after the UV-tile subdivision entry. It draws an integer slider bounded by
 * its limits and writes its visibility and limits to JSON. The keep-meshes entry holds no value of
 * its own: its Value reads and writes the parent's KeepUnprocessedSceneMeshes flag, and its JSON
 * constructor restores only visibility.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

// Ignore Spelling: RenneDex

namespace RenneDex {
    public partial class PelretorAggregationSettings {

        #region Nested Classes

        public partial class PelretorSubdivisionTileSizeEx : PelretorSettingsProperty {

            #region Methods

            public override void Reset() {
                this.Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone copies fields shallowly, so the copy shares reference-typed members
            /// such as TreeView with the original.
            /// </summary>
            public PelretorSubdivisionTileSizeEx DeepCopy() {
                return (PelretorSubdivisionTileSizeEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only visibility, the slider limits and the tick frequency are written; the current
            /// value is not part of this JSON. Assigning through dynamic creates JSON keys with the
            /// same names.
            /// </summary>
            public JObject SaveJson() {
                dynamic searchSettingJson = new JObject();

                searchSettingJson.Visible = Visible;
                searchSettingJson.MinValue = MinValue;
                searchSettingJson.MaxValue = MaxValue;
                searchSettingJson.TicksFrequencyValue = TicksFrequencyValue;

                return searchSettingJson;
            }

            #endregion

            #region UI

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            /// <summary>
            /// Hidden entries are taken out of the parent's children unless
            /// createInvisibleTreeViewItems is true; shown entries are added at most once.
            /// </summary>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems) {

                this.TreeView = treeView;

                if (!createInvisibleTreeViewItems && !this.Visible) {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this)) {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else {

                    // AddChild adds this item and leaves children non-null, so the Contains check
                    // below then finds it and skips a second insertion.
                    if (treeViewParentItem.children == null) {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this)) {
                        //Place this setting right after the SubdivideGeometryBasedOnUVTiles setting

                        int targetIndex = treeViewParentItem.children.IndexOf(this.Parent.SubdivideGeometryBasedOnUVTilesUI);

                        // If the UV-tiles entry sits at index 2, this entry is inserted at index
                        // 3; if that entry is absent (IndexOf gives -1), this one is appended at
                        // the end.
                        if (treeViewParentItem.children.Count < targetIndex || targetIndex == -1) {
                            treeViewParentItem.AddChild(this);
                        }
                        else {
                            treeViewParentItem.children.Insert(targetIndex + 1, this);
                        }
                    }
                }
            }

            /// <summary>
            /// The slider starts from the parent's SubdivisionTileSize, not from this entry's
            /// Value. IntSlider keeps the result within MinValue..MaxValue, and the result is
            /// written to Value on every draw.
            /// </summary>
            public override void ShowUI(UnityEngine.Rect rect) {
                string nicifiedName = UnityEditor.ObjectNames.NicifyVariableName(this.Name);
                var currentValue = Parent.SubdivisionTileSize;
                var intValue = UnityEditor.EditorGUI.IntSlider(rect, new UnityEngine.GUIContent(nicifiedName, this.HelpText), currentValue, this.MinValue, this.MaxValue);
                this.Value = intValue;
            }


            #endregion

        }

        public partial class PelretorKeepUnprocessedSceneMeshesEx : PelretorSettingsProperty {
            public PelretorAggregationSettings Parent { get; set; }
            /// <summary>
            /// Value has no backing field, so Parent must be set before it is read or written. The
            /// setter raises the "Value" change even when the flag already had that value.
            /// </summary>
            public bool Value {
                get {
                    return Parent.KeepUnprocessedSceneMeshes;
                }
                set {
                    Parent.KeepUnprocessedSceneMeshes = value;

                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorKeepUnprocessedSceneMeshesEx()
                : base("KeepUnprocessedSceneMeshes") {
                this.Type = "bool";
                this.HelpText = "If false, the processor will remove all geometry and scene meshes which were not selected for processing from the scene. If true, only the geometry in the ProcessSelectionSet will be replaced or updated, while the rest of the scene tree is kept intact. New geometry is always added as the last child of the scene root. If generating a mappingimage to cast materials, new materialIds will also be appended to the end of the old material table instead of replacing the old ones.";
                this.TypeOverride = "";

                this.DefaultValue = false;
                this.Visible = true;

            }

            /// <summary>
            /// jsonData is used as a JObject. Visible becomes true when jsonData is null or has no
            /// Visible key, and the saved Value is not restored here.
            /// </summary>
            public PelretorKeepUnprocessedSceneMeshesEx(dynamic jsonData)
                : base("KeepUnprocessedSceneMeshes") {

                this.Type = "bool";
                this.HelpText = "If false, the processor will remove all geometry and scene meshes which were not selected for processing from the scene. If true, only the geometry in the ProcessSelectionSet will be replaced or updated, while the rest of the scene tree is kept intact. New geometry is always added as the last child of the scene root. If generating a mappingimage to cast materials, new materialIds will also be appended to the end of the old material table instead of replacing the old ones.";

                this.TypeOverride = "";
                this.DefaultValue = false;

                bool hasVisibleProperty = (jsonData != null && jsonData.GetValue("Visible") != null);
                dynamic visibleValue = (hasVisibleProperty) ? jsonData.Visible : true;
                this.Visible = Convert.ToBoolean(visibleValue);
            }

            /// <summary>
            /// This writes false through Value, so it changes the parent's flag and raises the
            /// change notification.
            /// </summary>
            public override void Reset() {
                this.Value = DefaultValue;
            }

            /// <summary>
            /// The shallow copy shares Parent, so its Value reads and writes the same parent flag.
            /// </summary>
            public PelretorKeepUnprocessedSceneMeshesEx DeepCopy() {
                return (PelretorKeepUnprocessedSceneMeshesEx)this.MemberwiseClone();
            }
        }

        #endregion

    }
}
