/*
 * Defines two editor settings entries nested inside the vertex color caster settings. The DDS
 * compression entry takes its visibility from optional saved JSON and writes only that visibility
 * back. It places itself in a tree view just after the output image file format entry. It also
 * draws a dropdown that starts from the parent's current compression type and stores the choice
 * through Value. The color level entry forwards its integer Value to the parent's OutputColorLevel
 * and carries fixed bounds.
 */
using System;

using Pelretor;
using RenneDex;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        /// <summary>
        /// DDS compression if output format is DDS.
        /// </summary>
        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            public PelretorOutputDDSCompressionTypeEx(dynamic jsonData) : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";
                DefaultValue = EDDSCompressionType.NoCompression;
                // Visibility comes from the JSON only when it has a Visible entry; a null
                // document, or one without that key, leaves the entry visible.
                if(jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = (bool)Convert.ToBoolean(jsonData.Visible);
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

            /// <summary>
            /// MemberwiseClone is shallow, so the copy shares references such as Parent and
            /// TreeView with the original.
            /// </summary>
            public PelretorOutputDDSCompressionTypeEx DeepCopy()
            {
                return (PelretorOutputDDSCompressionTypeEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written; the chosen compression value is not part of this JSON.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic json = new Newtonsoft.Json.Linq.JObject();
                json.Visible = Visible;
                return (Newtonsoft.Json.Linq.JObject)json;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden entries are removed from the parent unless invisible items were
                // requested, so calling this again after Visible turns false takes the entry out
                // of the tree.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild on a parent with no children list adds this entry, so the
                    // containment check below then finds it and skips insertion.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // Keeps the entry right after the image file format entry: if that entry
                        // sits at position 2, this one goes to 3; if it is absent, this one is
                        // appended at the end.
                        int index = treeViewParentItem.children.IndexOf(Parent.OutputImageFileFormatUI);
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
            public override void ShowUI(UnityEngine.Rect rect)
		    {
			    string name = UnityEditor.ObjectNames.NicifyVariableName(Name);
			    // Reads the current choice from the parent rather than from Value, then writes the
			    // picked member back through Value.
			    System.Enum enumValue = Parent.OutputDDSCompressionType;
			    enumValue = UnityEditor.EditorGUI.EnumPopup(rect, new UnityEngine.GUIContent(name, HelpText), enumValue);
			    Value = (EDDSCompressionType)enumValue;
		    }
        }

        /// <summary>
        /// The OutputColorLevel index.
        /// </summary>
        public partial class PelretorOutputColorLevelEx : PelretorSettingsProperty
        {
            public PelretorVertexColorCasterSettings Parent { get; set; }
            /// <summary>
            /// No separate storage: reads and writes go straight to the parent's OutputColorLevel,
            /// so Parent must be set first, and every set raises a change notification named Value,
            /// even when the number is unchanged.
            /// </summary>
            public int Value
		    {
			    get
			    {
				    return Parent.OutputColorLevel;
			    }
			    set
			    {
				    Parent.OutputColorLevel = value;
				    OnPropertyChanged("Value");
			    }
            }
        
		    public int DefaultValue { get; set; }

            public int MinValue { get; set; }

		    public int MaxValue { get; set; }

		    public int DefaultMinValue { get; set; }

		    public int DefaultMaxValue { get; set; }

		    public int TicksFrequencyValue { get; set; }
            public PelretorOutputColorLevelEx() : base("OutputColorLevel")
            {
                Type = "rid";
                HelpText = "The OutputColorLevel index.";
                TypeOverride = "";
                // The index ranges from -1 to 10 in steps of 1, with -1 as both the default and
                // the lower bound.
                DefaultValue = -1;
                MinValue = -1;
                MaxValue = 10;
                DefaultMinValue = -1;
                DefaultMaxValue = 10;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }

    }
}
