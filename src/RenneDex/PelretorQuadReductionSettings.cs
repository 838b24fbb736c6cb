/*
 * Holds twelve quad-reduction options. Each is a stored value plus a UI item object, and together
 * they form one group. The constructor builds every item, links it back to this group, copies the
 * item's default into the stored value and appends it to Items, so Items holds the options in
 * constructor order. Each stored-value setter raises OnPropertyChanged with its own property name.
 * The Visible override works out visibility from VisibleOverride, the group's Name and its items,
 * and ignores any value assigned to it.
 */
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        /// <summary>
        /// The constructor runs the same four steps for each option in turn: create the UI item,
        /// set its Parent to this group, seed the stored property from the item's DefaultValue, and
        /// add the item to Items. The string literal is handed straight to the base constructor.
        /// </summary>
        public PelretorQuadReductionSettings() : base("QuadReductionSettings")
        {
            // The Visible setter below discards the assigned value and only raises a "Visible"
            // change notification. This line therefore stores nothing, and visibility still comes
            // from the getter.
            Visible = true;
            // Parent is set before the item is added to Items, so the item points back to this
            // group by the time it joins the collection.
            ReductionTargetPolygonRatioEnabledUI = new PelretorReductionTargetPolygonRatioEnabledEx();
            ReductionTargetPolygonRatioEnabledUI.Parent = this;
            // Going through the property setter means a "ReductionTargetPolygonRatioEnabled"
            // change notification already fires during construction, before any caller could
            // subscribe from outside.
            ReductionTargetPolygonRatioEnabled = ReductionTargetPolygonRatioEnabledUI.DefaultValue;
            Items.Add(ReductionTargetPolygonRatioEnabledUI);
            ReductionTargetPolygonRatioUI = new PelretorReductionTargetPolygonRatioEx();
            ReductionTargetPolygonRatioUI.Parent = this;
            ReductionTargetPolygonRatio = ReductionTargetPolygonRatioUI.DefaultValue;
            Items.Add(ReductionTargetPolygonRatioUI);
            ReductionTargetPolygonCountEnabledUI = new PelretorReductionTargetPolygonCountEnabledEx();
            ReductionTargetPolygonCountEnabledUI.Parent = this;
            ReductionTargetPolygonCountEnabled = ReductionTargetPolygonCountEnabledUI.DefaultValue;
            Items.Add(ReductionTargetPolygonCountEnabledUI);
            ReductionTargetPolygonCountUI = new PelretorReductionTargetPolygonCountEx();
            ReductionTargetPolygonCountUI.Parent = this;
            ReductionTargetPolygonCount = ReductionTargetPolygonCountUI.DefaultValue;
            Items.Add(ReductionTargetPolygonCountUI);
            ReductionTargetMaxDeviationEnabledUI = new PelretorReductionTargetMaxDeviationEnabledEx();
            ReductionTargetMaxDeviationEnabledUI.Parent = this;
            ReductionTargetMaxDeviationEnabled = ReductionTargetMaxDeviationEnabledUI.DefaultValue;
            Items.Add(ReductionTargetMaxDeviationEnabledUI);
            ReductionTargetMaxDeviationUI = new PelretorReductionTargetMaxDeviationEx();
            ReductionTargetMaxDeviationUI.Parent = this;
            ReductionTargetMaxDeviation = ReductionTargetMaxDeviationUI.DefaultValue;
            Items.Add(ReductionTargetMaxDeviationUI);
            ReductionTargetOnScreenSizeEnabledUI = new PelretorReductionTargetOnScreenSizeEnabledEx();
            ReductionTargetOnScreenSizeEnabledUI.Parent = this;
            ReductionTargetOnScreenSizeEnabled = ReductionTargetOnScreenSizeEnabledUI.DefaultValue;
            Items.Add(ReductionTargetOnScreenSizeEnabledUI);
            ReductionTargetOnScreenSizeUI = new PelretorReductionTargetOnScreenSizeEx();
            ReductionTargetOnScreenSizeUI.Parent = this;
            ReductionTargetOnScreenSize = ReductionTargetOnScreenSizeUI.DefaultValue;
            Items.Add(ReductionTargetOnScreenSizeUI);
            // The stop condition is seeded from its item's default in the same way. Its type is
            // the Pelretor.EStopCondition enum, not a bool or a number.
            ReductionTargetStopConditionUI = new PelretorReductionTargetStopConditionEx();
            ReductionTargetStopConditionUI.Parent = this;
            ReductionTargetStopCondition = ReductionTargetStopConditionUI.DefaultValue;
            Items.Add(ReductionTargetStopConditionUI);
            UseWeldingUI = new PelretorUseWeldingEx();
            UseWeldingUI.Parent = this;
            UseWelding = UseWeldingUI.DefaultValue;
            Items.Add(UseWeldingUI);
            MergeGeometriesUI = new PelretorMergeGeometriesEx();
            MergeGeometriesUI.Parent = this;
            MergeGeometries = MergeGeometriesUI.DefaultValue;
            Items.Add(MergeGeometriesUI);
            // This is the last of the twelve items added, so it sits at the end of Items.
            KeepUnprocessedSceneMeshesUI = new PelretorKeepUnprocessedSceneMeshesEx();
            KeepUnprocessedSceneMeshesUI.Parent = this;
            KeepUnprocessedSceneMeshes = KeepUnprocessedSceneMeshesUI.DefaultValue;
            Items.Add(KeepUnprocessedSceneMeshesUI);
        }
        /// <summary>
        /// Every option follows this pattern: a private backing field, a public property, and a
        /// matching UI item property. Each setter assigns and notifies with no equality check, so
        /// setting the same value again still raises OnPropertyChanged.
        /// </summary>
        private bool _ReductionTargetPolygonRatioEnabled;
        public bool ReductionTargetPolygonRatioEnabled { get { return _ReductionTargetPolygonRatioEnabled; } set { _ReductionTargetPolygonRatioEnabled = value; OnPropertyChanged("ReductionTargetPolygonRatioEnabled"); } }
        public PelretorReductionTargetPolygonRatioEnabledEx ReductionTargetPolygonRatioEnabledUI { get; set; }
        
        private float _ReductionTargetPolygonRatio;
        public float ReductionTargetPolygonRatio { get { return _ReductionTargetPolygonRatio; } set { _ReductionTargetPolygonRatio = value; OnPropertyChanged("ReductionTargetPolygonRatio"); } }
        public PelretorReductionTargetPolygonRatioEx ReductionTargetPolygonRatioUI { get; set; }
        
        private bool _ReductionTargetPolygonCountEnabled;
        public bool ReductionTargetPolygonCountEnabled { get { return _ReductionTargetPolygonCountEnabled; } set { _ReductionTargetPolygonCountEnabled = value; OnPropertyChanged("ReductionTargetPolygonCountEnabled"); } }
        public PelretorReductionTargetPolygonCountEnabledEx ReductionTargetPolygonCountEnabledUI { get; set; }
        
        /// <summary>
        /// The polygon count is stored as an int, while the ratio and max deviation above and below
        /// are floats.
        /// </summary>
        private int _ReductionTargetPolygonCount;
        public int ReductionTargetPolygonCount { get { return _ReductionTargetPolygonCount; } set { _ReductionTargetPolygonCount = value; OnPropertyChanged("ReductionTargetPolygonCount"); } }
        public PelretorReductionTargetPolygonCountEx ReductionTargetPolygonCountUI { get; set; }
        
        private bool _ReductionTargetMaxDeviationEnabled;
        public bool ReductionTargetMaxDeviationEnabled { get { return _ReductionTargetMaxDeviationEnabled; } set { _ReductionTargetMaxDeviationEnabled = value; OnPropertyChanged("ReductionTargetMaxDeviationEnabled"); } }
        public PelretorReductionTargetMaxDeviationEnabledEx ReductionTargetMaxDeviationEnabledUI { get; set; }
        
        private float _ReductionTargetMaxDeviation;
        public float ReductionTargetMaxDeviation { get { return _ReductionTargetMaxDeviation; } set { _ReductionTargetMaxDeviation = value; OnPropertyChanged("ReductionTargetMaxDeviation"); } }
        public PelretorReductionTargetMaxDeviationEx ReductionTargetMaxDeviationUI { get; set; }
        
        private bool _ReductionTargetOnScreenSizeEnabled;
        public bool ReductionTargetOnScreenSizeEnabled { get { return _ReductionTargetOnScreenSizeEnabled; } set { _ReductionTargetOnScreenSizeEnabled = value; OnPropertyChanged("ReductionTargetOnScreenSizeEnabled"); } }
        public PelretorReductionTargetOnScreenSizeEnabledEx ReductionTargetOnScreenSizeEnabledUI { get; set; }
        
        /// <summary>
        /// The on-screen size is stored as an int, like the polygon count.
        /// </summary>
        private int _ReductionTargetOnScreenSize;
        public int ReductionTargetOnScreenSize { get { return _ReductionTargetOnScreenSize; } set { _ReductionTargetOnScreenSize = value; OnPropertyChanged("ReductionTargetOnScreenSize"); } }
        public PelretorReductionTargetOnScreenSizeEx ReductionTargetOnScreenSizeUI { get; set; }
        
        /// <summary>
        /// The stored type is the Pelretor.EStopCondition enum from the Pelretor API, held
        /// directly rather than converted.
        /// </summary>
        private Pelretor.EStopCondition _ReductionTargetStopCondition;
        public Pelretor.EStopCondition ReductionTargetStopCondition { get { return _ReductionTargetStopCondition; } set { _ReductionTargetStopCondition = value; OnPropertyChanged("ReductionTargetStopCondition"); } }
        public PelretorReductionTargetStopConditionEx ReductionTargetStopConditionUI { get; set; }
        
        private bool _UseWelding;
        public bool UseWelding { get { return _UseWelding; } set { _UseWelding = value; OnPropertyChanged("UseWelding"); } }
        public PelretorUseWeldingEx UseWeldingUI { get; set; }
        
        private bool _MergeGeometries;
        public bool MergeGeometries { get { return _MergeGeometries; } set { _MergeGeometries = value; OnPropertyChanged("MergeGeometries"); } }
        public PelretorMergeGeometriesEx MergeGeometriesUI { get; set; }
        
        private bool _KeepUnprocessedSceneMeshes;
        public bool KeepUnprocessedSceneMeshes { get { return _KeepUnprocessedSceneMeshes; } set { _KeepUnprocessedSceneMeshes = value; OnPropertyChanged("KeepUnprocessedSceneMeshes"); } }
        public PelretorKeepUnprocessedSceneMeshesEx KeepUnprocessedSceneMeshesUI { get; set; }
        /// <summary>
        /// The getter is evaluated on each read and the result is never cached, so it follows later
        /// changes to VisibleOverride or to any item's Visible flag.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // VisibleOverride is checked first, so when it is false the group is hidden no
                // matter what its items report. A group whose Name equals "InputMaterialSettings"
                // is also hidden. After that, the items are checked in constructor order and the
                // first visible one makes the group visible. For example, if only
                // KeepUnprocessedSceneMeshesUI is visible, the eleven earlier checks fail and its
                // check returns true. If no item is visible, the final else returns false.
                if(!VisibleOverride)
                    return false;
                else if(this.Name == "InputMaterialSettings")
                    return false;
                else if(ReductionTargetPolygonRatioEnabledUI.Visible)
                    return true;
                else if(ReductionTargetPolygonRatioUI.Visible)
                    return true;
                else if(ReductionTargetPolygonCountEnabledUI.Visible)
                    return true;
                else if(ReductionTargetPolygonCountUI.Visible)
                    return true;
                else if(ReductionTargetMaxDeviationEnabledUI.Visible)
                    return true;
                else if(ReductionTargetMaxDeviationUI.Visible)
                    return true;
                else if(ReductionTargetOnScreenSizeEnabledUI.Visible)
                    return true;
                else if(ReductionTargetOnScreenSizeUI.Visible)
                    return true;
                else if(ReductionTargetStopConditionUI.Visible)
                    return true;
                else if(UseWeldingUI.Visible)
                    return true;
                else if(MergeGeometriesUI.Visible)
                    return true;
                else if(KeepUnprocessedSceneMeshesUI.Visible)
                    return true;
                else
                    return false;
            }
            // The incoming value is never read or stored. Assigning Visible only tells listeners
            // to re-read the getter, which is how a caller forces a refresh after changing
            // VisibleOverride or an item's visibility.
            set
            {
                OnPropertyChanged("Visible");
            }
        }
        /// <summary>
        /// This is the group's own link upward in the tree. Each item's Parent is set to this group
        /// in the constructor, but nothing in the constructor assigns this property, so it stays
        /// null until something outside sets it.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }
    }
}
