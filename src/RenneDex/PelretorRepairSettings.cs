/*
 * Holds nine repair option values, each backed by a private field and paired with a UI item object
 * of its own type. Every value setter stores the new value and then raises a property-changed
 * notification under that property's name. The constructor creates each UI item, points it back at
 * this group, seeds the value from the item's DefaultValue and appends the item to Items. Whether
 * the group shows is derived from the visibility of those nine items.
 */
using System.ComponentModel;


namespace RenneDex
{
	public partial class PelretorRepairSettings : PelretorSettings
	{
		/// <summary>
		/// Backing fields are written only through the matching property setters, so every change
		/// reaches listeners as a notification.
		/// </summary>
		private bool _UseTJunctionRemover;
		private float _TJuncDist;
		private bool _UseWelding;
		private bool _WeldOnlyBorderVertices;
		private bool _WeldOnlyWithinMaterial;
		private bool _WeldOnlyWithinSceneNode;
		private bool _WeldOnlyBetweenSceneNodes;
		private float _WeldDist;
		private int _ProgressivePasses;

		/// <summary>
		/// Visibility is computed on every read, not stored.
		/// </summary>
		public override bool Visible
		{
			get
			{
				// VisibleOverride and the "InputMaterialSettings" name both hide the group no
				// matter what the items report.
				if (!VisibleOverride)
					return false;
				if (Name == "InputMaterialSettings")
					return false;
				// The group shows if any one of the nine UI items is visible; for example, with
				// only WeldDistUI visible the getter returns true at the WeldDist check. With none
				// visible it falls through to false.
				if (UseTJunctionRemoverUI.Visible)
					return true;
				if (TJuncDistUI.Visible)
					return true;
				if (UseWeldingUI.Visible)
					return true;
				if (WeldOnlyBorderVerticesUI.Visible)
					return true;
				if (WeldOnlyWithinMaterialUI.Visible)
					return true;
				if (WeldOnlyWithinSceneNodeUI.Visible)
					return true;
				if (WeldOnlyBetweenSceneNodesUI.Visible)
					return true;
				if (WeldDistUI.Visible)
					return true;
				if (ProgressivePassesUI.Visible)
					return true;
				return false;
			}
			set
			{
				// The assigned value is not kept, so a write only prompts listeners to read the
				// getter again.
				OnPropertyChanged("Visible");
			}
		}

		public PelretorTreeViewItem Parent { get; set; }

		/// <summary>
		/// Each value property follows the same pattern: store, then notify with a string that must
		/// equal the property name for bindings to match it.
		/// </summary>
		public bool UseTJunctionRemover
		{
			get
			{
				return _UseTJunctionRemover;
			}
			set
			{
				_UseTJunctionRemover = value;
				OnPropertyChanged("UseTJunctionRemover");
			}
		}
		/// <summary>
		/// The UI item supplies the default for UseTJunctionRemover and is linked back to this
		/// group through its Parent.
		/// </summary>
		public PelretorUseTJunctionRemoverEx UseTJunctionRemoverUI { get; set; }

		public float TJuncDist
		{
			get
			{
				return _TJuncDist;
			}
			set
			{
				_TJuncDist = value;
				OnPropertyChanged("TJuncDist");
			}
		}
		public PelretorTJuncDistEx TJuncDistUI { get; set; }

		public bool UseWelding
		{
			get
			{
				return _UseWelding;
			}
			set
			{
				_UseWelding = value;
				OnPropertyChanged("UseWelding");
			}
		}
		public PelretorUseWeldingEx UseWeldingUI { get; set; }

		public bool WeldOnlyBorderVertices
		{
			get
			{
				return _WeldOnlyBorderVertices;
			}
			set
			{
				_WeldOnlyBorderVertices = value;
				OnPropertyChanged("WeldOnlyBorderVertices");
			}
		}
		public PelretorWeldOnlyBorderVerticesEx WeldOnlyBorderVerticesUI { get; set; }

		public bool WeldOnlyWithinMaterial
		{
			get
			{
				return _WeldOnlyWithinMaterial;
			}
			set
			{
				_WeldOnlyWithinMaterial = value;
				OnPropertyChanged("WeldOnlyWithinMaterial");
			}
		}
		public PelretorWeldOnlyWithinMaterialEx WeldOnlyWithinMaterialUI { get; set; }

