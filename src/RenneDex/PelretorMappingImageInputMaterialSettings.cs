/*
 * Holds one input material's mapping to an output material index and shows it as an editor slider
 * setting. The outer object stores the int, and the nested property reads and writes it through
 * its Parent link, so the slider, Reset and JSON loading all change the same field. Construction
 * builds the nested property first, seeds the mapping from its DefaultValue, adds it to Items, and
 * only then loads JSON. SaveJson writes the mapping and, when asked, the slider's bounds,
 * visibility and tick spacing. CreateUI attaches both objects to a tree view.
 */
using System.Globalization;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public class PelretorMappingImageInputMaterialSettings : PelretorSettings
	{
		/// <summary>
		/// Hidden when VisibleOverride is false or when Name equals "InputMaterialSettings";
		/// otherwise it follows the nested slider's visibility. Assigning only raises a change
		/// notification.
		/// </summary>
		public override bool Visible 
		{
			get
			{
				if (VisibleOverride == false)
				{
					return false;
				}
        
				if(Name == "InputMaterialSettings")
				{
					return false;
				}

    			if(MaterialMappingUI.Visible)
					return true;
				
    			return false;
			}

			set
			{
				OnPropertyChanged(nameof(Visible));
			}
		}

		public PelretorMappingImageSettings Parent { get; set; }

		/// <summary>
		/// The only stored mapping value. The nested property's Value reads and writes it, so that
		/// property's Parent must be set before Value is used.
		/// </summary>
		public int MaterialMapping
		{
			get { return _MaterialMapping;}
			set
			{
				_MaterialMapping = value;
				OnPropertyChanged(nameof(MaterialMapping));
			}
		}

		public PelretorMaterialMappingEx MaterialMappingUI { get; set; }

		private int _MaterialMapping;

		public PelretorMappingImageInputMaterialSettings(PelretorMappingImageSettings parent) : base("InputMaterialSettings")
		{
			Parent = parent;
			Visible = true;

			MaterialMappingUI = new PelretorMaterialMappingEx();
			MaterialMappingUI.Parent = this;
			MaterialMapping = MaterialMappingUI.DefaultValue;
			Items.Add(MaterialMappingUI);
		}

		public PelretorMappingImageInputMaterialSettings(PelretorMappingImageSettings parent, dynamic jsonData) : base("InputMaterialSettings")
		{
			Parent = parent;
			Visible = true;

			// The nested property gets the "MaterialMappingUI" sub-object only when that key
			// exists; with null it keeps its built-in bounds. The cast means jsonData must be a
			// JObject.
			MaterialMappingUI = new PelretorMaterialMappingEx(jsonData != null && ((JObject)jsonData).GetValue("MaterialMappingUI") != null ? jsonData.MaterialMappingUI : null);
			MaterialMappingUI.Parent = this;
			MaterialMapping = MaterialMappingUI.DefaultValue;
			Items.Add(MaterialMappingUI);

			// Runs after MaterialMapping was seeded with the default of -1, so a rejected value
			// leaves -1 in place, and the warning reports it.
			LoadJson(jsonData);
		}

		/// <summary>
		/// Builds a fresh object, drops the property its constructor made, and puts a memberwise
		/// clone in its place. The clone is re-parented to the copy; otherwise its Value would read
		/// and write this object's mapping.
		/// </summary>
		public PelretorSettings DeepCopy(PelretorMappingImageSettings parent)
		{
			PelretorMappingImageInputMaterialSettings copy = new PelretorMappingImageInputMaterialSettings(parent);

			copy.Items.Clear();

			copy.MaterialMappingUI = MaterialMappingUI.DeepCopy();
			copy.MaterialMappingUI.Parent = copy;
			copy.Items.Add(copy.MaterialMappingUI);
	
			return copy;
		}

		public override JObject SaveJson(bool serializeUIComponents)
		{
			dynamic SaveData = new JObject();
			SaveData.MaterialMapping = MaterialMapping;

			// Bounds and visibility go under the "MaterialMappingUI" key, the same key the JSON
			// constructor looks for.
			if (serializeUIComponents == true)
			{
				SaveData.MaterialMappingUI = MaterialMappingUI.SaveJson();
			}

			return (JObject)SaveData;
		}

		protected void LoadJson(dynamic jsonData)
		{
			if (jsonData == null)
			{
				return;
			}

			// The range check uses DefaultMinValue and DefaultMaxValue (-1 and 10), not the loaded
			// MinValue and MaxValue. For example, 4 is accepted, while 12 logs a warning and keeps
			// the current value.
			if (jsonData.GetValue("MaterialMapping") != null)
			{
				int value = (int)jsonData.MaterialMapping;
				if (value >= MaterialMappingUI.DefaultMinValue &&
					value <= MaterialMappingUI.DefaultMaxValue)
				{
					MaterialMapping = value;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning,
					string.Format("MaterialMapping: Invalid value {0}, using default value {1}",
						value,
						MaterialMapping.ToString(CultureInfo.InvariantCulture)));
				}
			}
		}

		/// <summary>
		/// The property sets Value to its DefaultValue of -1, which writes through to
		/// MaterialMapping.
		/// </summary>
		public override void Reset()
		{
			MaterialMappingUI.Reset();
		}

		public override void SetEditMode(bool isEditEnabled)
		{
			IsEditEnabled = isEditEnabled;
			MaterialMappingUI.IsEditEnabled = isEditEnabled;
		}

		public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
		{
			// The property attaches itself under this item first, so hasChildren below reflects
			// whether the slider was added. If it was skipped as invisible, this item is also
			// removed from its parent.
			MaterialMappingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

			if (hasChildren && (createInvisibleTreeViewItems || Visible))
			{
				// AddChild creates the children list when it is null. The Contains check that
				// follows then finds this item, so it is not added twice.
				if (treeViewParentItem.children == null)
				{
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
    
    	public class PelretorMaterialMappingEx : PelretorSettingsProperty
		{
			public PelretorMappingImageInputMaterialSettings Parent { get; set; }

			/// <summary>
			/// Has no storage of its own. It reads and writes Parent.MaterialMapping, so change
			/// notifications are raised on both objects.
			/// </summary>
			public int Value
			{
				get
				{
					return Parent.MaterialMapping;
				}
				set
				{
					bool isDirty = (Parent.MaterialMapping != value);
					
					Parent.MaterialMapping = value;

					OnPropertyChanged(nameof(Value));
				}
			}

			public int DefaultValue { get; set; }
			public int MinValue { get; set; }
			public int MaxValue { get; set; }
			public int DefaultMinValue { get; set; }
			public int DefaultMaxValue { get; set; }
			public int TicksFrequencyValue { get; set; }

			/// <summary>
			/// Built-in range is -1 to 10, with a default of -1 and a tick spacing of 1.
			/// </summary>
			public PelretorMaterialMappingEx() : base("MaterialMapping")
			{
				Type = "int";
				HelpText = "The material mapping for the input material this setting object corresponds to, meaning what material of the generated LOD the corresponding input material will be baked into. Both InputMaterialCount and OutputMaterialCount need to be set for this mapping to work, and all original materials need to be mapped to an existing output id.";
				TypeOverride = "";

				DefaultValue = -1;
				MinValue = -1;
				MaxValue = 10;
				DefaultMinValue = -1;
				DefaultMaxValue = 10;
				TicksFrequencyValue = 1;
				Visible = true;
			}

            public PelretorMaterialMappingEx(dynamic jsonData) : base("MaterialMapping")
			{
				Type = "int";
				HelpText = "The material mapping for the input material this setting object corresponds to, meaning what material of the generated LOD the corresponding input material will be baked into. Both InputMaterialCount and OutputMaterialCount need to be set for this mapping to work, and all original materials need to be mapped to an existing output id.";
				TypeOverride = "";

				DefaultValue = -1;
				MinValue = -1;
				DefaultMinValue = -1;
				// A loaded MinValue is accepted only if it is not below -1, and a loaded MaxValue
				// only if it is not above 10, so JSON can only narrow the range. For example, a
				// MinValue of 0 is kept, while -5 logs a warning and leaves -1.
				if (jsonData != null && jsonData.GetValue("MinValue") != null)
				{
					int value = (int)jsonData.MinValue;
					if (value >= MinValue)
					{
						MinValue = value;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning,
						"MaterialMapping: Invalid MinValue " + value.ToString(CultureInfo.InvariantCulture)
						+ ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
					}
				}

				MaxValue = 10;
				DefaultMaxValue = 10;
				if (jsonData != null && jsonData.GetValue("MaxValue") != null)
				{
					int value = (int)jsonData.MaxValue;
					if (value <= MaxValue)
					{
						MaxValue = value;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning,
						"MaterialMapping: Invalid MaxValue " + value.ToString(CultureInfo.InvariantCulture)
						+ ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
					}
				}

				// Tick spacing is taken from JSON without a range check.
				if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
				{
					TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
				}
				else
				{
					TicksFrequencyValue = 1;
				}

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

			/// <summary>
			/// MemberwiseClone copies the Parent and TreeView references as they are, so the caller
			/// must assign the new Parent.
			/// </summary>
			public PelretorMaterialMappingEx DeepCopy()
			{
				return (PelretorMaterialMappingEx)this.MemberwiseClone();
			}

			/// <summary>
			/// Writes only the slider's bounds, visibility and tick spacing. The mapping value
			/// itself is saved by the outer object's SaveJson.
			/// </summary>
			public JObject SaveJson()
			{
				dynamic SaveData = new JObject();
				SaveData.Visible = Visible;
				SaveData.MinValue = MinValue;
				SaveData.MaxValue = MaxValue;
				SaveData.TicksFrequencyValue = TicksFrequencyValue;

				return (JObject)SaveData;
			}

			public TreeView TreeView { get; set; }

			public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				if (createInvisibleTreeViewItems || Visible)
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
				else
				{
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
			}

			/// <summary>
			/// IntSlider clamps to MinValue..MaxValue, and the result is assigned on every draw.
			/// For example, a stored -1 drawn with MinValue 0 becomes 0 and raises change
			/// notifications.
			/// </summary>
			public override void ShowUI(Rect rect)
			{
				var label = ObjectNames.NicifyVariableName(Name);

				int oldValue = Parent.MaterialMapping;
				int newValue = EditorGUI.IntSlider(rect, new GUIContent(label, HelpText), oldValue, MinValue, MaxValue);
				Value = newValue;
			}

		}
	}
}
