/*
 * Holds the options for an opacity caster as one settings group. Each option has three parts: a
 * backing field, a property whose setter stores the value and raises a change notification under
 * the property's own name, and a paired UI item. The constructor builds each UI item, links it
 * back to this group through Parent, copies its DefaultValue into the matching property and adds
 * it to Items, so the group starts filled with defaults. Visibility is computed: the group is
 * hidden when VisibleOverride is false or Name is "InputMaterialSettings", and is otherwise shown
 * only while at least one of its UI items is visible.
 */
using System;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Backing fields for the public option properties; writing one directly skips the change
        /// notification that the property setter raises.
        /// </summary>
        string _MaterialChannel;
        string _OpacityChannel;
        Pelretor.EColorComponent _OpacityChannelComponent;
        Pelretor.EDitherPatterns _DitherType;
        Pelretor.EAtlasFillMode _FillMode;
        Int32 _Dilation;
        Boolean _UseMultisampling;
        Pelretor.EPixelFormat _OutputPixelFormat;
        Pelretor.EImageOutputFormat _OutputImageFileFormat;
        Pelretor.EDDSCompressionType _OutputDDSCompressionType;
        Boolean _OutputSRGB;
        Boolean _OutputToTessellatedAttributes;
        Pelretor.EOpacityType _OutputOpacityType;
        /// <summary>
        /// Visible is derived on every read rather than stored, so it follows the current state of
        /// the UI items without any bookkeeping here.
        /// </summary>
        public override Boolean Visible
        {
            get
            {
                // A false VisibleOverride hides the group no matter what its UI items report.
                if(VisibleOverride == false)
                    return false;

                // A group named "InputMaterialSettings" stays hidden even when some of its UI
                // items are visible.
                if(Name == "InputMaterialSettings")
                    return false;

                // The checks stop at the first visible item: if only DilationUI is visible, the
                // first five checks fail and the sixth returns true. Their order matters only for
                // speed, not for the result.
                if(MaterialChannelUI.Visible == true)
                    return true;
                if(OpacityChannelUI.Visible == true)
                    return true;
                if(OpacityChannelComponentUI.Visible == true)
                    return true;
                if(DitherTypeUI.Visible == true)
                    return true;
                if(FillModeUI.Visible == true)
                    return true;
                if(DilationUI.Visible == true)
                    return true;
                if(UseMultisamplingUI.Visible == true)
                    return true;
                if(OutputPixelFormatUI.Visible == true)
                    return true;
                if(OutputImageFileFormatUI.Visible == true)
                    return true;
                if(OutputDDSCompressionTypeUI.Visible == true)
                    return true;
                if(OutputSRGBUI.Visible == true)
                    return true;
                if(OutputToTessellatedAttributesUI.Visible == true)
                    return true;
                if(OutputOpacityTypeUI.Visible == true)
                    return true;

                // With no visible UI item the group hides as well, so it is never drawn with
                // nothing to show.
                return false;
            }
            // The setter ignores the assigned value and only announces "Visible", prompting
            // listeners to read the computed getter again.
            set
            {
                OnPropertyChanged("Visible");
            }
        }
        /// <summary>
        /// Tree item above this group; nothing in this class sets or reads it.
        /// </summary>
        public PelretorTreeViewItem Parent
        {
            get;
            set;
        }
        /// <summary>
        /// The setter stores any string, null included, without checks, and notifies even when the
        /// value is unchanged.
        /// </summary>
        public String MaterialChannel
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
        /// UI item paired with MaterialChannel: its DefaultValue seeds the property in the
        /// constructor, and its Visible flag counts toward the group's own visibility.
        /// </summary>
        public PelretorMaterialChannelEx MaterialChannelUI { get; set; }
        public String OpacityChannel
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
        /// Any Int32 is stored as given; this setter does no range check or clamping.
        /// </summary>
        public Int32 Dilation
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
        public Boolean UseMultisampling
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
        public Boolean OutputSRGB
        {
            get
            {
                return _OutputSRGB;
            }
            set
            {
                _OutputSRGB = value;
                OnPropertyChanged("OutputSRGB");
            }
        }
        public PelretorOutputSRGBEx OutputSRGBUI { get; set; }
        public Boolean OutputToTessellatedAttributes
        {
            get
            {
                return _OutputToTessellatedAttributes;
            }
            set
            {
                _OutputToTessellatedAttributes = value;
                OnPropertyChanged("OutputToTessellatedAttributes");
            }
        }
        public PelretorOutputToTessellatedAttributesEx OutputToTessellatedAttributesUI { get; set; }
        public Pelretor.EOpacityType OutputOpacityType
        {
            get
            {
                return _OutputOpacityType;
            }
            set
            {
                _OutputOpacityType = value;
                OnPropertyChanged("OutputOpacityType");
            }
        }
        /// <summary>
        /// Last of the UI items; each property has one such partner, and every partner is consulted
        /// by the Visible getter.
        /// </summary>
        public PelretorOutputOpacityTypeEx OutputOpacityTypeUI { get; set; }
		/// <summary>
		/// Passes "OpacityCasterSettings" to the base constructor, then sets up the UI items one
		/// option at a time in a fixed order.
		/// </summary>
		public PelretorOpacityCasterSettings() : base("OpacityCasterSettings") 
        {
            // Because the Visible setter stores nothing, this line only raises a "Visible"
            // notification before any UI item exists.
            Visible = true;
            MaterialChannelUI = new PelretorMaterialChannelEx();
            // Links the item back to this group so it can reach the settings it belongs to.
            MaterialChannelUI.Parent = this;
            // Assigns through the property rather than the field, so a "MaterialChannel"
            // notification fires during construction, as it does for every default copied below.
            MaterialChannel = MaterialChannelUI.DefaultValue;
            // Items receives the UI items in the order of these Add calls, which sets their order
            // in the group's child list.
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
            // OutputSRGBUI is added before OutputImageFileFormatUI and OutputDDSCompressionTypeUI,
            // unlike the order of the property declarations, so in Items it comes right after the
            // pixel format.
            OutputSRGBUI = new PelretorOutputSRGBEx();
            OutputSRGBUI.Parent = this;
            OutputSRGB = OutputSRGBUI.DefaultValue;
            Items.Add(OutputSRGBUI);
            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx();
            OutputImageFileFormatUI.Parent = this;
            OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
            Items.Add(OutputImageFileFormatUI);
            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx();
            OutputDDSCompressionTypeUI.Parent = this;
            OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
            Items.Add(OutputDDSCompressionTypeUI);
            OutputToTessellatedAttributesUI = new PelretorOutputToTessellatedAttributesEx();
            OutputToTessellatedAttributesUI.Parent = this;
            OutputToTessellatedAttributes = OutputToTessellatedAttributesUI.DefaultValue;
            Items.Add(OutputToTessellatedAttributesUI);
            // With this call the group holds all thirteen UI items, and each option property holds
            // its item's default.
            OutputOpacityTypeUI = new PelretorOutputOpacityTypeEx();
            OutputOpacityTypeUI.Parent = this;
            OutputOpacityType = OutputOpacityTypeUI.DefaultValue;
            Items.Add(OutputOpacityTypeUI);
        }	  
    }
}
