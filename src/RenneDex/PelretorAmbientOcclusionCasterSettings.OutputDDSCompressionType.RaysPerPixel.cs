/*
 * Defines two setting properties of the ambient-occlusion caster, each given its metadata (type
 * tag, help text, default and, for the ray count, a range and tick step) in its constructor. The
 * DDS compression property takes its visibility from optional JSON data and writes it back in
 * SaveJson. It places itself in an IMGUI tree view right after the output image file format item
 * and draws as an enum popup. The ray count property reads and writes its value through the parent
 * settings object.
 */
namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
			public PelretorOutputDDSCompressionTypeEx(dynamic jsonData) : 
				base("OutputDDSCompressionType")
			{
				Type = "enum";
				HelpText = "DDS compression if output format is DDS.";
				TypeOverride = "";
				DefaultValue = Pelretor.EDDSCompressionType.NoCompression;

				// Visible falls back to true when no JSON is given or it has no "Visible" key;
				// otherwise the stored value is converted to bool.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
				{
					Visible = System.Convert.ToBoolean(jsonData.Visible);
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

			public PelretorOutputDDSCompressionTypeEx DeepCopy()
			{
				// MemberwiseClone copies shallowly, so the copy shares the same Parent and
				// TreeView references.
				return (PelretorOutputDDSCompressionTypeEx)this.MemberwiseClone();
			}

			public Newtonsoft.Json.Linq.JObject SaveJson()
			{
				dynamic jsonData = new Newtonsoft.Json.Linq.JObject();

				// Only the visibility flag is serialized.
				jsonData.Visible = Visible;

				return (Newtonsoft.Json.Linq.JObject)jsonData;
			}

			public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

			public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;
				// Hidden items are removed from the parent if present, unless the caller asks for
				// invisible items to be built too.
				if (createInvisibleTreeViewItems == false && Visible == false)
				{
						if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
						{
								treeViewParentItem.children.Remove(this);
						}
						return;
				}

				if (treeViewParentItem.children == null)
				{
						// AddChild creates the missing children list, so the Contains call below
						// does not meet null and this item is not added twice.
						treeViewParentItem.AddChild(this);
				}

				if (treeViewParentItem.children.Contains(this) == false)
				{
						// Places this item just after the file format item: with that item at
						// index 2, this one goes to index 3. If it is absent (-1), this item is
						// appended.
						var parentItemIndex = treeViewParentItem.children.IndexOf(Parent.OutputImageFileFormatUI);

						if (treeViewParentItem.children.Count < parentItemIndex || parentItemIndex == -1)
						{
								treeViewParentItem.AddChild(this);
						}
						else
						{
								treeViewParentItem.children.Insert(parentItemIndex + 1, this);
						}
				}
			}

			public override void ShowUI(UnityEngine.Rect rect)
			{
				string label = UnityEditor.ObjectNames.NicifyVariableName(Name);

				// The popup starts from the parent's current compression type, and the chosen
				// entry is written to Value on every draw.
				System.Enum value = Parent.OutputDDSCompressionType;
				value = UnityEditor.EditorGUI.EnumPopup(rect, new UnityEngine.GUIContent(label, this.HelpText), value);
				Value = (Pelretor.EDDSCompressionType)value;
			}
		}

		public partial class PelretorRaysPerPixelEx : PelretorSettingsProperty
		{
			public PelretorAmbientOcclusionCasterSettings Parent { get; set; }
			public int Value
			{
				get
				{
					return Parent.RaysPerPixel;
				}
				set
				{
					// The value lives only on the parent, and the change event is raised on every
					// set, even when the value is unchanged.
					Parent.RaysPerPixel = value;
					OnPropertyChanged("Value");
				}
			}
			public int DefaultValue { get; set; }
			public int MinValue { get; set; }
			public int MaxValue { get; set; }
			public int DefaultMinValue { get; set; }
			public int DefaultMaxValue { get; set; }
			public int TicksFrequencyValue { get; set; }

			public PelretorRaysPerPixelEx() : 
				base("RaysPerPixel")
			{
				Type = "uint";
				HelpText = "This determines how many rays are traced per pixel (or subpixel) to evaluate the occlusion.";
				TypeOverride = "";
				DefaultValue = 64;
				// Range 0 to 256 in steps of 1, with a default of 64 rays.
				MinValue = 0;
				MaxValue = 256;
				DefaultMinValue = 0;
				DefaultMaxValue = 256;
				TicksFrequencyValue = 1;
				Visible = true;
			}
		}
    }
}
