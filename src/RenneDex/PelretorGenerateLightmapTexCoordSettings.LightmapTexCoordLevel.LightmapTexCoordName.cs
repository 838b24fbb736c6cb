/*
 * Defines two setting properties that keep no value of their own but read and write a field on
 * their Parent settings object. The level property adds itself as a row under a tree item, draws
 * an integer slider for the parent's level and saves its visibility, range and tick frequency to
 * JSON. The name property wraps the parent's name string, raises a change notice on each write and
 * restores only its visibility from JSON.
 */
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    {
        public partial class PelretorLightmapTexCoordLevelEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            // Deep copy
            public PelretorGenerateLightmapTexCoordSettings.PelretorLightmapTexCoordLevelEx DeepCopy()
            {
                return ((PelretorGenerateLightmapTexCoordSettings.PelretorLightmapTexCoordLevelEx)this.MemberwiseClone());
            }

            /// <summary>
            /// Stores only visibility, slider range and tick frequency; the chosen level itself is
            /// not written here.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                jsonData.Visible = Visible;
                jsonData.MinValue = MinValue;
                jsonData.MaxValue = MaxValue;
                jsonData.TicksFrequencyValue = TicksFrequencyValue;
                return jsonData;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// The property object itself is the tree row: it is added under the parent item, or
            /// removed when hidden and hidden rows are not wanted, so calling this again after
            /// Visible changes brings the tree in line.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                // AddChild creates the children list when it is null; the Contains check below
                // then finds the row and does not add it a second time.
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
                string niceName = ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from the parent's stored level, so the row always shows the
                // current setting.
                var value = this.Parent.LightmapTexCoordLevel;
                
                // The returned value is kept within MinValue and MaxValue.
                value = EditorGUI.IntSlider(rect, new GUIContent(niceName, this.HelpText), value, MinValue, MaxValue);

                // Written back on every call, even when the slider did not move.
                this.Value = value;
            }
        }

        public partial class PelretorLightmapTexCoordNameEx : PelretorSettingsProperty
        {
            public PelretorGenerateLightmapTexCoordSettings Parent { get; set; }

            // Property value
            public string Value
            {
                // Reads and writes go straight to the parent, so Parent must be set before Value,
                // Reset or the constructors' callers touch it.
                get { return this.Parent.LightmapTexCoordName; }
                set { 
                        this.Parent.LightmapTexCoordName = value;
                        this.OnPropertyChanged("Value");
                    }   
            }

            // Property fields
            public string DefaultValue { get; set; }

            // Default constructor
            public PelretorLightmapTexCoordNameEx() : base("LightmapTexCoordName")
            {
                Type = "string";
                HelpText = "The texture coordinate level name used for storing the generated Lightmap UVs. If this is not set will default to level. If neither name or level is set then output would be level 0.";
                TypeOverride = "";
                DefaultValue = "";
                Visible = true;           
            }

            // Json constructor
            public PelretorLightmapTexCoordNameEx(dynamic jsonData) : base("LightmapTexCoordName")
            {
                Type = "string";
                HelpText = "The texture coordinate level name used for storing the generated Lightmap UVs. If this is not set will default to level. If neither name or level is set then output would be level 0.";
                TypeOverride = "";
                DefaultValue = "";

                // Only Visible is read from JSON; a null object or a missing key leaves the row
                // visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            /// <summary>
            /// Goes through the Value setter, so resetting writes an empty name to the parent and
            /// raises the change notice.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            // Deep copy
            public PelretorGenerateLightmapTexCoordSettings.PelretorLightmapTexCoordNameEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares the same Parent
                // and its Value still changes the original settings object.
                return ((PelretorGenerateLightmapTexCoordSettings.PelretorLightmapTexCoordNameEx)this.MemberwiseClone());
            }
        }
    }
}
