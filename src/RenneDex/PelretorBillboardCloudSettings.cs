/*
 * Holds one group of billboard cloud settings for the editor's settings tree and raises a change
 * notification for each value it stores. The group's visibility is worked out, not stored. The
 * getter returns false when VisibleOverride is off or when Name equals "InputMaterialSettings".
 * Otherwise it returns true as soon as any one of the thirteen setting items or the foliage group
 * is visible. The constructor creates each item, gives it this group as its parent, copies the
 * item's default into the matching property and appends the item to Items, with the foliage group
 * last.
 */
namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings { public override bool Visible { get { if (!VisibleOverride) return false; if (Name == "InputMaterialSettings") return false; if (BillboardModeUI.Visible) return true; if (BillboardDensityUI.Visible) return true; if (MaxPlaneCountUI.Visible) return true; if (GeometricComplexityUI.Visible) return true; if (FavorVerticalPlanesUI.Visible) return true; if (OpacityCutoffUI.Visible) return true; if (OpacityChannelUI.Visible) return true; if (OpacityChannelComponentUI.Visible) return true; if (TwoSidedUI.Visible) return true; if (UseVisibilityWeightsUI.Visible) return true; if (UpVectorXUI.Visible) return true; if (UpVectorYUI.Visible) return true; if (UpVectorZUI.Visible) return true; if (FoliageSettings != null && FoliageSettings.Visible) return true; return false; } set { OnPropertyChanged("Visible"); } } private Pelretor.EBillboardMode _BillboardMode;     private float _BillboardDensity;     private int _MaxPlaneCount;     private float _GeometricComplexity;     private bool _FavorVerticalPlanes;     private float _OpacityCutoff;     private string _OpacityChannel;     private Pelretor.EColorComponent _OpacityChannelComponent;     private bool _TwoSided;     private bool _UseVisibilityWeights;     private float _UpVectorX;     private float _UpVectorY;     private float _UpVectorZ;
        /// <summary>
        /// Not assigned anywhere in this class, so it stays null unless code outside sets it.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }

        /// <summary>
        /// Set once in the constructor. Unlike the thirteen UI items, the Visible getter checks it
        /// for null before reading its visibility.
        /// </summary>
        public PelretorFoliageSettings FoliageSettings{ get; set; }

        /// <summary>
        /// Each setter stores the value and then raises OnPropertyChanged with the property name as
        /// a literal string. There is no equality check, so assigning the same value still
        /// notifies. Renaming a property means changing its string too. Each value is paired with a
        /// UI item that supplies its default.
        /// </summary>
        public Pelretor.EBillboardMode BillboardMode     {       get { return _BillboardMode; }       set { _BillboardMode = value; OnPropertyChanged("BillboardMode"); }     }     public PelretorBillboardModeEx BillboardModeUI { get; set; }     public float BillboardDensity     {       get { return _BillboardDensity; }       set { _BillboardDensity = value; OnPropertyChanged("BillboardDensity"); }     }     public PelretorBillboardDensityEx BillboardDensityUI { get; set; }     public int MaxPlaneCount     {       get { return _MaxPlaneCount; }       set { _MaxPlaneCount = value; OnPropertyChanged("MaxPlaneCount"); }     }     public PelretorMaxPlaneCountEx MaxPlaneCountUI { get; set; }     public float GeometricComplexity     {       get { return _GeometricComplexity; }       set { _GeometricComplexity = value; OnPropertyChanged("GeometricComplexity"); }     }     public PelretorGeometricComplexityEx GeometricComplexityUI { get; set; }     public bool FavorVerticalPlanes     {       get { return _FavorVerticalPlanes; }       set { _FavorVerticalPlanes = value; OnPropertyChanged("FavorVerticalPlanes"); }     }     public PelretorFavorVerticalPlanesEx FavorVerticalPlanesUI { get; set; }     public float OpacityCutoff     {       get { return _OpacityCutoff; }       set { _OpacityCutoff = value; OnPropertyChanged("OpacityCutoff"); }     }     public PelretorOpacityCutoffEx OpacityCutoffUI { get; set; }     public string OpacityChannel     {       get { return _OpacityChannel; }       set { _OpacityChannel = value; OnPropertyChanged("OpacityChannel"); }     }     public PelretorOpacityChannelEx OpacityChannelUI { get; set; }     public Pelretor.EColorComponent OpacityChannelComponent     {       get { return _OpacityChannelComponent; }       set { _OpacityChannelComponent = value; OnPropertyChanged("OpacityChannelComponent"); }     }     public PelretorOpacityChannelComponentEx OpacityChannelComponentUI { get; set; }     public bool TwoSided     {       get { return _TwoSided; }       set { _TwoSided = value; OnPropertyChanged("TwoSided"); }     }     public PelretorTwoSidedEx TwoSidedUI { get; set; }     public bool UseVisibilityWeights     {       get { return _UseVisibilityWeights; }       set { _UseVisibilityWeights = value; OnPropertyChanged("UseVisibilityWeights"); }     }     public PelretorUseVisibilityWeightsEx UseVisibilityWeightsUI { get; set; }     public float UpVectorX     {       get { return _UpVectorX; }       set { _UpVectorX = value; OnPropertyChanged("UpVectorX"); }     }     public PelretorUpVectorXEx UpVectorXUI { get; set; }     public float UpVectorY     {       get { return _UpVectorY; }       set { _UpVectorY = value; OnPropertyChanged("UpVectorY"); }     }     public PelretorUpVectorYEx UpVectorYUI { get; set; }     public float UpVectorZ     {       get { return _UpVectorZ; }       set { _UpVectorZ = value; OnPropertyChanged("UpVectorZ"); }     }     public PelretorUpVectorZEx UpVectorZUI { get; set; }
        /// <summary>
        /// The base constructor receives "BillboardCloudSettings". The Visible getter compares Name
        /// against "InputMaterialSettings", so only a group carrying that name is hidden
        /// unconditionally.
        /// </summary>
        public PelretorBillboardCloudSettings() : base("BillboardCloudSettings")
        {
            // The Visible setter ignores the assigned value and only raises the "Visible"
            // notification. This line announces the group's visibility, while the actual value
            // still comes from the getter. The getter reads the UI items, and they are created
            // only on the next line.
            Visible = true;
            // The same four steps repeat for each of the thirteen settings: create the item, set
            // Parent, copy DefaultValue through the property setter (which notifies), and add the
            // item to Items. Items therefore holds them in this order, from BillboardMode to
            // UpVectorZ. A new setting needs this step, a property and a check in the Visible
            // getter, or it will not count toward the group's visibility.
            BillboardModeUI = new PelretorBillboardModeEx(); BillboardModeUI.Parent = this; BillboardMode = BillboardModeUI.DefaultValue; Items.Add(BillboardModeUI);             BillboardDensityUI = new PelretorBillboardDensityEx(); BillboardDensityUI.Parent = this; BillboardDensity = BillboardDensityUI.DefaultValue; Items.Add(BillboardDensityUI);             MaxPlaneCountUI = new PelretorMaxPlaneCountEx(); MaxPlaneCountUI.Parent = this; MaxPlaneCount = MaxPlaneCountUI.DefaultValue; Items.Add(MaxPlaneCountUI);             GeometricComplexityUI = new PelretorGeometricComplexityEx(); GeometricComplexityUI.Parent = this; GeometricComplexity = GeometricComplexityUI.DefaultValue; Items.Add(GeometricComplexityUI);             FavorVerticalPlanesUI = new PelretorFavorVerticalPlanesEx(); FavorVerticalPlanesUI.Parent = this; FavorVerticalPlanes = FavorVerticalPlanesUI.DefaultValue; Items.Add(FavorVerticalPlanesUI);             OpacityCutoffUI = new PelretorOpacityCutoffEx(); OpacityCutoffUI.Parent = this; OpacityCutoff = OpacityCutoffUI.DefaultValue; Items.Add(OpacityCutoffUI);             OpacityChannelUI = new PelretorOpacityChannelEx(); OpacityChannelUI.Parent = this; OpacityChannel = OpacityChannelUI.DefaultValue; Items.Add(OpacityChannelUI);             OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx(); OpacityChannelComponentUI.Parent = this; OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue; Items.Add(OpacityChannelComponentUI);             TwoSidedUI = new PelretorTwoSidedEx(); TwoSidedUI.Parent = this; TwoSided = TwoSidedUI.DefaultValue; Items.Add(TwoSidedUI);             UseVisibilityWeightsUI = new PelretorUseVisibilityWeightsEx(); UseVisibilityWeightsUI.Parent = this; UseVisibilityWeights = UseVisibilityWeightsUI.DefaultValue; Items.Add(UseVisibilityWeightsUI);             UpVectorXUI = new PelretorUpVectorXEx(); UpVectorXUI.Parent = this; UpVectorX = UpVectorXUI.DefaultValue; Items.Add(UpVectorXUI);             UpVectorYUI = new PelretorUpVectorYEx(); UpVectorYUI.Parent = this; UpVectorY = UpVectorYUI.DefaultValue; Items.Add(UpVectorYUI);             UpVectorZUI = new PelretorUpVectorZEx(); UpVectorZUI.Parent = this; UpVectorZ = UpVectorZUI.DefaultValue; Items.Add(UpVectorZUI);

            // Passes this group to the foliage settings, giving them a reference back to their
            // owner.
            FoliageSettings = new PelretorFoliageSettings(this);
            // Appended after all thirteen setting items, so the foliage group is the last entry in
            // Items.
            Items.Add(FoliageSettings);
        }
    }
}
