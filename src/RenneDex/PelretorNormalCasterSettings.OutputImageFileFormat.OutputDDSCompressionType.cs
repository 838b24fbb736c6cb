/*
 * Describes two normal-caster output settings, the texture file format and the DDS compression
 * type, as tree-view properties. Each constructor sets a type label, help text and default. The
 * format property reads its visibility from optional JSON, writes it back through SaveJson, adds
 * itself to or removes itself from a parent tree item, and draws an enum popup whose choice is
 * stored in Value. The compression property keeps its value on the parent settings object. Once
 * the parent has a format UI, the compression row is visible only when the parent's format is DDS.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorNormalCasterSettings : PelretorSettings
	{
		#region PelretorOutputImageFileFormatEx
		public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
		{
			public PelretorOutputImageFileFormatEx(dynamic jsonData) : base("OutputImageFileFormat")
			{
				Type = "enum";
				HelpText = "File format for output texture.";
				TypeOverride = "";

				DefaultValue = Pelretor.EImageOutputFormat.PNG;

				// A null argument or a missing "Visible" key leaves the row visible, so JSON
				// written by SaveJson loads back with the same visibility.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					this.Visible = System.Convert.ToBoolean(jsonData.Visible);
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

			public PelretorOutputImageFileFormatEx DeepCopy()
			{
				// Shallow copy: reference-typed members such as TreeView are shared with the
				// original.
				return (PelretorOutputImageFileFormatEx)this.MemberwiseClone();
			}

			public JObject SaveJson()
			{
				dynamic returnValue = new JObject();
				returnValue.Visible = Visible;
				return returnValue;
			}

			public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

			public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				this.TreeView = treeView;

				// Hidden rows are detached only when invisible items are not requested. Otherwise
				// the row is attached, and the Contains check stops a second AddChild on later
				// calls.
				if (createInvisibleTreeViewItems == false && this.Visible == false)
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this) == true)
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
					if (treeViewParentItem.children.Contains(this) == false)
					{
						treeViewParentItem.AddChild(this);
					}
				}
			}

			public override void ShowUI(UnityEngine.Rect rect)
			{
                string prettyName = UnityEditor.ObjectNames.NicifyVariableName(this.Name);
                // The popup starts from the parent's current format, so the shown choice follows
                // the parent.
                System.Enum tempValue = this.Parent.OutputImageFileFormat;
                tempValue = UnityEditor.EditorGUI.EnumPopup(rect, new UnityEngine.GUIContent(prettyName, this.HelpText), tempValue);
                this.Value = (Pelretor.EImageOutputFormat)tempValue;
            }
        }
        #endregion PelretorOutputImageFileFormatEx

        #region PelretorOutputDDSCompressionTypeEx
        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
		{
			public PelretorNormalCasterSettings Parent { get; set; }
			public Pelretor.EDDSCompressionType Value
			{
				get
				{
					return Parent.OutputDDSCompressionType;
				}
				// Writes go straight to the parent's field, and the notification is raised even
				// when the value is unchanged.
				set
				{
					var changed = Parent.OutputDDSCompressionType != value;
					Parent.OutputDDSCompressionType = value;
					OnPropertyChanged("Value");
				}
			}
			public Pelretor.EDDSCompressionType DefaultValue { get; set; }

			public override bool Visible
			{
				get
				{
					// With a format UI present, format DDS shows this row and PNG hides it.
					// Without that UI, the stored flag decides.
					if (Parent.OutputImageFileFormatUI != null)
					{
						return Parent.OutputImageFileFormat == Pelretor.EImageOutputFormat.DDS;
					}
					return visible;
				}
				set
				{
					// Assigning only raises the notification; the getter's rules still decide what
					// is returned.
					OnPropertyChanged("Visible");
				}
			}

			public System.Array EnumValues
			{
				get
				{
					return System.Enum.GetValues(typeof(Pelretor.EDDSCompressionType));
				}
			}

			public PelretorOutputDDSCompressionTypeEx() : base("OutputDDSCompressionType")
			{
				Type = "enum";
				HelpText = "DDS compression if output format is DDS.";
				TypeOverride = "";

				DefaultValue = Pelretor.EDDSCompressionType.NoCompression;

				this.Visible = true;
			}
		}
		#endregion PelretorOutputDDSCompressionTypeEx
	}
}
