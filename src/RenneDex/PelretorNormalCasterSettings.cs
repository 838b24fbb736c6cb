/*
 * Describes the normal-caster settings node in the tree, built as one partial part of its class.
 * Each option is a private field behind a property whose setter stores the value and raises a
 * change notification under the property's name. Each option is paired with a UI row object that
 * holds the option's default and its own visibility. The constructor creates every row, links it
 * back to this node, copies the row's default into the matching property and adds the row to
 * Items. The node's own Visible value is not stored but worked out from the child rows each time
 * it is read.
 */
using Pelretor;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Visible is computed on every read: false when VisibleOverride is off or Name equals
        /// "InputMaterialSettings", otherwise true as soon as any one of the sixteen child rows
        /// reports itself visible.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // The override is checked first, so it hides this node whatever its child rows
                // say.
                if (!VisibleOverride)
                    return false;
				// This name check also wins over the child rows; a node carrying that name is
				// hidden even when some of its rows are visible.
				if (Name == "InputMaterialSettings")
					return false;
				// The checks stop at the first visible row, so later rows' Visible getters are not
				// read; the order changes only how many are read, never the result.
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
				if(FlipBackfacingNormalsUI.Visible)
					return true;
				if(FlipBackfacingModeUI.Visible)
					return true;
				if(GenerateTangentSpaceNormalsUI.Visible)
					return true;
				if(FlipGreenUI.Visible)
					return true;
				if(CalculateBitangentPerFragmentUI.Visible)
					return true;
				if(NormalizeInterpolatedTangentSpaceUI.Visible)
					return true;
				// Reached only when all sixteen child rows are hidden, so a node with no visible
				// options drops out of the tree.
				return false;
            }
			// The assigned value is discarded; the setter only raises the notification so that
			// bound views read the computed getter again.
			set { OnPropertyChanged("Visible"); }
		}

        public PelretorTreeViewItem Parent { get; set; }
	
				
		//Material channel variables
		private string _MaterialChannel;
		/// <summary>
		/// Like every option setter below, this one stores the value and raises the notification
		/// even when the new value equals the old one, with no check on the value.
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
				OnPropertyChanged("MaterialChannel");
			}
		}
		/// <summary>
		/// Row for the material channel option; its DefaultValue seeds MaterialChannel in the
		/// constructor and its Visible value feeds this node's Visible getter.
		/// </summary>
		public PelretorMaterialChannelEx MaterialChannelUI { get; set; }
		//Opacity channel variables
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
		/// <summary>
		/// Same pairing as above: the row supplies the default for OpacityChannel and takes part in
		/// the visibility check.
		/// </summary>
		public PelretorOpacityChannelEx OpacityChannelUI { get; set; }
		//Opacity channel component variables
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
		//Dither type variables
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
		//Fill mode variables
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
		//Dilation variables
		private int _Dilation;
		/// <summary>
		/// Any int is stored as given, including zero or a negative number; this setter does no
		/// range check.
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
		public PelretorDilationEx DilationUI { get; set; }
		//Use multisampling variables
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
		//Output pixel format variables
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
		//File format variables
		private EImageOutputFormat _OutputImageFileFormat;
		/// <summary>
		/// The file format is kept as its own option next to the DDS compression type below; this
		/// class stores each of them without relating one to the other.
		/// </summary>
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
		//DDS compression type variables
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
		//Flip backfacing normals variables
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
		//Flip mode variables
		private EFlipBackfacingMode _FlipBackfacingMode;
		/// <summary>
		/// Stored apart from the FlipBackfacingNormals flag above; nothing in this class ties one
		/// value to the other.
		/// </summary>
		public EFlipBackfacingMode FlipBackfacingMode
		{
			get
			{
				return _FlipBackfacingMode;
			}
			set
			{
				_FlipBackfacingMode = value;
				OnPropertyChanged("FlipBackfacingMode");
			}
		}
		public PelretorFlipBackfacingModeEx FlipBackfacingModeUI { get; set; }
		//Generate tangent space normals variables
		private bool _GenerateTangentSpaceNormals;
		public bool GenerateTangentSpaceNormals
		{
			get
			{
				return _GenerateTangentSpaceNormals;
			}
			set
			{
				_GenerateTangentSpaceNormals = value;
				OnPropertyChanged("GenerateTangentSpaceNormals");
			}
		}
		public PelretorGenerateTangentSpaceNormalsEx GenerateTangentSpaceNormalsUI { get; set; }
		//Flip green variables
		private bool _FlipGreen;
		public bool FlipGreen
		{
			get
			{
				return _FlipGreen;
			}
			set
			{
				_FlipGreen = value;
				OnPropertyChanged("FlipGreen");
			}
		}
		public PelretorFlipGreenEx FlipGreenUI { get; set; }
		//Calculate bitangent per fragment variables
		private bool _CalculateBitangentPerFragment;
		public bool CalculateBitangentPerFragment
		{
			get
			{
				return _CalculateBitangentPerFragment;
			}
			set
			{
				_CalculateBitangentPerFragment = value;
				OnPropertyChanged("CalculateBitangentPerFragment");
			}
		}
		public PelretorCalculateBitangentPerFragmentEx CalculateBitangentPerFragmentUI { get; set; }
		//Normalize interpolated tangent space variables
		private bool _NormalizeInterpolatedTangentSpace;
		public bool NormalizeInterpolatedTangentSpace
		{
			get
			{
				return _NormalizeInterpolatedTangentSpace;
			}
			set
			{
				_NormalizeInterpolatedTangentSpace = value;
				OnPropertyChanged("NormalizeInterpolatedTangentSpace");
			}
		}
		public PelretorNormalizeInterpolatedTangentSpaceEx NormalizeInterpolatedTangentSpaceUI { get; set; }

        public PelretorNormalCasterSettings() : base("NormalCasterSettings")
        {
            // This assignment stores nothing and only raises the Visible notification; the getter
            // still decides visibility from the rows created below.
            Visible = true;

			// Each option is set up in four steps: create its row, point the row's Parent at this
			// node, copy the row's DefaultValue into the property, then add the row to Items.
			MaterialChannelUI = new PelretorMaterialChannelEx();
			MaterialChannelUI.Parent = this;
			// The default goes through the property rather than the field, so each default also
			// raises that property's change notification.
			MaterialChannel = MaterialChannelUI.DefaultValue;
			// The order of the Items.Add calls fixes the order of the child rows under this node;
			// it matches the order of the checks in the Visible getter.
			Items.Add(MaterialChannelUI);
			OpacityChannelUI = new PelretorOpacityChannelEx();
			OpacityChannelUI.Parent = this;
			OpacityChannel = OpacityChannelUI.DefaultValue;
			Items.Add(OpacityChannelUI);
			OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx();
			OpacityChannelComponentUI.Parent = this;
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
			// Dilation starts from DilationUI.DefaultValue just as it is, since the setter applies
			// no range check.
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
			FlipBackfacingNormalsUI = new PelretorFlipBackfacingNormalsEx();
			FlipBackfacingNormalsUI.Parent = this;
			FlipBackfacingNormals = FlipBackfacingNormalsUI.DefaultValue;
			Items.Add(FlipBackfacingNormalsUI);
			FlipBackfacingModeUI = new PelretorFlipBackfacingModeEx();
			FlipBackfacingModeUI.Parent = this;
			FlipBackfacingMode = FlipBackfacingModeUI.DefaultValue;
			Items.Add(FlipBackfacingModeUI);
			GenerateTangentSpaceNormalsUI = new PelretorGenerateTangentSpaceNormalsEx();
			GenerateTangentSpaceNormalsUI.Parent = this;
			GenerateTangentSpaceNormals = GenerateTangentSpaceNormalsUI.DefaultValue;
			Items.Add(GenerateTangentSpaceNormalsUI);
			FlipGreenUI = new PelretorFlipGreenEx();
			FlipGreenUI.Parent = this;
			FlipGreen = FlipGreenUI.DefaultValue;
			Items.Add(FlipGreenUI);
			CalculateBitangentPerFragmentUI = new PelretorCalculateBitangentPerFragmentEx();
			CalculateBitangentPerFragmentUI.Parent = this;
			CalculateBitangentPerFragment = CalculateBitangentPerFragmentUI.DefaultValue;
			Items.Add(CalculateBitangentPerFragmentUI);
			// The last of the sixteen rows; after this call Items holds every option row, and each
			// UI property is set, so the Visible getter can read all of them.
			NormalizeInterpolatedTangentSpaceUI = new PelretorNormalizeInterpolatedTangentSpaceEx();
			NormalizeInterpolatedTangentSpaceUI.Parent = this;
			NormalizeInterpolatedTangentSpace = NormalizeInterpolatedTangentSpaceUI.DefaultValue;
			Items.Add(NormalizeInterpolatedTangentSpaceUI);
        }
    }
}
