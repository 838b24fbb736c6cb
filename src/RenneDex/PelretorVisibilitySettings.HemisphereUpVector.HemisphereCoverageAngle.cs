/*
 * Defines two hemisphere-camera settings nested in the visibility settings class: an enum
 * up-vector and a float coverage angle. The up-vector places itself in a tree view directly after
 * the parent's camera-mode item, shows an enum popup seeded from the parent's stored up-vector,
 * and saves only its visibility flag. The coverage angle holds no value of its own: it reads and
 * writes the parent's HemisphereCoverageAngle. Its visibility follows the parent's camera mode
 * once the camera-mode UI exists. Both properties dereference Parent, so it must be assigned
 * before they are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEditor;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;
using UnityEngine.Rendering;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        #region PelretorHemisphereUpVectorEx implementation

        public partial class PelretorHemisphereUpVectorEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Visible is restored from the JSON only when a "Visible" key is present; a null
            /// object or a missing key leaves the item visible.
            /// </summary>
            public PelretorHemisphereUpVectorEx(dynamic jsonData) : base("HemisphereUpVector")
            {
                Type = "enum";
                HelpText = "When using the VisibilityCameraMode 'Hemisphere', specifies the up-vector of the hemisphere.";

                TypeOverride = "";
                // Reset copies this default back into Value.
                DefaultValue = Pelretor.EUpVector.PositiveY;

                //weaving with constructor data if any
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    this.Visible = true;

            }

            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }

            public PelretorHemisphereUpVectorEx DeepCopy()
            {
                // The copy is shallow, so Parent, TreeView and other reference members are shared
                // with the original.
                return (PelretorHemisphereUpVectorEx)MemberwiseClone();
            }

            /// <summary>
            /// Declared with new, so a call made through a base-class reference runs the base
            /// SaveJson instead; this version writes only the visibility flag.
            /// </summary>
            public new JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = this.Visible;

                return json;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is detached from the tree unless invisible items were requested;
                // if it was never attached, nothing happens.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                }
                else
                {
                    // AddChild also creates the children list, so the Contains check below then
                    // finds the item and skips the insert.
                    if (treeViewParentItem.children == null)
                        treeViewParentItem.AddChild(this);

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        //We want to insert after the correct parent item
                        int index = treeViewParentItem.children.IndexOf(Parent.VisibilityCameraModeUI);
                        // IndexOf returns -1 when the camera-mode item is not among the children,
                        // and the item is then appended. For example, a camera-mode item at index
                        // 2 puts this item at index 3.
                        if (treeViewParentItem.children.Count < index || index == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(index + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string nicifyName = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's current up-vector, so it shows the stored
                // choice. The result is cast back and written to Value on every ShowUI call.
                Enum popup = Parent.HemisphereUpVector;
                popup = EditorGUI.EnumPopup(rect, new GUIContent(nicifyName, HelpText), popup);

                Value = (Pelretor.EUpVector)popup;
            }
        }
        #endregion

        #region PelretorHemisphereCoverageAngleEx implementation

        public partial class PelretorHemisphereCoverageAngleEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent
            {
                get;
                set;
            }

            /// <summary>
            /// Hides the base Value. Every assignment raises a change notification, even when the
            /// new angle equals the old one.
            /// </summary>
            public new float Value
            {
                set
                {
                    bool hasChanged = (Parent.HemisphereCoverageAngle != value);
                    Parent.HemisphereCoverageAngle = value;
                    this.OnPropertyChanged("Value");
                }

                get
                {
                    return Parent.HemisphereCoverageAngle;
                }
            }

            public float DefaultValue
            {

                get;
                set;
            }

            public float MinValue
            {
                get;
                set;
            }

            public float MaxValue
            {
                get;
                set;
            }

            public float DefaultMinValue
            {
                get;
                set;
            }

            public float DefaultMaxValue
            {
                get;
                set;
            }

            public float TicksFrequencyValue
            {
                get;
                set;
            }

            /// <summary>
            /// Once the parent's camera-mode UI exists, visibility depends only on the Hemisphere
            /// mode being selected. The setter does not store the assigned value; it only raises
            /// the notification, so the backing field is read unchanged.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    if (Parent.VisibilityCameraModeUI != null)
                    {

                        return Parent.VisibilityCameraMode == EVisibilityCameraMode.Hemisphere;
                    }
                    else
                        return this.visible;
                }

                set
                {
                    this.OnPropertyChanged("Visible");
                }
            }

            /// <summary>
            /// Unlike the up-vector constructor, this one takes no JSON, so the visibility flag is
            /// not restored here.
            /// </summary>
            public PelretorHemisphereCoverageAngleEx() : base("HemisphereCoverageAngle")
            {
                Type = "real";
                HelpText = "When using the VisibilityCameraMode 'Hemisphere', specifies the coverage angle of the hemisphere. 180 is exactly half a sphere, and 360 is a full sphere. Moving this from its default value moves the visibility horizon up or down.";

                TypeOverride = "";
                DefaultValue = 170f;
                MinValue = 0f;
                MaxValue = 360f;
                DefaultMinValue = 0f;
                DefaultMaxValue = 360f;
                TicksFrequencyValue = 1f;
                Visible = true;
            }
        }
        #endregion
    }
}
