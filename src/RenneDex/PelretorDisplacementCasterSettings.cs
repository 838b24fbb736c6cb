/*
 * Holds the displacement-caster baking options as change-notifying properties. Each option is
 * paired with a tree-view child item that supplies its default value and its visibility. The
 * constructor builds the fifteen child items in one fixed sequence: it links each child back to
 * this object through Parent, copies the child's DefaultValue into the matching property, and
 * appends the child to Items. Every property setter stores its value and then raises
 * OnPropertyChanged with that property's own name. Visibility of the whole group is not stored; it
 * is computed on each read from VisibleOverride, Name and the children's Visible flags.
 */
using Pelretor;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public override bool Visible
        {
            get
            {
                // The first two tests win over everything else: a false VisibleOverride, or the
                // name InputMaterialSettings, hides the group even when children are visible.
                // After those tests the group is shown as soon as any one child is visible. For
                // example, with every child hidden except DilationUI the result is true, and with
                // all fifteen hidden it is false.
                if ( !VisibleOverride ) return false;
                else if ( Name == "InputMaterialSettings" ) return false;
                else if ( MaterialChannelUI.Visible ) return true;
                else if ( OpacityChannelUI.Visible ) return true;
                else if ( OpacityChannelComponentUI.Visible ) return true;
                else if ( DitherTypeUI.Visible ) return true;
                else if ( FillModeUI.Visible ) return true;
                else if ( DilationUI.Visible ) return true;
                else if ( UseMultisamplingUI.Visible ) return true;
                else if ( OutputPixelFormatUI.Visible ) return true;
                else if ( OutputImageFileFormatUI.Visible ) return true;
                else if ( OutputDDSCompressionTypeUI.Visible ) return true;
                else if ( DistanceScalingUI.Visible ) return true;
                else if ( GenerateScalarDisplacementUI.Visible ) return true;
                else if ( OutputToTessellatedAttributesUI.Visible ) return true;
                else if ( GenerateTangentSpaceDisplacementUI.Visible ) return true;
                else if ( NormalMapTexCoordLevelUI.Visible ) return true;
                else return false;
            }

            set
            {
                // No value is kept, so assigning false does not by itself hide the group. Raising
                // the notification makes listeners read the getter again, which recomputes the
                // answer from VisibleOverride, Name and the children.
                OnPropertyChanged( "Visible" );
            }
        }

        /// <summary>
        /// Not assigned anywhere in this class; the child items instead receive this object as
        /// their Parent in the constructor.
        /// </summary>
        public PelretorTreeViewItem Parent
        {
            get; set;
        }

        /// <summary>
        /// Backing store for MaterialChannel, seeded from MaterialChannelUI.DefaultValue in the
        /// constructor.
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
                // The literal must match the property name exactly, because listeners that match
                // on the changed property's name would otherwise never see this update. The same
                // holds for every setter below.
                OnPropertyChanged( "MaterialChannel" );
            }
        }

        /// <summary>
        /// Child tree item for this option: its DefaultValue seeds MaterialChannel and its Visible
        /// flag feeds the group's Visible getter. Reassigning it after construction neither adds
        /// the new item to Items nor sets its Parent; the same holds for every UI property below.
        /// </summary>
        public PelretorMaterialChannelEx MaterialChannelUI
        {
            get; set;
        }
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
                OnPropertyChanged( "OpacityChannel" );
            }
        }

        public PelretorOpacityChannelEx OpacityChannelUI
        {
            get; set;
        }
        /// <summary>
        /// Seeded from OpacityChannelComponentUI.DefaultValue; the setter accepts any
        /// EColorComponent value without checking it against the opacity channel.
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
                OnPropertyChanged( "OpacityChannelComponent" );
            }
        }

        public PelretorOpacityChannelComponentEx OpacityChannelComponentUI
        {
            get; set;
        }
        /// <summary>
        /// Any EDitherPatterns value is stored as given; the setter does not compare it with the
        /// current value, so assigning the same value still raises a notification.
        /// </summary>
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
                OnPropertyChanged( "DitherType" );
            }
        }

        public PelretorDitherTypeEx DitherTypeUI
        {
            get; set;
        }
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
                OnPropertyChanged( "FillMode" );
            }
        }

        public PelretorFillModeEx FillModeUI
        {
            get; set;
        }
        /// <summary>
        /// The setter applies no range check, so zero, negative or very large values are stored and
        /// reported as given.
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
                OnPropertyChanged( "Dilation" );
            }
        }

        public PelretorDilationEx DilationUI
        {
            get; set;
        }
        /// <summary>
        /// Defaults to UseMultisamplingUI.DefaultValue, not to the bool default of false, once the
        /// constructor has run.
        /// </summary>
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
                OnPropertyChanged( "UseMultisampling" );
            }
        }

        public PelretorUseMultisamplingEx UseMultisamplingUI
        {
            get; set;
        }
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
                OnPropertyChanged( "OutputPixelFormat" );
            }
        }

        public PelretorOutputPixelFormatEx OutputPixelFormatUI
        {
            get; set;
        }
        /// <summary>
        /// Stored independently of OutputDDSCompressionType; no setter here adjusts one when the
        /// other changes.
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
                OnPropertyChanged( "OutputImageFileFormat" );
            }
        }

        public PelretorOutputImageFileFormatEx OutputImageFileFormatUI
        {
            get; set;
        }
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
                OnPropertyChanged( "OutputDDSCompressionType" );
            }
        }

        public PelretorOutputDDSCompressionTypeEx OutputDDSCompressionTypeUI
        {
            get; set;
        }
        /// <summary>
        /// Stored as given with no validation, so NaN, infinities or negative scales pass straight
        /// through to listeners.
        /// </summary>
        private float _DistanceScaling;
        public float DistanceScaling
        {
            get
            {
                return _DistanceScaling;
            }

            set
            {
                _DistanceScaling = value;
                OnPropertyChanged( "DistanceScaling" );
            }
        }

        public PelretorDistanceScalingEx DistanceScalingUI
        {
            get; set;
        }
        private bool _GenerateScalarDisplacement;
        public bool GenerateScalarDisplacement
        {
            get
            {
                return _GenerateScalarDisplacement;
            }

            set
            {
                _GenerateScalarDisplacement = value;
                OnPropertyChanged( "GenerateScalarDisplacement" );
            }
        }

        public PelretorGenerateScalarDisplacementEx GenerateScalarDisplacementUI
        {
            get; set;
        }
        private bool _OutputToTessellatedAttributes;
        public bool OutputToTessellatedAttributes
        {
            get
            {
                return _OutputToTessellatedAttributes;
            }

            set
            {
                _OutputToTessellatedAttributes = value;
                OnPropertyChanged( "OutputToTessellatedAttributes" );
            }
        }

        public PelretorOutputToTessellatedAttributesEx OutputToTessellatedAttributesUI
        {
            get; set;
        }
        private bool _GenerateTangentSpaceDisplacement;
        public bool GenerateTangentSpaceDisplacement
        {
            get
            {
                return _GenerateTangentSpaceDisplacement;
            }

            set
            {
                _GenerateTangentSpaceDisplacement = value;
                OnPropertyChanged( "GenerateTangentSpaceDisplacement" );
            }
        }

        public PelretorGenerateTangentSpaceDisplacementEx GenerateTangentSpaceDisplacementUI
        {
            get; set;
        }
        /// <summary>
        /// Like Dilation, this int is not range-checked before it is stored and reported.
        /// </summary>
        private int _NormalMapTexCoordLevel;
        public int NormalMapTexCoordLevel
        {
            get
            {
                return _NormalMapTexCoordLevel;
            }

            set
            {
                _NormalMapTexCoordLevel = value;
                OnPropertyChanged( "NormalMapTexCoordLevel" );
            }
        }

        public PelretorNormalMapTexCoordLevelEx NormalMapTexCoordLevelUI
        {
            get; set;
        }
        

        public PelretorDisplacementCasterSettings() : base( "DisplacementCasterSettings" )
        {
            // Runs before any child exists and only raises the Visible notification; the actual
            // visibility comes from the children created below.
            Visible = true;

            // Each option follows the same four steps: create the child, set its Parent to this,
            // copy its DefaultValue through the public setter, then append it to Items. Children
            // are appended in exactly the order of the blocks below.
            MaterialChannelUI = new PelretorMaterialChannelEx();
            MaterialChannelUI.Parent = this;
            // Going through the setter rather than the backing field means a MaterialChannel
            // change notification fires during construction. The same holds for every default
            // copied below.
            MaterialChannel = MaterialChannelUI.DefaultValue;
            Items.Add( MaterialChannelUI );
            OpacityChannelUI = new PelretorOpacityChannelEx();
            OpacityChannelUI.Parent = this;
            OpacityChannel = OpacityChannelUI.DefaultValue;
            Items.Add( OpacityChannelUI );
            // Set up right after the opacity channel child, so the component child sits directly
            // after it in Items.
            OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx();
            OpacityChannelComponentUI.Parent = this;
            OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue;
            Items.Add( OpacityChannelComponentUI );
            DitherTypeUI = new PelretorDitherTypeEx();
            DitherTypeUI.Parent = this;
            DitherType = DitherTypeUI.DefaultValue;
            Items.Add( DitherTypeUI );
            FillModeUI = new PelretorFillModeEx();
            FillModeUI.Parent = this;
            FillMode = FillModeUI.DefaultValue;
            Items.Add( FillModeUI );
            // Dilation starts at the child's DefaultValue, which may differ from the int default
            // of zero.
            DilationUI = new PelretorDilationEx();
            DilationUI.Parent = this;
            Dilation = DilationUI.DefaultValue;
            Items.Add( DilationUI );
            UseMultisamplingUI = new PelretorUseMultisamplingEx();
            UseMultisamplingUI.Parent = this;
            UseMultisampling = UseMultisamplingUI.DefaultValue;
            Items.Add( UseMultisamplingUI );
            OutputPixelFormatUI = new PelretorOutputPixelFormatEx();
            OutputPixelFormatUI.Parent = this;
            OutputPixelFormat = OutputPixelFormatUI.DefaultValue;
            Items.Add( OutputPixelFormatUI );
            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx();
            OutputImageFileFormatUI.Parent = this;
            OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
            Items.Add( OutputImageFileFormatUI );
            // Added right after the file-format child; each of the two formats keeps its own
            // default and its own child.
            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx();
            OutputDDSCompressionTypeUI.Parent = this;
            OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
            Items.Add( OutputDDSCompressionTypeUI );
            DistanceScalingUI = new PelretorDistanceScalingEx();
            DistanceScalingUI.Parent = this;
            DistanceScaling = DistanceScalingUI.DefaultValue;
            Items.Add( DistanceScalingUI );
            // The three displacement flags are created in sequence, each taking its own child's
            // default independently of the others.
            GenerateScalarDisplacementUI = new PelretorGenerateScalarDisplacementEx();
            GenerateScalarDisplacementUI.Parent = this;
            GenerateScalarDisplacement = GenerateScalarDisplacementUI.DefaultValue;
            Items.Add( GenerateScalarDisplacementUI );
            OutputToTessellatedAttributesUI = new PelretorOutputToTessellatedAttributesEx();
            OutputToTessellatedAttributesUI.Parent = this;
            OutputToTessellatedAttributes = OutputToTessellatedAttributesUI.DefaultValue;
            Items.Add( OutputToTessellatedAttributesUI );
            GenerateTangentSpaceDisplacementUI = new PelretorGenerateTangentSpaceDisplacementEx();
            GenerateTangentSpaceDisplacementUI.Parent = this;
            GenerateTangentSpaceDisplacement = GenerateTangentSpaceDisplacementUI.DefaultValue;
            Items.Add( GenerateTangentSpaceDisplacementUI );
            // Added last, so this is the final child in Items and the last one the Visible getter
            // checks before returning false.
            NormalMapTexCoordLevelUI = new PelretorNormalMapTexCoordLevelEx();
            NormalMapTexCoordLevelUI.Parent = this;
            NormalMapTexCoordLevel = NormalMapTexCoordLevelUI.DefaultValue;
            Items.Add( NormalMapTexCoordLevelUI );
        }
    }
}
