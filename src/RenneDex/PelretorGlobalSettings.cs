/*
 * Holds the global settings group, whose one setting is the default tangent-space method. The
 * value lives in this object's own field, while a nested property object supplies its default, its
 * visibility flag and its editor row. Both constructors build that child, point its Parent back
 * here, seed the value from the child's default and register the child in Items. The JSON
 * constructor then lets LoadJson replace the default with a saved value. SaveJson writes the value
 * as an integer and, when asked, also writes the child's UI state, which the JSON constructor
 * hands back to the child. CreateUI builds the child's tree row before deciding whether this
 * group's own row is kept.
 */
using Pelretor;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    /// <summary>
    /// Extension of the PelretorSettings. Implements the settings seen in the Global settings section of the settings.
    /// </summary>
    public partial class PelretorGlobalSettings : PelretorSettings
    {
        /// <summary>
        /// Creates an instance.
        /// </summary>
        public PelretorGlobalSettings() :
            base("GlobalSettings")
        {
            Visible = true;

            DefaultTangentCalculatorTypeUI = new PelretorDefaultTangentCalculatorTypeEx();
            // Parent must be set before the child's Value is read or written, because Value reads
            // and writes this object's DefaultTangentCalculatorType.
            DefaultTangentCalculatorTypeUI.Parent = this;
            DefaultTangentCalculatorType = DefaultTangentCalculatorTypeUI.DefaultValue;

            Items.Add(DefaultTangentCalculatorTypeUI);
        }

        /// <summary>
        /// Creates an instance and sets the values from the jsonData.
        /// </summary>
        public PelretorGlobalSettings(dynamic jsonData) :
            base("GlobalSettings")
        {
            Visible = true;

            // The child receives only the DefaultTangentCalculatorTypeUI sub-object, which
            // SaveJson writes when serializeUIComponents is true; if jsonData or that key is
            // missing, the child gets null and keeps its built-in defaults.
            DefaultTangentCalculatorTypeUI = new PelretorDefaultTangentCalculatorTypeEx((jsonData != null && ((JObject)jsonData).GetValue("DefaultTangentCalculatorTypeUI") != null) ? jsonData.DefaultTangentCalculatorTypeUI : null);
            DefaultTangentCalculatorTypeUI.Parent = this;
            DefaultTangentCalculatorType = DefaultTangentCalculatorTypeUI.DefaultValue;

            Items.Add(DefaultTangentCalculatorTypeUI);

            // Runs after the default is assigned, so a saved value replaces it; if the
            // DefaultTangentCalculatorType key is absent, the child's default stays.
            LoadJson(jsonData);
        }

        public PelretorTreeViewItem Parent { get; set; } // used by the tree view

        public ETangentSpaceMethod DefaultTangentCalculatorType
        {
            get
            {
                return _DefaultTangentCalculatorType;
            }

            set
            {
                _DefaultTangentCalculatorType = value;
                OnPropertyChanged("DefaultTangentCalculatorType");
            }
        }


        public PelretorDefaultTangentCalculatorTypeEx DefaultTangentCalculatorTypeUI { get; set; }

        private ETangentSpaceMethod _DefaultTangentCalculatorType;

        /// <summary>
        /// Decides if a specific node should be visible.
        /// </summary>
        public override bool Visible
        {
            get
            {
				// Visibility depends on three checks: the group is shown only if VisibleOverride
				// is true, its Name is not InputMaterialSettings, and its single child is visible.
				if (!VisibleOverride)
                    return false;

                if (Name == "InputMaterialSettings")
                    return false;

                if (DefaultTangentCalculatorTypeUI.Visible)
                    return true;

                return false;
            }
            set
            {
                OnPropertyChanged("Visible");
            }
        }

        

        /// <summary>
        /// Performs a deep copy of this class.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            PelretorGlobalSettings copy = new PelretorGlobalSettings();
            // Clears the child that the parameterless constructor registered, so Items holds only
            // the copied child added below.
            copy.Items.Clear();

            copy.DefaultTangentCalculatorTypeUI = DefaultTangentCalculatorTypeUI.DeepCopy();
            // The clone still points at the original group; re-pointing it makes the copy's Value
            // reads and writes use the copy's field.
            copy.DefaultTangentCalculatorTypeUI.Parent = copy;
            copy.Items.Add(copy.DefaultTangentCalculatorTypeUI);

            return copy;
        }


        /// <summary>
        /// Saves the settings as a json object.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            dynamic jsonData = new JObject();
            // Stored as the enum's underlying integer, which LoadJson casts back to
            // ETangentSpaceMethod.
            jsonData.DefaultTangentCalculatorType = (int)DefaultTangentCalculatorType;

            if (serializeUIComponents)
            {
                jsonData.DefaultTangentCalculatorTypeUI = DefaultTangentCalculatorTypeUI.SaveJson();
            }

            return jsonData;
        }

        /// <summary>
        /// Loads settings from a json object.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData == null)
                return;

            if (jsonData.GetValue("DefaultTangentCalculatorType") != null)
            {
                DefaultTangentCalculatorType = (ETangentSpaceMethod)jsonData.DefaultTangentCalculatorType;
            }
        }

        /// <summary>
        /// Resets the settings to default.
        /// </summary>
        public override void Reset()
        {
            // Goes through the child's Value setter, so this object's DefaultTangentCalculatorType
            // is set back to the child's DefaultValue and raises its change notification.
            DefaultTangentCalculatorTypeUI.Reset();
        }

        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            DefaultTangentCalculatorTypeUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// Creates a tree item for this node and all child nodes.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
			DefaultTangentCalculatorTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

            // The child's CreateUI has just run with this item as its parent, so hasChildren is
            // true only when the child row was kept; a group without a child row is left out even
            // when invisible items are requested.
            if (this.hasChildren && (createInvisibleTreeViewItems || Visible))
            {
				if (treeViewParentItem.children == null)
                {
					// AddChild creates the children list, so the Contains check below then finds
					// this item and does not add it a second time.
					treeViewParentItem.AddChild(this);
                }

				if (!treeViewParentItem.children.Contains(this))
				{
					treeViewParentItem.AddChild(this);
				}
			}
			else
			{
				if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
				{
					treeViewParentItem.children.Remove(this);
				}
			}
		}
    }
}
