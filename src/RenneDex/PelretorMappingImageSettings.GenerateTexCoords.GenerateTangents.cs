/*
 * Two nested settings entries of the mapping image settings each hold a boolean option, a default
 * of false and a visibility flag. The texcoords entry reads its visibility from an optional JSON
 * object and writes it back with SaveJson, while the tangents entry always starts visible.
 * CreateUI attaches the texcoords entry to the tree view parent item that draws it through ShowUI.
 * The tangents entry keeps no value of its own and reads and writes its parent's GenerateTangents.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace RenneDex
{
    /// <summary>
    /// Mapping image settings.
    /// </summary>
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        /// <summary>
        /// Reads and writes GenerateTexCoords settings to Json.
        /// </summary>
        public partial class PelretorGenerateTexCoordsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Visible comes from the "Visible" member of jsonData when present; a null object or a
            /// missing member leaves the entry visible.
            /// </summary>
            public PelretorGenerateTexCoordsEx(dynamic jsonData) : base("GenerateTexCoords")
            {
                Type = "bool";
                HelpText = "If true, generates a new texcoords field at the position specified by TexCoordLevel. Will be ignored and always generate texcoords if none are available in the Geometry if GenerateMappingImage is enabled.";
                TypeOverride = "";
                DefaultValue = false;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            /// <summary>
            /// Resets only Value; Visible keeps whatever was loaded.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// Creates a memberwise copy of the class.
            /// </summary>
            /// <returns>The copy.</returns>
            public PelretorGenerateTexCoordsEx DeepCopy()
            {
                // Shallow copy, so the copy shares its Parent and TreeView references with this
                // entry.
                return (PelretorGenerateTexCoordsEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Saves the class settings as a JObject.
            /// </summary>
            /// <returns>The Json object.</returns>
            public JObject SaveJson()
            {
                // Only visibility is saved; Value is not written to the JSON object.
                dynamic resultData = new JObject();
                resultData.Visible = Visible;
                return resultData;
            }
            public UnityEditor.IMGUI.Controls.TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden entries are detached from the parent unless invisible items are
                // requested, so repeated calls add or remove the entry as Visible changes.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When the parent has no children list yet, AddChild creates it with this
                    // entry, so the Contains check that follows finds it and does not add it a
                    // second time.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(UnityEngine.Rect rect)
            {
                // Turns a Name such as "GenerateTexCoords" into a readable label such as "Generate
                // Tex Coords".
                string str = UnityEditor.ObjectNames.NicifyVariableName(Name);
                bool setting = Parent.GenerateTexCoords;
                // The toggle starts from the parent's GenerateTexCoords, and the result after any
                // click is stored in Value.
                setting = UnityEditor.EditorGUI.Toggle(rect, new UnityEngine.GUIContent(str, HelpText), setting);
                Value = setting;
            }

        }

        /// <summary>
        /// Reads and writes GenerateTangents settings to Json.
        /// </summary>
        public partial class PelretorGenerateTangentsEx : PelretorSettingsProperty
        {
            public PelretorMappingImageSettings Parent
            {
                get;
                set;
            }

            /// <summary>
            /// Value has no storage here and forwards to Parent.GenerateTangents, so Parent must be
            /// set before any read or write.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.GenerateTangents;
                }
                set
                {
                    bool changed = !Parent.GenerateTangents.Equals(value);
                    Parent.GenerateTangents = value;
                    // The change notification is raised on every assignment, even when the new
                    // value equals the old one.
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue
            {
                get;
                set;
            }

            /// <summary>
            /// Unlike the texcoords entry, this constructor takes no JSON data, so the entry always
            /// starts visible.
            /// </summary>
            public PelretorGenerateTangentsEx() : base("GenerateTangents")
            {
                Type = "bool";
                HelpText = "If true, generates a new tangent space fields at position specified by TexCoordLevel, based on the vertex normals and texture coordinates. Tangent space fields will always be created if missing, and GenerateMappingImage is enabled. If GenerateTexCoords is enabled, new tangents will always be generated.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
        }
    }
}
