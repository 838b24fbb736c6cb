/*
 * Nested property objects each stand for one boolean option of the enclosing settings object,
 * reading and writing it through their Parent reference as Value, with a DefaultValue for Reset
 * and a Visible flag. CreateUI adds the property object itself as a child of a tree view item, or
 * detaches it when it is hidden and hidden items are not wanted. ShowUI draws a labelled toggle
 * from the option's current value and writes the result back. Only Visible goes to and comes from
 * JSON; the option's value does not. Parent must be set before Value, Reset or ShowUI is used.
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
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        public partial class PelretorForcePower2TextureEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Stores the tree view, then either detaches this property from the parent item and
            /// returns (hidden, and hidden items not requested) or attaches it; repeated calls add
            /// it no more than once.
            /// </summary>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems)
                {
                    if (Visible == false)
                    {
                        if (treeViewParentItem.children != null)
                        {
                            if (treeViewParentItem.children.Contains(this))
                            {
                                treeViewParentItem.children.Remove(this);
                            }
                        }

                        // Do not create a treeview item, and remove the item if it is no longer visible
                        return;
                    }
                }

                // AddChild creates the children list when it is null, so the Contains check below
                // then finds this property and does not add it a second time.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                // The label is built from Name by inserting spaces, so a name like
                // AllowTransparencyMapping shows as Allow Transparency Mapping.
                var label = ObjectNames.NicifyVariableName(this.Name);

                // Read from Parent on every draw, so the toggle always shows the settings object's
                // current value rather than a cached one.
                var _value = (this.Parent).ForcePower2Texture;
                _value = UnityEditor.EditorGUI.Toggle(rect, new GUIContent(label, HelpText), _value);
                // Written back on every draw, even when the user did not click.
                this.Value = _value;
            }
        }

        public class PelretorOnlyParameterizeInvalidUVsEx : PelretorSettingsProperty
        {
            public PelretorMappingImageSettings Parent { get; set; }

            /// <summary>
            /// Value has no storage of its own; both accessors go to Parent, and the setter raises
            /// the change notification on every assignment.
            /// </summary>
            public bool Value
            {
                get => Parent.OnlyParameterizeInvalidUVs;
                set
                {
                    bool valueHasChanged = Parent.OnlyParameterizeInvalidUVs != value;
                    Parent.OnlyParameterizeInvalidUVs = value;
                    OnPropertyChanged(nameof(Value));
                }
            }

            /// <summary>
            /// Used when no saved data exists: the option starts unchecked and shown.
            /// </summary>
            public PelretorOnlyParameterizeInvalidUVsEx()
                : base("OnlyParameterizeInvalidUVs")
            {
                Type = "bool";
                HelpText = "If enabled, will aggregate all the valid original UVs. If there are invalid original UVs, those parts will receive new parameterized UVs.";
                TypeOverride = "";

                DefaultValue = false;

                Visible = true;
            }

            /// <summary>
            /// Only Visible is taken from the JSON. For example, {"Visible": false} hides the
            /// property, while null data or an object without that key leaves it visible.
            /// </summary>
            public PelretorOnlyParameterizeInvalidUVsEx(dynamic jsonData)
                : base("OnlyParameterizeInvalidUVs")
            {
                Type = "bool";
                HelpText = "If enabled, will aggregate all the valid original UVs. If there are invalid original UVs, those parts will receive new parameterized UVs.";
                TypeOverride = "";

                DefaultValue = false;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean turns the dynamic JSON token into a bool.
                    Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public bool DefaultValue
            {
                get;
                set;
            }

            /// <summary>
            /// Going through Value means Parent is updated and listeners are notified, just as if
            /// the user had clicked the toggle.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone is shallow, so the copy shares Parent and TreeView and its Value
            /// changes the same settings object.
            /// </summary>
            public PelretorOnlyParameterizeInvalidUVsEx DeepCopy()
            {
                return (PelretorOnlyParameterizeInvalidUVsEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Produces the counterpart of the JSON constructor, e.g. {"Visible": true}, so a saved
            /// object reloads with the same visibility.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = this.Visible;

                return json;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Same attach-or-detach logic as the other CreateUI: a hidden property is removed
                // from the parent item unless hidden items are requested.
                TreeView = treeView;
                if (!createInvisibleTreeViewItems)
                {
                    if (Visible == false)
                    {
                        if (treeViewParentItem.children != null)
                        {
                            if (treeViewParentItem.children.Contains(this))
                            {
                                treeViewParentItem.children.Remove(this);
                            }
                        }

                        // Do not create a treeview item, and remove the item if it is no longer visible
                        return;
                    }
                }

                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(this.Name);

                // Read fresh from Parent on every draw, then written back through Value below.
                var _value = (this.Parent).OnlyParameterizeInvalidUVs;
                _value = UnityEditor.EditorGUI.Toggle(rect, new GUIContent(label, HelpText), _value);
                this.Value = _value;
            }
        }

        public partial class PelretorAllowTransparencyMappingEx : PelretorSettingsProperty
        {
            public PelretorMappingImageSettings Parent { get; set; }

            public bool Value
            {
                // Delegates to Parent the same way, so Parent must be assigned before this is read
                // or set.
                get => Parent.AllowTransparencyMapping;
                set
                {
                    bool valueHasChanged = Parent.AllowTransparencyMapping != value;
                    Parent.AllowTransparencyMapping = value;
                    OnPropertyChanged(nameof(Value));
                }
            }
            
            /// <summary>
            /// Starts unchecked and shown; the name passed to the base constructor is the
            /// property's Name.
            /// </summary>
            public PelretorAllowTransparencyMappingEx() : base("AllowTransparencyMapping")
            {
                Type = "bool";
                HelpText = "If true, the remeshing processor will allow mapped transparency in the generated mapping image. This allows material casting where gaps filled by the remeshing processor will be cast as transparent.";
                TypeOverride = "";

                DefaultValue = false;

                Visible = true;
            }

            public bool DefaultValue
            {
                get;
                set;
            }
        }
    }
}
