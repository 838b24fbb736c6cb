/*
 * Holds one flipbook settings group as a set of private fields, each exposed through a property
 * whose setter stores the value and raises a change notification. Each value is paired with a UI
 * entry object. The constructor creates every entry, points it back at this group, copies the
 * entry's DefaultValue into the matching setting, and adds the entry to Items in a fixed order.
 * The Visible getter does not store anything; it is computed from the override flag, the group
 * name and the entries' own Visible flags. The Visible setter only raises a notification.
 */
namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        // --------- MEMBERS
		int _NumberOfViews;
		/// <summary>
		/// The view direction is kept as three separate components, each with its own property,
		/// notification and UI entry; it is stored as given, with no normalization here.
		/// </summary>
		float _ViewDirectionX;
		float _ViewDirectionY;
		float _ViewDirectionZ;
		/// <summary>
		/// The up vector components are stored as given, with no normalization and no check against
		/// the view direction.
		/// </summary>
		float _UpVectorX;
		float _UpVectorY;
		float _UpVectorZ;
		int _NumberOfColumns;
		int _NumberOfRows;
		bool _FlipRowColumnOrder;
		bool _OutputEachViewSeparately;
		/// <summary>
		/// Kept as a plain int with no range check here, so any value assigned through the property
		/// is stored unchanged.
		/// </summary>
		int _OverrideFlipbookTextureWidth;
		bool _PivotAroundOrigin;
       
        // --------- PROPERTIES

        public override bool Visible
        {
            // The two early checks run before the entries are consulted, so a false
            // VisibleOverride hides the group even when every entry is visible.
            get
            {
                if (!VisibleOverride)
                    return false;
                if (Name == "InputMaterialSettings")
                    return false;

				// Returns on the first visible entry, so the order of these checks does not affect
				// the result. A new setting needs its own line here, or its entry's visibility
				// will not keep the group shown.
				if (NumberOfViewsUI.Visible == true) { return true; } 
				if (ViewDirectionXUI.Visible == true) { return true; } 
				if (ViewDirectionYUI.Visible == true) { return true; } 
				if (ViewDirectionZUI.Visible == true) { return true; } 
				if (UpVectorXUI.Visible == true) { return true; } 
				if (UpVectorYUI.Visible == true) { return true; } 
				if (UpVectorZUI.Visible == true) { return true; } 
				if (NumberOfColumnsUI.Visible == true) { return true; } 
				if (NumberOfRowsUI.Visible == true) { return true; } 
				if (FlipRowColumnOrderUI.Visible == true) { return true; } 
				if (OutputEachViewSeparatelyUI.Visible == true) { return true; } 
				if (OverrideFlipbookTextureWidthUI.Visible == true) { return true; } 
				if (PivotAroundOriginUI.Visible == true) { return true; } 

                return false;
            }
            // The assigned value is discarded. For example, assigning false still leaves the
            // getter returning true while VisibleOverride is true and any entry is visible. The
            // notification exists so that bound views re-read the computed getter.
            set
            {
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Neither this file nor the constructor assigns Parent, so it stays null until set from
        /// outside.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }

        public int NumberOfViews
        {
            get
            {
                return _NumberOfViews;
            }
            // The notification fires on every assignment, even when the value is unchanged. Zero
            // or negative counts are not rejected here.
            set
            {
                _NumberOfViews = value;
                OnPropertyChanged("NumberOfViews");
            }
        }

        /// <summary>
        /// The entry's Visible feeds the group's Visible, and its DefaultValue seeds NumberOfViews
        /// in the constructor. Assigning a new entry here later does not replace the instance
        /// already added to Items.
        /// </summary>
        public PelretorNumberOfViewsEx NumberOfViewsUI { get; set; }

        public float ViewDirectionX
        {
            get
            {
                return _ViewDirectionX;
            }
            set
            {
                _ViewDirectionX = value;
                OnPropertyChanged("ViewDirectionX");
            }
        }

        public PelretorViewDirectionXEx ViewDirectionXUI { get; set; }

        public float ViewDirectionY
        {
            get
            {
                return _ViewDirectionY;
            }
            set
            {
                _ViewDirectionY = value;
                OnPropertyChanged("ViewDirectionY");
            }
        }

        public PelretorViewDirectionYEx ViewDirectionYUI { get; set; }

        public float ViewDirectionZ
        {
            get
            {
                return _ViewDirectionZ;
            }
            set
            {
                _ViewDirectionZ = value;
                OnPropertyChanged("ViewDirectionZ");
            }
        }

        public PelretorViewDirectionZEx ViewDirectionZUI { get; set; }

        public float UpVectorX
        {
            get
            {
                return _UpVectorX;
            }
            set
            {
                _UpVectorX = value;
                OnPropertyChanged("UpVectorX");
            }
        }

        public PelretorUpVectorXEx UpVectorXUI { get; set; }

        public float UpVectorY
        {
            get
            {
                return _UpVectorY;
            }
            set
            {
                _UpVectorY = value;
                OnPropertyChanged("UpVectorY");
            }
        }

        public PelretorUpVectorYEx UpVectorYUI { get; set; }

        public float UpVectorZ
        {
            get
            {
                return _UpVectorZ;
            }
            set
            {
                _UpVectorZ = value;
                OnPropertyChanged("UpVectorZ");
            }
        }

        public PelretorUpVectorZEx UpVectorZUI { get; set; }

        /// <summary>
        /// Columns and rows are stored independently of NumberOfViews. Nothing here makes columns
        /// times rows match the view count; for example, 16 views with 4 columns and 3 rows is
        /// accepted as is.
        /// </summary>
        public int NumberOfColumns
        {
            get
            {
                return _NumberOfColumns;
            }
            set
            {
                _NumberOfColumns = value;
                OnPropertyChanged("NumberOfColumns");
            }
        }

        public PelretorNumberOfColumnsEx NumberOfColumnsUI { get; set; }

        public int NumberOfRows
        {
            get
            {
                return _NumberOfRows;
            }
            set
            {
                _NumberOfRows = value;
                OnPropertyChanged("NumberOfRows");
            }
        }

        public PelretorNumberOfRowsEx NumberOfRowsUI { get; set; }

        /// <summary>
        /// Stored as a flag only; this class does not apply it to the row and column values.
        /// </summary>
        public bool FlipRowColumnOrder
        {
            get
            {
                return _FlipRowColumnOrder;
            }
            set
            {
                _FlipRowColumnOrder = value;
                OnPropertyChanged("FlipRowColumnOrder");
            }
        }

        public PelretorFlipRowColumnOrderEx FlipRowColumnOrderUI { get; set; }

        public bool OutputEachViewSeparately
        {
            get
            {
                return _OutputEachViewSeparately;
            }
            set
            {
                _OutputEachViewSeparately = value;
                OnPropertyChanged("OutputEachViewSeparately");
            }
        }

        public PelretorOutputEachViewSeparatelyEx OutputEachViewSeparatelyUI { get; set; }

        /// <summary>
        /// As with the other setters, there is no range check, so zero or negative widths pass
        /// through unchanged.
        /// </summary>
        public int OverrideFlipbookTextureWidth
        {
            get
            {
                return _OverrideFlipbookTextureWidth;
            }
            set
            {
                _OverrideFlipbookTextureWidth = value;
                OnPropertyChanged("OverrideFlipbookTextureWidth");
            }
        }

        public PelretorOverrideFlipbookTextureWidthEx OverrideFlipbookTextureWidthUI { get; set; }

        public bool PivotAroundOrigin
        {
            get
            {
                return _PivotAroundOrigin;
            }
            set
            {
                _PivotAroundOrigin = value;
                OnPropertyChanged("PivotAroundOrigin");
            }
        }

        public PelretorPivotAroundOriginEx PivotAroundOriginUI { get; set; }

        // --------- INIT
        public PelretorFlipbookSettings() : base("FlipbookSettings")
        {
            // This only raises the Visible notification, because the setter stores nothing. It
            // runs before any UI entry exists.
            Visible = true;

			// Every entry follows the same four steps: create it, set its Parent to this group,
			// assign its DefaultValue through the setting property (so each default also raises a
			// change notification), and append it to Items. The order of these blocks sets the
			// order of Items.
			NumberOfViewsUI = new PelretorNumberOfViewsEx();
			NumberOfViewsUI.Parent = this;
			NumberOfViews = NumberOfViewsUI.DefaultValue;
			Items.Add(NumberOfViewsUI);
			ViewDirectionXUI = new PelretorViewDirectionXEx();
			ViewDirectionXUI.Parent = this;
			ViewDirectionX = ViewDirectionXUI.DefaultValue;
			Items.Add(ViewDirectionXUI);
			ViewDirectionYUI = new PelretorViewDirectionYEx();
			ViewDirectionYUI.Parent = this;
			ViewDirectionY = ViewDirectionYUI.DefaultValue;
			Items.Add(ViewDirectionYUI);
			ViewDirectionZUI = new PelretorViewDirectionZEx();
			ViewDirectionZUI.Parent = this;
			ViewDirectionZ = ViewDirectionZUI.DefaultValue;
			Items.Add(ViewDirectionZUI);
			UpVectorXUI = new PelretorUpVectorXEx();
			UpVectorXUI.Parent = this;
			UpVectorX = UpVectorXUI.DefaultValue;
			Items.Add(UpVectorXUI);
			UpVectorYUI = new PelretorUpVectorYEx();
			UpVectorYUI.Parent = this;
			UpVectorY = UpVectorYUI.DefaultValue;
			Items.Add(UpVectorYUI);
			UpVectorZUI = new PelretorUpVectorZEx();
			UpVectorZUI.Parent = this;
			UpVectorZ = UpVectorZUI.DefaultValue;
			Items.Add(UpVectorZUI);
			NumberOfColumnsUI = new PelretorNumberOfColumnsEx();
			NumberOfColumnsUI.Parent = this;
			NumberOfColumns = NumberOfColumnsUI.DefaultValue;
			Items.Add(NumberOfColumnsUI);
			NumberOfRowsUI = new PelretorNumberOfRowsEx();
			NumberOfRowsUI.Parent = this;
			NumberOfRows = NumberOfRowsUI.DefaultValue;
			Items.Add(NumberOfRowsUI);
			FlipRowColumnOrderUI = new PelretorFlipRowColumnOrderEx();
			FlipRowColumnOrderUI.Parent = this;
			FlipRowColumnOrder = FlipRowColumnOrderUI.DefaultValue;
			Items.Add(FlipRowColumnOrderUI);
			OutputEachViewSeparatelyUI = new PelretorOutputEachViewSeparatelyEx();
			OutputEachViewSeparatelyUI.Parent = this;
			OutputEachViewSeparately = OutputEachViewSeparatelyUI.DefaultValue;
			Items.Add(OutputEachViewSeparatelyUI);
			OverrideFlipbookTextureWidthUI = new PelretorOverrideFlipbookTextureWidthEx();
			OverrideFlipbookTextureWidthUI.Parent = this;
			OverrideFlipbookTextureWidth = OverrideFlipbookTextureWidthUI.DefaultValue;
			Items.Add(OverrideFlipbookTextureWidthUI);
			PivotAroundOriginUI = new PelretorPivotAroundOriginEx();
			PivotAroundOriginUI.Parent = this;
			PivotAroundOrigin = PivotAroundOriginUI.DefaultValue;
			// This is the last entry. Adding a setting means adding a field, a value property, a
			// UI property, a block in this constructor, and a line in the Visible getter.
			Items.Add(PivotAroundOriginUI);
        }
    }
}
