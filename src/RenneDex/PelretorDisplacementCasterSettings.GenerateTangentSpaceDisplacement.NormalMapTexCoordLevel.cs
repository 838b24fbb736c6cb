/*
 * Defines two nested setting entries of the displacement caster settings, each tied to its owning
 * settings object through a Parent reference. The tangent-space entry reads its Visible flag from
 * JSON, defaulting to visible. It saves only that flag back, and adds itself to or removes itself
 * from a tree view parent according to visibility. It draws a labelled toggle and assigns the
 * result to Value. The texture coordinate entry keeps no value of its own: it reads and writes the
 * parent's NormalMapTexCoordLevel and allows a range from -1 to 255.
 */
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        #region PelretorProperties
        public partial class PelretorGenerateTangentSpaceDisplacementEx : PelretorSettingsProperty
        {
            public PelretorGenerateTangentSpaceDisplacementEx(dynamic jsonData) : base("GenerateTangentSpaceDisplacement")
            {
                Type = "bool";
                HelpText = "If set, the displacement vectors are transformed into the destination object tangent space.";
                TypeOverride = "";
                DefaultValue = true;
                // Visible is read only when the key exists, so a null jsonData or JSON without the
                // key leaves the entry visible.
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
            /// Resets to DefaultValue, which the constructor sets to true.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorGenerateTangentSpaceDisplacementEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference fields such as TreeView
                // with the original.
                return (PelretorGenerateTangentSpaceDisplacementEx)MemberwiseClone();
            }

            /// <summary>
            /// Because this is declared with new, it hides the base SaveJson and runs only when
            /// called through this type; it stores visibility, not the value.
            /// </summary>
            public new JObject SaveJson()
            {
                dynamic data = new JObject();
                data.Visible = Visible;
                return data;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // An invisible entry is removed when invisible items are not wanted; any other
                // entry is added at most once.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, the first AddChild creates the list and adds this
                    // entry, so the Contains check below finds it and does not add it again.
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
                // For example, "GenerateTangentSpaceDisplacement" becomes the label "Generate
                // Tangent Space Displacement".
                string name = ObjectNames.NicifyVariableName(Name);

                // The toggle starts from the parent's current setting on each draw, so it shows
                // changes made elsewhere.
                var value = Parent.GenerateTangentSpaceDisplacement;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);

                Value = value;
            }

        }
        public partial class PelretorNormalMapTexCoordLevelEx : PelretorSettingsProperty
        {
            public PelretorDisplacementCasterSettings Parent { get; set; }
            /// <summary>
            /// Parent must be set before Value is used, and every set raises OnPropertyChanged,
            /// even when the value is the same.
            /// </summary>
            public int Value
            {
                get
                {
                    return Parent.NormalMapTexCoordLevel;
                }
                set
                {
                    Parent.NormalMapTexCoordLevel = value;

                    OnPropertyChanged(nameof(Value));
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            public PelretorNormalMapTexCoordLevelEx() : base("NormalMapTexCoordLevel")
            {
                Type = "rid";
                HelpText = "The texture coordinate level to use for the tangent space displacement vectors.";
                TypeOverride = "";
                // The default of -1 equals MinValue, and values step by 1 up to 255.
                DefaultValue = -1;
                MinValue = -1;
                MaxValue = 255;
                DefaultMinValue = -1;
                DefaultMaxValue = 255;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
        #endregion

    }
}
