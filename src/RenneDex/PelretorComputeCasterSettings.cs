/*
 * Pairs each compute-caster option with a child UI object: this part of the class holds fourteen
 * private fields for the option values, and each child supplies a starting value and its own
 * visibility. The constructor builds every child, points the child's Parent back at this object,
 * copies the child's DefaultValue through the public setter and appends the child to Items, so
 * construction fires one change notification per option. After that, each setter stores its value
 * and raises a notification named after its property. Visibility is never stored; the Visible
 * getter recomputes it from VisibleOverride, Name and the children on every read.
 */
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        #region Properties
        public override bool Visible
        {
            get
            {
                // VisibleOverride decides first: when it is false, the result is false and no
                // child is read.
                if (!VisibleOverride)
                    return false;

                // An instance with this Name stays hidden even when its children are visible; the
                // constructor passes a different string to the base.
                if (this.Name == "InputMaterialSettings")
                    return false;

                // From here the settings are visible as soon as any one child is. Example: with
                // the override on, a non-matching Name and only MaxCastLayersUI visible, the first
                // twelve checks fall through and the thirteenth returns true. Every child UI
                // property must be non-null when this runs, because reading Visible through a null
                // reference throws NullReferenceException.
                if (this.MaterialChannelUI.Visible)
                    return true;

                if (this.OpacityChannelUI.Visible)
                    return true;

                if (this.OpacityChannelComponentUI.Visible)
                    return true;

                if (this.DitherTypeUI.Visible)
                    return true;

                if (this.FillModeUI.Visible)
                    return true;

                if (this.DilationUI.Visible)
                    return true;

                if (this.UseMultisamplingUI.Visible)
                    return true;

                if (this.OutputPixelFormatUI.Visible)
                    return true;

                if (this.OutputImageFileFormatUI.Visible)
                    return true;

                if (this.OutputDDSCompressionTypeUI.Visible)
                    return true;

                if (this.OutputColorSpaceUI.Visible)
                    return true;

                if (this.CastLayersFrontToBackUI.Visible)
                    return true;

                if (this.MaxCastLayersUI.Visible)
                    return true;

                if (this.ShaderCodeInputModeUI.Visible)
                    return true;


                // Reached only when the override is on, Name is not InputMaterialSettings, and all
                // fourteen children report not visible.
                return false;                
            }

            set
            {
                // The assigned value is discarded: setting true or false only raises the Visible
                // notification, so listeners can re-read the computed getter.
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Owner in the tree view; this constructor leaves it unset, although it sets each child's
        /// Parent to this object.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }

        private string _MaterialChannel;
        public string MaterialChannel
        { 
            get 
            { 
                return _MaterialChannel; 
            } 
            set
            {
                // There is no equality check, so assigning the same channel name again still
                // notifies, and null is stored as given.
                _MaterialChannel = value;
                OnPropertyChanged("MaterialChannel");
            }
        }
        /// <summary>
        /// Child that gives MaterialChannel its starting value and takes part in the Visible check;
        /// nothing in this class reads the child again when MaterialChannel changes.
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
        /// Private backing fields like this one are written only through their setters in this part
        /// of the class, so every write notifies.
        /// </summary>
        private Pelretor.EColorComponent _OpacityChannelComponent;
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
        public PelretorOpacityChannelComponentEx OpacityChannelComponentUI { get; set; }

        private Pelretor.EDitherPatterns _DitherType;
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
        public PelretorDitherTypeEx DitherTypeUI { get; set; }

        private Pelretor.EAtlasFillMode _FillMode;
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
        public PelretorFillModeEx FillModeUI { get; set; }

        /// <summary>
        /// Any int is accepted with no clamping; zero or a negative dilation is stored and reported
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

        private Pelretor.EPixelFormat _OutputPixelFormat;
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
        public PelretorOutputPixelFormatEx OutputPixelFormatUI { get; set; }

        private Pelretor.EImageOutputFormat _OutputImageFileFormat;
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
        public PelretorOutputImageFileFormatEx OutputImageFileFormatUI { get; set; }

        /// <summary>
        /// Stored on its own; nothing in this class ties the compression type to
        /// OutputImageFileFormat.
        /// </summary>
        private Pelretor.EDDSCompressionType _OutputDDSCompressionType;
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
        public PelretorOutputDDSCompressionTypeEx OutputDDSCompressionTypeUI { get; set; }

        private Pelretor.JALNORO.EImageColorSpace _OutputColorSpace;
        public Pelretor.JALNORO.EImageColorSpace OutputColorSpace
        { 
            get 
            { 
                return _OutputColorSpace; 
            } 
            set
            {
                _OutputColorSpace = value;
                OnPropertyChanged("OutputColorSpace");
            }
        }
        public PelretorOutputColorSpaceEx OutputColorSpaceUI { get; set; }

        private bool _CastLayersFrontToBack;
        public bool CastLayersFrontToBack
        { 
            get 
            { 
                return _CastLayersFrontToBack; 
            } 
            set
            {
                _CastLayersFrontToBack = value;
                OnPropertyChanged("CastLayersFrontToBack");
            }
        }
        public PelretorCastLayersFrontToBackEx CastLayersFrontToBackUI { get; set; }

        /// <summary>
        /// As with Dilation, any int, including 0 or a negative count, is stored and reported
        /// unchanged.
        /// </summary>
        private int _MaxCastLayers;
        public int MaxCastLayers
        { 
            get 
            { 
                return _MaxCastLayers; 
            } 
            set
            {
                _MaxCastLayers = value;
                OnPropertyChanged("MaxCastLayers");
            }
        }
        public PelretorMaxCastLayersEx MaxCastLayersUI { get; set; }

        private Pelretor.EComputeCasterShaderCodeInputMode _ShaderCodeInputMode;
        public Pelretor.EComputeCasterShaderCodeInputMode ShaderCodeInputMode
        { 
            get 
            { 
                return _ShaderCodeInputMode; 
            } 
            set
            {
                _ShaderCodeInputMode = value;
                OnPropertyChanged("ShaderCodeInputMode");
            }
        }
        public PelretorShaderCodeInputModeEx ShaderCodeInputModeUI { get; set; }
        #endregion

        #region Implementation
        /// <summary>
        /// Items must already exist when the base constructor returns, because the child blocks
        /// below add to it right away.
        /// </summary>
        public PelretorComputeCasterSettings() : base("ComputeCasterSettings")
        {
            // Raises the Visible notification before any child exists; the true is not kept, and
            // reading Visible at this point would reach null children unless VisibleOverride is
            // false or Name matches.
            this.Visible = true;

            this.MaterialChannelUI = new PelretorMaterialChannelEx();
            // Parent is set before DefaultValue is read, so the child is already linked to its
            // owner when it supplies the default.
            this.MaterialChannelUI.Parent = this;
            // Goes through the setter, so a MaterialChannel notification fires during
            // construction.
            this.MaterialChannel = this.MaterialChannelUI.DefaultValue;
            this.Items.Add(this.MaterialChannelUI);

            this.OpacityChannelUI = new PelretorOpacityChannelEx();
            this.OpacityChannelUI.Parent = this;
            this.OpacityChannel = this.OpacityChannelUI.DefaultValue;
            this.Items.Add(this.OpacityChannelUI);

            this.OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx();
            this.OpacityChannelComponentUI.Parent = this;
            this.OpacityChannelComponent = this.OpacityChannelComponentUI.DefaultValue;
            this.Items.Add(this.OpacityChannelComponentUI);

            // The color space child is added fourth, so the order of Items differs from the
            // property order and from the Visible checks, where this option comes eleventh.
            this.OutputColorSpaceUI = new PelretorOutputColorSpaceEx();
            this.OutputColorSpaceUI.Parent = this;
            this.OutputColorSpace = this.OutputColorSpaceUI.DefaultValue;
            this.Items.Add(this.OutputColorSpaceUI);

            this.DitherTypeUI = new PelretorDitherTypeEx();
            this.DitherTypeUI.Parent = this;
            this.DitherType = this.DitherTypeUI.DefaultValue;
            this.Items.Add(this.DitherTypeUI);

            this.FillModeUI = new PelretorFillModeEx();
            this.FillModeUI.Parent = this;
            this.FillMode = this.FillModeUI.DefaultValue;
            this.Items.Add(this.FillModeUI);

            this.DilationUI = new PelretorDilationEx();
            this.DilationUI.Parent = this;
            // The child's default is copied without any range check, the same as a later
            // assignment.
            this.Dilation = this.DilationUI.DefaultValue;
            this.Items.Add(this.DilationUI);

            this.UseMultisamplingUI = new PelretorUseMultisamplingEx();
            this.UseMultisamplingUI.Parent = this;
            this.UseMultisampling = this.UseMultisamplingUI.DefaultValue;
            this.Items.Add(this.UseMultisamplingUI);

            this.OutputPixelFormatUI = new PelretorOutputPixelFormatEx();
            this.OutputPixelFormatUI.Parent = this;
            this.OutputPixelFormat = this.OutputPixelFormatUI.DefaultValue;
            this.Items.Add(this.OutputPixelFormatUI);

            this.OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx();
            this.OutputImageFileFormatUI.Parent = this;
            this.OutputImageFileFormat = this.OutputImageFileFormatUI.DefaultValue;
            this.Items.Add(this.OutputImageFileFormatUI);

            this.OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx();
            this.OutputDDSCompressionTypeUI.Parent = this;
            this.OutputDDSCompressionType = this.OutputDDSCompressionTypeUI.DefaultValue;
            this.Items.Add(this.OutputDDSCompressionTypeUI);

            this.CastLayersFrontToBackUI = new PelretorCastLayersFrontToBackEx();
            this.CastLayersFrontToBackUI.Parent = this;
            this.CastLayersFrontToBack = this.CastLayersFrontToBackUI.DefaultValue;
            this.Items.Add(this.CastLayersFrontToBackUI);

            this.MaxCastLayersUI = new PelretorMaxCastLayersEx();
            this.MaxCastLayersUI.Parent = this;
            // The default layer count goes through the setter unchecked, so whatever the child
            // reports becomes the starting value.
            this.MaxCastLayers = this.MaxCastLayersUI.DefaultValue;
            this.Items.Add(this.MaxCastLayersUI);

            // This is the last child appended, so it ends Items. A new option needs its own block
            // here, plus a field and property pair and a check in Visible, or it gets no default
            // and does not affect visibility.
            this.ShaderCodeInputModeUI = new PelretorShaderCodeInputModeEx();
            this.ShaderCodeInputModeUI.Parent = this;
            this.ShaderCodeInputMode = this.ShaderCodeInputModeUI.DefaultValue;
            this.Items.Add(this.ShaderCodeInputModeUI);
        }
        #endregion
    }
}
