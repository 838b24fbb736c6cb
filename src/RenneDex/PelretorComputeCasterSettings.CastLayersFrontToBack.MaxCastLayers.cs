/*
 * Holds the UI properties of the compute caster settings. Each is a nested class with its help
 * text, type name, defaults and a visibility flag. The front-to-back property reads its visibility
 * from JSON when built, saves only that flag, and adds itself to or removes itself from a tree
 * view before ShowUI draws it. The layer-count property keeps no value of its own and forwards it
 * to the parent settings.
 */
namespace RenneDex
{
	/// <summary>
	/// This class contains data for the UI properties connected to the Unity Compute Caster Settings component.
	/// </summary>
	public partial class PelretorComputeCasterSettings : PelretorSettings
	{
		/// <summary>
		/// The If set, will cast a multi-layer mapping image front-to-back, rather than the default back-to-front.
		/// </summary>
		public partial class PelretorCastLayersFrontToBackEx : PelretorSettingsProperty
		{
	
			public PelretorCastLayersFrontToBackEx(dynamic jsonData) : base("CastLayersFrontToBack")
			{
				Type = "bool";
				HelpText = "If set, will cast a multi-layer mapping image front-to-back, rather than the default back-to-front.";
				TypeOverride = "";
				DefaultValue = false;

				// If jsonData is null or has no Visible entry, the property is visible; otherwise
				// the JSON value is converted to bool.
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

			public PelretorCastLayersFrontToBackEx DeepCopy()
			{
				// MemberwiseClone makes a shallow copy, so the copy shares Parent and TreeView
				// with the original.
				return (PelretorCastLayersFrontToBackEx) this.MemberwiseClone();
			}

			/// <summary>
			/// Only visibility is saved; Value is not written.
			/// </summary>
			public Newtonsoft.Json.Linq.JObject SaveJson()
			{
				dynamic jsonObj = new Newtonsoft.Json.Linq.JObject();
				jsonObj.Visible = Visible;
				return jsonObj;
			}
			
			public UnityEditor.IMGUI.Controls.TreeView TreeView
			{
				get;
				set;
			}


			public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
			{
				TreeView = treeView;

				// A hidden item is removed only when the caller asks not to build invisible rows.
				if (!createInvisibleTreeViewItems && !Visible)
				{
					//remove it if its added
					if (treeViewParentItem.children != null
						&& treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.children.Remove(this);
					}
				}
				else
				{
					// AddChild creates the children list when it is null, so the next Contains
					// check finds this item and it is not added twice.
					if (treeViewParentItem.children == null)
					{
						treeViewParentItem.AddChild (this);
					}

					if (!treeViewParentItem.children.Contains(this))
					{
						treeViewParentItem.AddChild (this);
					}
				}		
			}
			
			public override void ShowUI(UnityEngine.Rect rect)
			{
				var nameString = UnityEditor.ObjectNames.NicifyVariableName(Name);			

				// The toggle starts from the parent's current flag, but its result is stored in
				// this property's own Value.
				var temp = Parent.CastLayersFrontToBack;
		
				// No need to check if something has been changed. The next setter code runs every frame.
				temp = UnityEditor.EditorGUI.Toggle(rect, new UnityEngine.GUIContent(nameString, HelpText), temp);
		
				Value = temp;
			}
		}

		/// <summary>
		/// The Use this to set maximum number of layers to cast. The caster will never cast more layers than what is in the mapping image.
		/// </summary>
		public partial class PelretorMaxCastLayersEx : PelretorSettingsProperty
		{
			public PelretorComputeCasterSettings Parent
			{
				get;
				set;
			}

			public int Value
			{
				// Value reads and writes go straight to Parent, so Parent must be set first. Each
				// set raises a change notification.
				get => Parent.MaxCastLayers;
		        set
		        {
			        Parent.MaxCastLayers = value;

			        OnPropertyChanged(nameof(Value));
		        }
            }

            public int DefaultValue { get; set; }

            public int MinValue { get; set; }

            public int MaxValue { get; set; }

            public int DefaultMinValue { get; set; }

            public int DefaultMaxValue { get; set; }

            public int TicksFrequencyValue { get; set; }

			public PelretorMaxCastLayersEx() : base("MaxCastLayers")
			{
				// The default of 255 equals MaxValue, in a range of 1 to 255 with steps of 1. This
				// constructor takes no JSON, so the property starts visible.
				Type = "uint";
				HelpText = "Use this to set maximum number of layers to cast. The caster will never cast more layers than what is in the mapping image.";
				TypeOverride = "";
				DefaultValue = 255;
				MinValue = 1;
				MaxValue = 255;
				DefaultMinValue = 1;
				DefaultMaxValue = 255;
				TicksFrequencyValue = 1;
				Visible = true;
			}
		}
	}
}