		public bool WeldOnlyWithinSceneNode
		{
			get
			{
				return _WeldOnlyWithinSceneNode;
			}
			set
			{
				_WeldOnlyWithinSceneNode = value;
				OnPropertyChanged("WeldOnlyWithinSceneNode");
			}
		}
		public PelretorWeldOnlyWithinSceneNodeEx WeldOnlyWithinSceneNodeUI { get; set; }

		public bool WeldOnlyBetweenSceneNodes
		{
			get
			{
				return _WeldOnlyBetweenSceneNodes;
			}
			set
			{
				_WeldOnlyBetweenSceneNodes = value;
				OnPropertyChanged("WeldOnlyBetweenSceneNodes");
			}
		}
		public PelretorWeldOnlyBetweenSceneNodesEx WeldOnlyBetweenSceneNodesUI { get; set; }

		public float WeldDist
		{
			get
			{
				return _WeldDist;
			}
			set
			{
				_WeldDist = value;
				OnPropertyChanged("WeldDist");
			}
		}
		public PelretorWeldDistEx WeldDistUI { get; set; }

		/// <summary>
		/// Unlike the two distance values, the pass count is an integer.
		/// </summary>
		public int ProgressivePasses
		{
			get
			{
				return _ProgressivePasses;
			}
			set
			{
				_ProgressivePasses = value;
				OnPropertyChanged("ProgressivePasses");
			}
		}
		public PelretorProgressivePassesEx ProgressivePassesUI { get; set; }

		/// <summary>
		/// The group is registered with the base under the name "RepairSettings".
		/// </summary>
		public PelretorRepairSettings()
			: base("RepairSettings")
		{
			// Because the Visible setter discards its value, this line only raises a "Visible"
			// notification, before any item exists.
			Visible = true;

			// Each block runs in the same order: create the item, set its Parent, copy its
			// DefaultValue into the property (raising that property's notification), then add it
			// to Items.
			UseTJunctionRemoverUI = new PelretorUseTJunctionRemoverEx();
			UseTJunctionRemoverUI.Parent = this;
			// Seeding goes through the property rather than the field, so listeners see the
			// initial default.
			UseTJunctionRemover = UseTJunctionRemoverUI.DefaultValue;
			Items.Add(UseTJunctionRemoverUI);

			TJuncDistUI = new PelretorTJuncDistEx();
			TJuncDistUI.Parent = this;
			TJuncDist = TJuncDistUI.DefaultValue;
			Items.Add(TJuncDistUI);

			UseWeldingUI = new PelretorUseWeldingEx();
			UseWeldingUI.Parent = this;
			UseWelding = UseWeldingUI.DefaultValue;
			Items.Add(UseWeldingUI);

			WeldOnlyBorderVerticesUI = new PelretorWeldOnlyBorderVerticesEx();
			WeldOnlyBorderVerticesUI.Parent = this;
			WeldOnlyBorderVertices = WeldOnlyBorderVerticesUI.DefaultValue;
			Items.Add(WeldOnlyBorderVerticesUI);

			WeldOnlyWithinMaterialUI = new PelretorWeldOnlyWithinMaterialEx();
			WeldOnlyWithinMaterialUI.Parent = this;
			WeldOnlyWithinMaterial = WeldOnlyWithinMaterialUI.DefaultValue;
			Items.Add(WeldOnlyWithinMaterialUI);

			WeldOnlyWithinSceneNodeUI = new PelretorWeldOnlyWithinSceneNodeEx();
			WeldOnlyWithinSceneNodeUI.Parent = this;
			WeldOnlyWithinSceneNode = WeldOnlyWithinSceneNodeUI.DefaultValue;
			Items.Add(WeldOnlyWithinSceneNodeUI);

			WeldOnlyBetweenSceneNodesUI = new PelretorWeldOnlyBetweenSceneNodesEx();
			WeldOnlyBetweenSceneNodesUI.Parent = this;
			WeldOnlyBetweenSceneNodes = WeldOnlyBetweenSceneNodesUI.DefaultValue;
			Items.Add(WeldOnlyBetweenSceneNodesUI);

			WeldDistUI = new PelretorWeldDistEx();
			WeldDistUI.Parent = this;
			WeldDist = WeldDistUI.DefaultValue;
			Items.Add(WeldDistUI);

			ProgressivePassesUI = new PelretorProgressivePassesEx();
			ProgressivePassesUI.Parent = this;
			ProgressivePasses = ProgressivePassesUI.DefaultValue;
			// Items are appended in the same order as the Visible getter checks them.
			Items.Add(ProgressivePassesUI);
		}
	}
}
