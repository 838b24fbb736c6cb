/*
 * Defines two settings rows for a compute caster: one for the output color space and one for
 * front-to-back casting of layers. Each constructor sets the row's name, type label, help text and
 * default. The color space row reads its visibility from JSON and saves only that flag back. It
 * adds or removes itself under a tree parent in CreateUI, and draws an enum popup that reads the
 * parent's current choice and writes the pick into Value. The cast-layers row keeps its flag on
 * the parent settings object.
 */
using System;
using Pelretor;
using Pelretor.JALNORO;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEditor;
using Newtonsoft.Json.Linq;


namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        #region PelretorOutputColorSpaceEx

        public partial class PelretorOutputColorSpaceEx : PelretorSettingsProperty
        {
            public PelretorOutputColorSpaceEx(dynamic jsonData) : base("OutputColorSpace")
            {

                Type = "enum";
                HelpText =
                    "Defines the output pixel color space to use. Please note that all internal processing is done in linear space, including super sampling mixing. Conversion to gamma space is done after mixing, right before conversion to the output pixel format.";

                TypeOverride = "";
                DefaultValue = EImageColorSpace.Linear;

                // Visibility comes from a saved "Visible" entry when there is one; a null jsonData
                // or a missing entry leaves the row visible.
                if (jsonData?.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOutputColorSpaceEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference fields such as TreeView
                // with the original.
                return (PelretorOutputColorSpaceEx) MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is written here; the chosen color space is not stored in this
                // object.
                var result = new JObject();
                result["Visible"] = Visible;
                return result;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // Hidden rows are taken out of the parent unless invisible items are requested, so
                // changing Visible and calling CreateUI again updates the tree.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if ((treeViewParentItem.children != null) &&
                        (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    // When the null branch has just added the row, this check finds it and skips a
                    // second add, so the row appears only once.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);

                // The popup starts from the parent's current OutputColorSpace, and the result is
                // assigned to Value on every draw.
                Enum inputValue = Parent.OutputColorSpace;
                inputValue = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), inputValue);

                Value = (EImageColorSpace) inputValue;
            }
        }

        #endregion

        public partial class PelretorCastLayersFrontToBackEx : PelretorSettingsProperty
        {
            public PelretorComputeCasterSettings Parent { get; set; }

            public bool Value
            {
                // The flag lives on the parent settings, so Parent must be set before Value is
                // read or written.
                get => Parent.CastLayersFrontToBack;
                set
                {
                    bool valueChanged = (Parent.CastLayersFrontToBack != value);
                    Parent.CastLayersFrontToBack = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorCastLayersFrontToBackEx() : base("CastLayersFrontToBack")
            {
                Type = "bool";
                HelpText = "If set, will cast a multi-layer mapping image front-to-back, rather than the default back-to-front.";

                TypeOverride = "";
                DefaultValue = false;

                Visible = true;
            }
        }
    }
}
