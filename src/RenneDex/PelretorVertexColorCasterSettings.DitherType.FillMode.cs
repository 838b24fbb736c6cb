/*
 * Describes two vertex colour caster settings, the dithering pattern and the atlas fill mode, as
 * editor properties nested in the settings class, each with a type tag, help text, default and
 * visibility flag. The dither property reads its visibility from JSON, writes it back in SaveJson,
 * places itself in an IMGUI tree view in CreateUI and draws an enum drop-down in ShowUI. The fill
 * mode property stores no value of its own and passes reads and writes through to the parent.
 */
namespace RenneDex
{
    using Pelretor;
    using System;
    using UnityEditor;
    using UnityEngine;

    public partial class PelretorVertexColorCasterSettings : RenneDex.PelretorSettings
    {
        public partial class PelretorDitherTypeEx : RenneDex.PelretorSettingsProperty
        {
            public PelretorDitherTypeEx(dynamic jsonData) : base(nameof(DitherType))
            {
                this.Type = "enum";
                this.HelpText = "The type of dithering to use when creating the output object.";
                this.TypeOverride = "";
                this.DefaultValue = EDitherPatterns.FloydSteinberg;
                // A null jsonData, or one without a Visible key, leaves the property visible;
                // otherwise the stored value is converted to bool, so false hides it.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }


            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone is shallow, so the copy shares its Parent and TreeView references
            /// with the original.
            /// </summary>
            public new PelretorDitherTypeEx DeepCopy()
            {
                return (PelretorDitherTypeEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written; the selected pattern is not part of this JSON.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic json = new Newtonsoft.Json.Linq.JObject();

                json.Visible = Visible;

                return json;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // When hidden items are not wanted, an invisible property is detached from the
                // parent, so a rebuild after hiding it removes it.
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // A parent with no children gets the item here; the Contains check below then
                // finds it and skips a second add.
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
                string label = ObjectNames.NicifyVariableName(this.Name);
                // The shown value comes from the parent's DitherType, boxed through object so it
                // can be passed to the popup as Enum.
                Enum value = (Enum)(object)this.Parent.DitherType;
                value = EditorGUI.EnumPopup(rect, new GUIContent(label, this.HelpText), value);
                // The popup result is written back on every draw, even when the selection is
                // unchanged.
                this.Value = (EDitherPatterns)value;
            }
        }

        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {

            public PelretorVertexColorCasterSettings Parent { get; set; }
            /// <summary>
            /// Parent must be set before Value is read or written.
            /// </summary>
            public EAtlasFillMode Value
            {
                get
                {
                    return this.Parent.FillMode;
                }
                set
                {
                    this.Parent.FillMode = value;

                    OnPropertyChanged();

                }
            }
            public EAtlasFillMode DefaultValue { get; set; }

            public Array EnumValues
            {
                get
                {
                    return Enum.GetValues(typeof(EAtlasFillMode));
                }
            }

            public PelretorFillModeEx() : base(nameof(FillMode))
            {
                this.Type = "enum";
                this.HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
                this.TypeOverride = "";
                this.DefaultValue = EAtlasFillMode.Interpolate;
                this.Visible = true;
            }
        }
    }
}
