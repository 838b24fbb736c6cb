/*
 * Holds the vertex colour casting options as thirteen notifying properties and shows each one as a
 * child item in a settings tree. Every option has a private backing field, a property whose setter
 * stores the value and raises OnPropertyChanged with its own name, and a companion UI object of a
 * nested type. The constructor builds each UI object, points its Parent back at this instance,
 * copies its DefaultValue into the matching property and appends it to Items. Visibility is not
 * stored: the Visible getter works it out from an override flag, the Name and the visibility of
 * the thirteen UI objects.
 */
namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Backing fields, written only through the property setters below, so each change raises a
        /// notification, including the constructor's defaults.
        /// </summary>
        private string _MaterialChannel;
        private string _OpacityChannel;
        private Pelretor.EColorComponent _OpacityChannelComponent;
        private Pelretor.EDitherPatterns _DitherType;
        private Pelretor.EAtlasFillMode _FillMode;
        private int _Dilation;
        private bool _UseMultisampling;
        private Pelretor.EPixelFormat _OutputPixelFormat;
        private Pelretor.EImageOutputFormat _OutputImageFileFormat;
        private Pelretor.EDDSCompressionType _OutputDDSCompressionType;
        private int _OutputColorLevel;
        private string _OutputColorName;
        private float _ColorSpaceEdgeThreshold;






        #region Visible
        /// <summary>
        /// The group is visible if any of the thirteen child UI items is visible, unless the
        /// override flag is false or the Name is InputMaterialSettings; either of those hides the
        /// group outright. Each check dereferences a UI property, so all of them must be non-null
        /// before this getter runs.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // The two hide rules come first so they win over any visible child. For example,
                // with VisibleOverride true, a different Name and only DilationUI visible, the
                // checks fall through to the Dilation line and return true.
                if (VisibleOverride == false) return false;
                if (Name == "InputMaterialSettings") return false;
                if (MaterialChannelUI.Visible == true) return true;
                if (OpacityChannelUI.Visible == true) return true;
                if (OpacityChannelComponentUI.Visible == true) return true;
                if (DitherTypeUI.Visible == true) return true;
                if (FillModeUI.Visible == true) return true;
                if (DilationUI.Visible == true) return true;
                if (UseMultisamplingUI.Visible == true) return true;
                if (OutputPixelFormatUI.Visible == true) return true;
                if (OutputImageFileFormatUI.Visible == true) return true;
                if (OutputDDSCompressionTypeUI.Visible == true) return true;
                if (OutputColorLevelUI.Visible == true) return true;
                if (OutputColorNameUI.Visible == true) return true;
                if (ColorSpaceEdgeThresholdUI.Visible == true) return true;
                // Reached only when no child is visible, so a group whose options are all hidden
                // is itself hidden.
                return false;
            }
            // The assigned value is not stored. Assigning Visible only raises a change
            // notification, and reading it back always gives the getter's derived result.
            set
            {
                OnPropertyChanged("Visible");
            }
        }
        /// <summary>
        /// Containing tree item for this group; the constructor does not set it, unlike the Parent
        /// of each child UI item.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }
        #endregion

        #region MaterialChannel
        /// <summary>
        /// Each option property follows the same pattern: the setter writes the field and then
        /// notifies, with no equality check, so assigning an unchanged value still raises
        /// OnPropertyChanged. Null or empty strings are stored as given.
        /// </summary>
        public string MaterialChannel
        {
            get
            {
                return _MaterialChannel;
            }
            set
            {
                _MaterialChannel = value;
                // The notification names the property with a literal string, so renaming the
                // property needs the same change here.
                OnPropertyChanged("MaterialChannel");
            }
        }
        /// <summary>
        /// UI companion for MaterialChannel; the constructor creates it and takes the property's
        /// starting value from its DefaultValue.
        /// </summary>
        public PelretorVertexColorCasterSettings.PelretorMaterialChannelEx MaterialChannelUI { get; set; }
        #endregion
        #region OpacityChannel
        public string OpacityChannel
        {
            get
            {
                return _OpacityChannel;
            }
            set
            {
                _OpacityChannel = value;
                OnPropertyChanged("OpacityChannel");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorOpacityChannelEx OpacityChannelUI { get; set; }
        #endregion
        #region OpacityChannelComponent
        public Pelretor.EColorComponent OpacityChannelComponent
        {
            get
            {
                return _OpacityChannelComponent;
            }
            set
            {
                _OpacityChannelComponent = value;
                OnPropertyChanged("OpacityChannelComponent");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorOpacityChannelComponentEx OpacityChannelComponentUI { get; set; }
        #endregion
        #region DitherType
        public Pelretor.EDitherPatterns DitherType
        {
            get
            {
                return _DitherType;
            }
            set
            {
                _DitherType = value;
                OnPropertyChanged("DitherType");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorDitherTypeEx DitherTypeUI { get; set; }
        #endregion
        #region FillMode
        public Pelretor.EAtlasFillMode FillMode
        {
            get
            {
                return _FillMode;
            }
            set
            {
                _FillMode = value;
                OnPropertyChanged("FillMode");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorFillModeEx FillModeUI { get; set; }
        #endregion
        #region Dilation
        /// <summary>
        /// Any int is accepted, including zero and negatives; this setter enforces no range.
        /// </summary>
        public int Dilation
        {
            get
            {
                return _Dilation;
            }
            set
            {
                _Dilation = value;
                OnPropertyChanged("Dilation");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorDilationEx DilationUI { get; set; }
        #endregion
        #region UseMultisampling
        public bool UseMultisampling
        {
            get
            {
                return _UseMultisampling;
            }
            set
            {
                _UseMultisampling = value;
                OnPropertyChanged("UseMultisampling");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorUseMultisamplingEx UseMultisamplingUI { get; set; }
        #endregion

        #region OutputMaterialProps
        #region OutputPixelFormat
        /// <summary>
        /// The six properties from here through ColorSpaceEdgeThreshold form the output group and
        /// are appended to Items after the seven input options.
        /// </summary>
        public Pelretor.EPixelFormat OutputPixelFormat
        {
            get
            {
                return _OutputPixelFormat;
            }
            set
            {
                _OutputPixelFormat = value;
                OnPropertyChanged("OutputPixelFormat");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorOutputPixelFormatEx OutputPixelFormatUI { get; set; }
        #endregion
        #region OutputImageFileFormat
        public Pelretor.EImageOutputFormat OutputImageFileFormat
        {
            get
            {
                return _OutputImageFileFormat;
            }
            set
            {
                _OutputImageFileFormat = value;
                OnPropertyChanged("OutputImageFileFormat");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorOutputImageFileFormatEx OutputImageFileFormatUI { get; set; }
        #endregion
        #region OutputDDSCompressionType
        public Pelretor.EDDSCompressionType OutputDDSCompressionType
        {
            get
            {
                return _OutputDDSCompressionType;
            }
            set
            {
                _OutputDDSCompressionType = value;
                OnPropertyChanged("OutputDDSCompressionType");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorOutputDDSCompressionTypeEx OutputDDSCompressionTypeUI { get; set; }
        #endregion
        #region OutputColorLevel
        /// <summary>
        /// No range check here; any int, including zero or a negative number, is stored and
        /// notified as given.
        /// </summary>
        public int OutputColorLevel
        {
            get
            {
                return _OutputColorLevel;
            }
            set
            {
                _OutputColorLevel = value;
                OnPropertyChanged("OutputColorLevel");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorOutputColorLevelEx OutputColorLevelUI { get; set; }
        #endregion
        #region OutputColorName
        /// <summary>
        /// Null or empty strings are stored as given; the setter does not check them.
        /// </summary>
        public string OutputColorName
        {
            get
            {
                return _OutputColorName;
            }
            set
            {
                _OutputColorName = value;
                OnPropertyChanged("OutputColorName");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorOutputColorNameEx OutputColorNameUI { get; set; }
        #endregion
        #region ColorSpaceEdgeThreshold
        /// <summary>
        /// Any float is stored, including NaN or negative values, because the setter does no
        /// validation.
        /// </summary>
        public float ColorSpaceEdgeThreshold
        {
            get
            {
                return _ColorSpaceEdgeThreshold;
            }
            set
            {
                _ColorSpaceEdgeThreshold = value;
                OnPropertyChanged("ColorSpaceEdgeThreshold");
            }
        }
        public PelretorVertexColorCasterSettings.PelretorColorSpaceEdgeThresholdEx ColorSpaceEdgeThresholdUI { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Passes the group's name to the base constructor, then builds the thirteen children in a
        /// fixed order, which is also their order in Items.
        /// </summary>
        public PelretorVertexColorCasterSettings() : base("VertexColorCasterSettings")
        {
            // Runs before any UI object exists. This works because the setter only notifies and
            // does not read the UI properties that the getter needs.
            this.Visible = true;
            // Each option takes four steps in this order: create the UI object, set its Parent to
            // this group, copy its DefaultValue through the property setter (which raises a
            // notification), and add it to Items.
            this.MaterialChannelUI = new PelretorVertexColorCasterSettings.PelretorMaterialChannelEx();
            this.MaterialChannelUI.Parent = this;
            // The property starts from the UI item's default rather than the field's zero value,
            // so a new group begins with the UI defaults for all thirteen options.
            this.MaterialChannel = this.MaterialChannelUI.DefaultValue;
            this.Items.Add(this.MaterialChannelUI);
            this.OpacityChannelUI = new PelretorVertexColorCasterSettings.PelretorOpacityChannelEx();
            this.OpacityChannelUI.Parent = this;
            this.OpacityChannel = this.OpacityChannelUI.DefaultValue;
            this.Items.Add(this.OpacityChannelUI);
            this.OpacityChannelComponentUI = new PelretorVertexColorCasterSettings.PelretorOpacityChannelComponentEx();
            this.OpacityChannelComponentUI.Parent = this;
            this.OpacityChannelComponent = this.OpacityChannelComponentUI.DefaultValue;
            this.Items.Add(this.OpacityChannelComponentUI);
            this.DitherTypeUI = new PelretorVertexColorCasterSettings.PelretorDitherTypeEx();
            this.DitherTypeUI.Parent = this;
            this.DitherType = this.DitherTypeUI.DefaultValue;
            this.Items.Add(this.DitherTypeUI);
            this.FillModeUI = new PelretorVertexColorCasterSettings.PelretorFillModeEx();
            this.FillModeUI.Parent = this;
            this.FillMode = this.FillModeUI.DefaultValue;
            this.Items.Add(this.FillModeUI);
            this.DilationUI = new PelretorVertexColorCasterSettings.PelretorDilationEx();
            this.DilationUI.Parent = this;
            this.Dilation = this.DilationUI.DefaultValue;
            this.Items.Add(this.DilationUI);
            this.UseMultisamplingUI = new PelretorVertexColorCasterSettings.PelretorUseMultisamplingEx();
            this.UseMultisamplingUI.Parent = this;
            this.UseMultisampling = this.UseMultisamplingUI.DefaultValue;
            this.Items.Add(this.UseMultisamplingUI);




            // Output options follow the input ones, so they come last among the items this
            // constructor adds.
            this.OutputPixelFormatUI = new PelretorVertexColorCasterSettings.PelretorOutputPixelFormatEx();
            this.OutputPixelFormatUI.Parent = this;
            this.OutputPixelFormat = this.OutputPixelFormatUI.DefaultValue;
            this.Items.Add(this.OutputPixelFormatUI);
            this.OutputImageFileFormatUI = new PelretorVertexColorCasterSettings.PelretorOutputImageFileFormatEx();
            this.OutputImageFileFormatUI.Parent = this;
            this.OutputImageFileFormat = this.OutputImageFileFormatUI.DefaultValue;
            this.Items.Add(this.OutputImageFileFormatUI);
            this.OutputDDSCompressionTypeUI = new PelretorVertexColorCasterSettings.PelretorOutputDDSCompressionTypeEx();
            this.OutputDDSCompressionTypeUI.Parent = this;
            this.OutputDDSCompressionType = this.OutputDDSCompressionTypeUI.DefaultValue;
            this.Items.Add(this.OutputDDSCompressionTypeUI);
            this.OutputColorLevelUI = new PelretorVertexColorCasterSettings.PelretorOutputColorLevelEx();
            this.OutputColorLevelUI.Parent = this;
            this.OutputColorLevel = this.OutputColorLevelUI.DefaultValue;
            this.Items.Add(this.OutputColorLevelUI);
            this.OutputColorNameUI = new PelretorVertexColorCasterSettings.PelretorOutputColorNameEx();
            this.OutputColorNameUI.Parent = this;
            this.OutputColorName = this.OutputColorNameUI.DefaultValue;
            this.Items.Add(this.OutputColorNameUI);
            this.ColorSpaceEdgeThresholdUI = new PelretorVertexColorCasterSettings.PelretorColorSpaceEdgeThresholdEx();
            this.ColorSpaceEdgeThresholdUI.Parent = this;
            this.ColorSpaceEdgeThreshold = this.ColorSpaceEdgeThresholdUI.DefaultValue;
            // After this last add every UI property is non-null, so reading Visible is valid from
            // here on.
            this.Items.Add(this.ColorSpaceEdgeThresholdUI);
        }
    }
}
