/*
 * Two slider settings for the lightmap texture size, each tied to a parent settings object and
 * shown as a row in an editor tree view. CreateUI puts the row in the tree, and ShowUI draws an
 * integer slider limited to MinValue and MaxValue. Each setting stores its value in the parent's
 * TextureWidth or TextureHeight and notifies listeners.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using System.Linq;

namespace RenneDex
{
    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    {
    public partial class PelretorTextureWidthEx : PelretorSettingsProperty
    {
        public PelretorGenerateLightmapTexCoordSettings Parent { get; set; }

        public int Value
        {
            get { return Parent.TextureWidth; }
            set
            {
                Parent.TextureWidth = value;
                OnPropertyChanged("Value");
            }
        }
        public int DefaultValue { get; set; }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public int TicksFrequencyValue { get; set; }

        public override void Reset()
        {
        	Value = DefaultValue;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the copy shares the same Parent and TreeView
        /// references as the original.
        /// </summary>
        public PelretorTextureWidthEx DeepCopy()
        {
            return (PelretorTextureWidthEx)this.MemberwiseClone();
        }

        /// <summary>
        /// Only visibility and slider limits are saved. Value and DefaultValue are not written to
        /// the JSON.
        /// </summary>
        public JObject SaveJson()
        {
            dynamic item = new JObject();
            item.Visible = Visible;
            item.MinValue = MinValue;
            item.MaxValue = MaxValue;
            item.TicksFrequencyValue = TicksFrequencyValue;
            return (JObject)item;
        }

        #region UserInterface

        public TreeView TreeView { get; set; }

        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            // Set internal reference to tree view
            TreeView = treeView;

            // Hidden settings get no row unless invisible rows are requested. A row added earlier
            // is removed so the tree matches the current visibility.
            if (!createInvisibleTreeViewItems && !Visible)
            {
                if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.children.Remove(this);
                }
                return;
            }

            // add a new child to tree view
            if (treeViewParentItem.children == null)
            {
                // After this first add, children is no longer null and already holds this item, so
                // the check below does not add it again.
                treeViewParentItem.AddChild(this);
            }
            if (!treeViewParentItem.children.Contains(this))
            {
                treeViewParentItem.AddChild(this);
            }
        }

        public override void ShowUI(Rect rect)
        {
            string name = ObjectNames.NicifyVariableName(Name);

            // The slider starts from the parent's TextureWidth, and the slider's result is written
            // back through Value.
            int valueInt = Parent.TextureWidth;

            valueInt = EditorGUI.IntSlider(rect, new GUIContent(name, HelpText), valueInt, MinValue, MaxValue);

            Value = valueInt;
        }

        #endregion
    }

    public partial class PelretorTextureHeightEx : PelretorSettingsProperty
    {
				#region Properties
				public PelretorGenerateLightmapTexCoordSettings Parent { get; set; }

				public int Value {
					get
					{
							return Parent.TextureHeight;
					}
					set
					{

						bool valueChanged = Parent.TextureHeight != value;				
						Parent.TextureHeight = value;

						// Listeners are notified on every assignment, even when the new value
						// equals the old one.
						OnPropertyChanged("Value");

					}
				}
        public int DefaultValue { get; set; }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public int DefaultMinValue { get; set; }
        public int DefaultMaxValue { get; set; }
        public int TicksFrequencyValue { get; set; }

        #endregion

        public PelretorTextureHeightEx()
            : base("TextureHeight")
        {
            Type = "uint";
            HelpText = "The height of the texture of the output mapping image.";
            TypeOverride = "";
            // A new height setting starts at 512, can range from 0 to 8192, and has slider ticks
            // every 256.
            DefaultValue = 512;
            MinValue = 0;
            MaxValue = 8192;
            DefaultMinValue = 0;
            DefaultMaxValue = 8192;
            TicksFrequencyValue = 256;
            Visible = true;
        }

    }
    }
}
