/*
 * Defines the single property row of the global group: a dropdown for the tangent-space method
 * that keeps no value of its own and reads and writes it through Parent. It holds the default
 * (MikkTSpace), the visibility flag, which is all its SaveJson writes, and the TreeView it was
 * last built into. CreateUI adds or removes its row under a given tree item. ShowUI draws the
 * popup and writes the picked member back through Value, which raises change notifications on both
 * this object and the parent.
 */
using Newtonsoft.Json.Linq;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorGlobalSettings
    {
        public class PelretorDefaultTangentCalculatorTypeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Creates an instance.
            /// </summary>
            public PelretorDefaultTangentCalculatorTypeEx() :
               base("DefaultTangentCalculatorType")
            {
                Type = "enum";
                HelpText = "";
                TypeOverride = "";

                DefaultValue = ETangentSpaceMethod.MikkTSpace;

                Visible = true;
            }

            /// <summary>
            /// Creates an instance and sets the values from the jsonData.
            /// </summary>
            public PelretorDefaultTangentCalculatorTypeEx(dynamic jsonData) :
               base("DefaultTangentCalculatorType")
            {
                Type = "enum";
                HelpText = "";
                TypeOverride = "";
                DefaultValue = ETangentSpaceMethod.MikkTSpace;

                // Only a Visible key is read: its token is converted to a bool, and a null
                // jsonData or an absent key leaves the row visible.
                Visible = (jsonData != null && jsonData.GetValue("Visible") != null) ? (bool)Convert.ToBoolean(jsonData.Visible) : true;
            }

            public PelretorGlobalSettings Parent { get; set; } // used by the tree view
            // Value ---------------------------------------------------------------------------------------------
            public ETangentSpaceMethod Value
            {
                get
                {
                    // Parent must be set first, since both the getter and the setter go straight
                    // to the group's field.
                    return Parent.DefaultTangentCalculatorType;
                }
                set
                {
                    var valueChanged = Parent.DefaultTangentCalculatorType != value;
                    Parent.DefaultTangentCalculatorType = value;
                    OnPropertyChanged("Value");
                }
            }
            public ETangentSpaceMethod DefaultValue { get; set; }
            public System.Array EnumValues
            {
                get
                {
                    // Returns every member of ETangentSpaceMethod, ordered by underlying value.
                    return Enum.GetValues(typeof(ETangentSpaceMethod));
                }
            }

            /// <summary>
            /// Resets this setting to its default value.
            /// </summary>
            public override void Reset()
            {
                // Writes through Value, so the parent's DefaultTangentCalculatorType changes, not
                // any field of this object.
                Value = DefaultValue;
            }

            /// <summary>
            /// Performs a deep copy of this class.
            /// </summary>
            public PelretorDefaultTangentCalculatorTypeEx DeepCopy()
            {
                // This is a shallow copy: Parent and TreeView still refer to the original's
                // objects until the caller replaces them, as PelretorGlobalSettings.DeepCopy does
                // for Parent.
                return (PelretorDefaultTangentCalculatorTypeEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves the settings as a json object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            // RenneDex tree ---------------------------------------------------------------------------------
            public TreeView TreeView { get; set; }

            /// <summary>
            /// Creates a tree item for this node and all child nodes.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
				this.TreeView = treeView;
				// A hidden row is detached unless invisible items are requested; otherwise it is
				// added once, with the null-children branch creating the list so the Contains
				// check that follows finds it.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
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

					if (!treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild(this);
					}
				}
            }

            // Draw Ui
            /// <summary>
            /// Draws the tree item used to configure this value.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                // the name of this tree element
                var label = ObjectNames.NicifyVariableName(Name);

                // show as enum dropdown
                var enumValue = (Enum)Parent.DefaultTangentCalculatorType;

                // The label comes from NicifyVariableName, which turns
                // DefaultTangentCalculatorType into Default Tangent Calculator Type; HelpText
                // becomes the tooltip, and the popup starts at the parent's current value.
                enumValue = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), enumValue);
                // The popup returns the selection boxed as Enum; converting it to its integer and
                // casting back gives the ETangentSpaceMethod that Value stores in the parent.
                Value = (ETangentSpaceMethod)Convert.ToInt32(enumValue);
            }
        }
    }
}
