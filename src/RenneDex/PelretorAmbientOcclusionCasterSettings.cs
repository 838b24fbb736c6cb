/*
 * Holds the ambient occlusion caster settings as one node of a settings tree. Each setting is a
 * backing field with a property that raises a change notification on every assignment, and it is
 * paired with a child UI item of its own type. The constructor builds each child item, links it
 * back through its Parent, copies its DefaultValue into the matching property and appends it to
 * Items. Visible is computed: the node shows only when VisibleOverride is set, its Name is not
 * "InputMaterialSettings", and at least one of the fifteen child items is visible.
 */
using Pelretor;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Computed from state rather than stored. The checks run in order and stop at the first
        /// one that decides the result. For example, with VisibleOverride true, the constructor's
        /// name, and only RaysPerPixelUI visible, the getter passes the first two checks, skips the
        /// ten hidden items before it and returns true at the RaysPerPixelUI check. If all fifteen
        /// items are hidden it falls through to false.
        /// </summary>
        public override bool Visible { 
            get {
                // VisibleOverride is checked first, so it hides the node even when child items are
                // visible.
                if(!VisibleOverride)
                    return false;
                // The node is always hidden under this name, whatever its children report.
                if(Name == "InputMaterialSettings")
                    return false;
                // The child items are read without null checks. The getter therefore depends on
                // the constructor having assigned every *UI property.
                if(MaterialChannelUI.Visible)
                    return true;
                if(OpacityChannelUI.Visible)
                    return true;
                if(OpacityChannelComponentUI.Visible)
                    return true;
                if(DitherTypeUI.Visible)
                    return true;
                if(FillModeUI.Visible)
                    return true;
                if(DilationUI.Visible)
                    return true;
                if(UseMultisamplingUI.Visible)
                    return true;
                if(OutputPixelFormatUI.Visible)
                    return true;
                if(OutputImageFileFormatUI.Visible)
                    return true;
                if(OutputDDSCompressionTypeUI.Visible)
                    return true;
                if(RaysPerPixelUI.Visible)
                    return true;
                if(OcclusionFalloffUI.Visible)
                    return true;
                if(OcclusionMultiplierUI.Visible)
                    return true;
                if(UseSimpleOcclusionModeUI.Visible)
                    return true;
                if(FlipBackfacingNormalsUI.Visible)
                    return true;
                return false;
            }
            // The assigned value is discarded. The setter only raises "Visible" so that listeners
            // re-read the computed getter. Setting Visible = false can still be followed by a get
            // that returns true.
            set {
                OnPropertyChanged("Visible");
            }
        }

        public PelretorTreeViewItem Parent { get; set; }

        /// <summary>
        /// Every property below follows the same pattern. The setter stores the value and raises
        /// the notification even when the new value equals the old one, because there is no
        /// equality check.
        /// </summary>
        private string _MaterialChannel;
        public string MaterialChannel
        {
            get
            {
                return _MaterialChannel;
            }
            set
            {
                _MaterialChannel = value;
                OnPropertyChanged("MaterialChannel");
            }
        }
        /// <summary>
        /// The UI item that stands for MaterialChannel in the tree. The constructor sets its Parent
        /// to this object and takes its DefaultValue as the initial setting.
        /// </summary>
        public PelretorMaterialChannelEx MaterialChannelUI { get; set; }

        private string _OpacityChannel;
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
        public PelretorOpacityChannelEx OpacityChannelUI { get; set; }

        /// <summary>
        /// Stores which colour component of the opacity channel is used, as an EColorComponent
        /// value.
        /// </summary>
        private EColorComponent _OpacityChannelComponent;
        public EColorComponent OpacityChannelComponent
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
        public PelretorOpacityChannelComponentEx OpacityChannelComponentUI { get; set; }

        private EDitherPatterns _DitherType;
        public EDitherPatterns DitherType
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
        public PelretorDitherTypeEx DitherTypeUI { get; set; }

        private EAtlasFillMode _FillMode;
        public EAtlasFillMode FillMode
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
        public PelretorFillModeEx FillModeUI { get; set; }

        /// <summary>
        /// Stored as given. The setter does not clamp, so negative or very large integers are kept
        /// unchanged.
        /// </summary>
        private int _Dilation;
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
        public PelretorDilationEx DilationUI { get; set; }

        private bool _UseMultisampling;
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
        public PelretorUseMultisamplingEx UseMultisamplingUI { get; set; }

        private EPixelFormat _OutputPixelFormat;
        public EPixelFormat OutputPixelFormat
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
        public PelretorOutputPixelFormatEx OutputPixelFormatUI { get; set; }

        /// <summary>
        /// The file format and DDS compression type are stored independently. Nothing in this class
        /// makes one depend on the other.
        /// </summary>
        private EImageOutputFormat _OutputImageFileFormat;
        public EImageOutputFormat OutputImageFileFormat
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
        public PelretorOutputImageFileFormatEx OutputImageFileFormatUI { get; set; }

        private EDDSCompressionType _OutputDDSCompressionType;
        public EDDSCompressionType OutputDDSCompressionType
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
        public PelretorOutputDDSCompressionTypeEx OutputDDSCompressionTypeUI { get; set; }

        /// <summary>
        /// No range check, so zero or negative ray counts are stored exactly as assigned.
        /// </summary>
        private int _RaysPerPixel;
        public int RaysPerPixel
        {
            get
            {
                return _RaysPerPixel;
            }
            set
            {
                _RaysPerPixel = value;
                OnPropertyChanged("RaysPerPixel");
            }
        }
        public PelretorRaysPerPixelEx RaysPerPixelUI { get; set; }

        /// <summary>
        /// Accepts any float, including negative values, with no validation here.
        /// </summary>
        private float _OcclusionFalloff;
        public float OcclusionFalloff
        {
            get
            {
                return _OcclusionFalloff;
            }
            set
            {
                _OcclusionFalloff = value;
                OnPropertyChanged("OcclusionFalloff");
            }
        }
        public PelretorOcclusionFalloffEx OcclusionFalloffUI { get; set; }

        /// <summary>
        /// Stored and notified like OcclusionFalloff, with no range check.
        /// </summary>
        private float _OcclusionMultiplier;
        public float OcclusionMultiplier
        {
            get
            {
                return _OcclusionMultiplier;
            }
            set
            {
                _OcclusionMultiplier = value;
                OnPropertyChanged("OcclusionMultiplier");
            }
        }
        public PelretorOcclusionMultiplierEx OcclusionMultiplierUI { get; set; }

        private bool _UseSimpleOcclusionMode;
        public bool UseSimpleOcclusionMode
        {
            get
            {
                return _UseSimpleOcclusionMode;
            }
            set
            {
                _UseSimpleOcclusionMode = value;
                OnPropertyChanged("UseSimpleOcclusionMode");
            }
        }
        public PelretorUseSimpleOcclusionModeEx UseSimpleOcclusionModeUI { get; set; }

        private bool _FlipBackfacingNormals;
        public bool FlipBackfacingNormals
        {
            get
            {
                return _FlipBackfacingNormals;
            }
            set
            {
                _FlipBackfacingNormals = value;
                OnPropertyChanged("FlipBackfacingNormals");
            }
        }
        public PelretorFlipBackfacingNormalsEx FlipBackfacingNormalsUI { get; set; }

        /// <summary>
        /// The name passed to base is not "InputMaterialSettings", so that check in Visible does
        /// not hide a node built by this constructor.
        /// </summary>
        public PelretorAmbientOcclusionCasterSettings() : base("AmbientOcclusionCasterSettings")
        {
            // Only raises the "Visible" notification. It runs before any child item exists, and
            // the setter never reads the getter.
            Visible = true;
            
            // Each block runs in the same four steps: create the item, link Parent, copy
            // DefaultValue, then add it to Items. Assigning through the property rather than the
            // field raises a change notification for every setting during construction.
            MaterialChannelUI = new PelretorMaterialChannelEx();
            MaterialChannelUI.Parent = this;
            MaterialChannel = MaterialChannelUI.DefaultValue;
            // Items keeps insertion order, so the order of these blocks sets the order of the
            // child items.
            Items.Add(MaterialChannelUI);

            OpacityChannelUI = new PelretorOpacityChannelEx();
            OpacityChannelUI.Parent = this;
            OpacityChannel = OpacityChannelUI.DefaultValue;
            Items.Add(OpacityChannelUI);

            OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx();
            OpacityChannelComponentUI.Parent = this;
            // OpacityChannelComponent starts from its UI item's default in the same way as the
            // string channels above.
            OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue;
            Items.Add(OpacityChannelComponentUI);

            DitherTypeUI = new PelretorDitherTypeEx();
            DitherTypeUI.Parent = this;
            DitherType = DitherTypeUI.DefaultValue;
            Items.Add(DitherTypeUI);

            FillModeUI = new PelretorFillModeEx();
            FillModeUI.Parent = this;
            FillMode = FillModeUI.DefaultValue;
            Items.Add(FillModeUI);

            DilationUI = new PelretorDilationEx();
            DilationUI.Parent = this;
            // Dilation takes the item's DefaultValue unchanged. Whatever range that default has,
            // the setter adds no bounds.
            Dilation = DilationUI.DefaultValue;
            Items.Add(DilationUI);

            UseMultisamplingUI = new PelretorUseMultisamplingEx();
            UseMultisamplingUI.Parent = this;
            UseMultisampling = UseMultisamplingUI.DefaultValue;
            Items.Add(UseMultisamplingUI);

            OutputPixelFormatUI = new PelretorOutputPixelFormatEx();
            OutputPixelFormatUI.Parent = this;
            OutputPixelFormat = OutputPixelFormatUI.DefaultValue;
            Items.Add(OutputPixelFormatUI);

            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx();
            OutputImageFileFormatUI.Parent = this;
            OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
            Items.Add(OutputImageFileFormatUI);

            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx();
            OutputDDSCompressionTypeUI.Parent = this;
            OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
            Items.Add(OutputDDSCompressionTypeUI);

            RaysPerPixelUI = new PelretorRaysPerPixelEx();
            RaysPerPixelUI.Parent = this;
            // Whatever the item's DefaultValue is, the property takes it directly, with no check.
            RaysPerPixel = RaysPerPixelUI.DefaultValue;
            Items.Add(RaysPerPixelUI);

            OcclusionFalloffUI = new PelretorOcclusionFalloffEx();
            OcclusionFalloffUI.Parent = this;
            OcclusionFalloff = OcclusionFalloffUI.DefaultValue;
            Items.Add(OcclusionFalloffUI);

            OcclusionMultiplierUI = new PelretorOcclusionMultiplierEx();
            OcclusionMultiplierUI.Parent = this;
            // The two float settings are initialised one after the other from their own items'
            // defaults.
            OcclusionMultiplier = OcclusionMultiplierUI.DefaultValue;
            Items.Add(OcclusionMultiplierUI);

            UseSimpleOcclusionModeUI = new PelretorUseSimpleOcclusionModeEx();
            UseSimpleOcclusionModeUI.Parent = this;
            UseSimpleOcclusionMode = UseSimpleOcclusionModeUI.DefaultValue;
            Items.Add(UseSimpleOcclusionModeUI);

            // This is the last of the fifteen blocks. Once it completes, every *UI property that
            // the Visible getter reads is non-null.
            FlipBackfacingNormalsUI = new PelretorFlipBackfacingNormalsEx();
            FlipBackfacingNormalsUI.Parent = this;
            FlipBackfacingNormals = FlipBackfacingNormalsUI.DefaultValue;
            // Adding this final item completes Items with all fifteen children, in the same order
            // the Visible getter checks them.
            Items.Add(FlipBackfacingNormalsUI);
        }
    }
}
