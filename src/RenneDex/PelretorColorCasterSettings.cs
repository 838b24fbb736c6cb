/*
 * Holds the settings that control casting a material's colour channel into a new texture, and
 * exposes them as editable values that start at defaults. The constructor builds one UI setting
 * object per value, links it back to this instance as its Parent, seeds the matching property from
 * that object's DefaultValue, and adds it to Items. Each property setter stores its value and
 * raises a change notification under the property's own name. Whether the whole group is shown is
 * not stored: the Visible getter works it out each time from an override flag, the group's Name
 * and the visibility of its child settings.
 */
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Backing fields, one for each public property of the same name below; they are only
        /// written through those setters, so every change raises a notification.
        /// </summary>
        private string _MaterialChannel;
        private string _OpacityChannel;
        private EColorComponent _OpacityChannelComponent;
        private EDitherPatterns _DitherType;
        private EAtlasFillMode _FillMode;
        private int _Dilation;
        private bool _UseMultisampling;
        private EPixelFormat _OutputPixelFormat;
        private EImageOutputFormat _OutputImageFileFormat;
        private EDDSCompressionType _OutputDDSCompressionType;
        private bool _OutputSRGB;
        private bool _BakeOpacityInAlpha;
        private bool _SkipCastingIfNoInputChannel;
        private EOpacityType _OutputOpacityType;

        //Constructor
        public PelretorColorCasterSettings() : base("ColorCasterSettings")
        {
            //Set visibility of settings
            Visible = true;

            //Create all UI for every parameter in this Pelretor class type
            MaterialChannelUI = new PelretorMaterialChannelEx();
            // Each setting block runs in the same order: link the child to this object, copy its
            // default into the property (which raises a change notification), then add the child
            // to Items. Parent is set before the child is added to Items.
            MaterialChannelUI.Parent = this;
            this.MaterialChannel = MaterialChannelUI.DefaultValue;
            Items.Add(MaterialChannelUI);

            // The opacity name and the colour component below it work together: the component
            // picks which part of the opacity channel is read, and RGBA uses all four.
            OpacityChannelUI = new PelretorOpacityChannelEx();
            OpacityChannelUI.Parent = this;
            this.OpacityChannel = OpacityChannelUI.DefaultValue;
            Items.Add(OpacityChannelUI);

            OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx();
            OpacityChannelComponentUI.Parent = this;
            this.OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue;
            Items.Add(OpacityChannelComponentUI);

            DitherTypeUI = new PelretorDitherTypeEx();
            DitherTypeUI.Parent = this;
            this.DitherType = DitherTypeUI.DefaultValue;
            Items.Add(DitherTypeUI);

            FillModeUI = new PelretorFillModeEx();
            FillModeUI.Parent = this;
            this.FillMode = FillModeUI.DefaultValue;
            Items.Add(FillModeUI);

            // Dilation takes its default from DilationUI as an int; no range is enforced here or
            // in its setter.
            DilationUI = new PelretorDilationEx();
            DilationUI.Parent = this;
            this.Dilation = DilationUI.DefaultValue;
            Items.Add(DilationUI);

            UseMultisamplingUI = new PelretorUseMultisamplingEx();
            UseMultisamplingUI.Parent = this;
            this.UseMultisampling = UseMultisamplingUI.DefaultValue;
            Items.Add(UseMultisamplingUI);

            OutputPixelFormatUI = new PelretorOutputPixelFormatEx();
            OutputPixelFormatUI.Parent = this;
            this.OutputPixelFormat = OutputPixelFormatUI.DefaultValue;
            Items.Add(OutputPixelFormatUI);

            // OutputSRGBUI goes into Items before OutputImageFileFormatUI, unlike the order of the
            // properties and of the Visible checks; only Items follows this order.
            OutputSRGBUI = new PelretorOutputSRGBEx();
            OutputSRGBUI.Parent = this;
            this.OutputSRGB = OutputSRGBUI.DefaultValue;
            Items.Add(OutputSRGBUI);

            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx();
            OutputImageFileFormatUI.Parent = this;
            this.OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
            Items.Add(OutputImageFileFormatUI);

            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx();
            OutputDDSCompressionTypeUI.Parent = this;
            this.OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
            Items.Add(OutputDDSCompressionTypeUI);

            BakeOpacityInAlphaUI = new PelretorBakeOpacityInAlphaEx();
            BakeOpacityInAlphaUI.Parent = this;
            this.BakeOpacityInAlpha = BakeOpacityInAlphaUI.DefaultValue;
            Items.Add(BakeOpacityInAlphaUI);

            SkipCastingIfNoInputChannelUI = new PelretorSkipCastingIfNoInputChannelEx();
            SkipCastingIfNoInputChannelUI.Parent = this;
            this.SkipCastingIfNoInputChannel = SkipCastingIfNoInputChannelUI.DefaultValue;
            Items.Add(SkipCastingIfNoInputChannelUI);

            // OutputOpacityTypeUI is the last item added, so it ends up at the end of Items.
            OutputOpacityTypeUI = new PelretorOutputOpacityTypeEx();
            OutputOpacityTypeUI.Parent = this;
            this.OutputOpacityType = OutputOpacityTypeUI.DefaultValue;
            Items.Add(OutputOpacityTypeUI);
        }

        //Pelretor override
        public override bool Visible {
            // Works out visibility on every read. The override flag is checked first, then the
            // Name, and then each child in turn; the first visible child ends the search. For
            // example, with VisibleOverride true, a Name other than "InputMaterialSettings", all
            // children hidden except DilationUI, the checks reach DilationUI and return true. If
            // every child is hidden, the result is false.
            get {
                // When VisibleOverride is false the group stays hidden even if its children are
                // visible, because no child is checked.
                if (!VisibleOverride)
                    return false;

                // Don't show the settings object, only its parameters
                if (Name == "InputMaterialSettings")
                    return false;

                else if (MaterialChannelUI.Visible)
                    return true;

                else if (OpacityChannelUI.Visible)
                    return true;

                else if (OpacityChannelComponentUI.Visible)
                    return true;

                else if (DitherTypeUI.Visible)
                    return true;

                else if (FillModeUI.Visible)
                    return true;

                else if (DilationUI.Visible)
                    return true;

                else if (UseMultisamplingUI.Visible)
                    return true;

                else if (OutputPixelFormatUI.Visible)
                    return true;

                else if (OutputImageFileFormatUI.Visible)
                    return true;

                else if (OutputDDSCompressionTypeUI.Visible)
                    return true;

                else if (OutputSRGBUI.Visible)
                    return true;

                else if (BakeOpacityInAlphaUI.Visible)
                    return true;

                else if (SkipCastingIfNoInputChannelUI.Visible)
                    return true;

                else if (OutputOpacityTypeUI.Visible)
                    return true;

                else
                    return false;
            }
            // The assigned value is never stored; setting Visible only raises the notification so
            // that listeners read the getter again. That is why the constructor's Visible = true
            // has no effect on the computed result.
            set {
                OnPropertyChanged("Visible");
            }
        }

        //TreeView
        public PelretorTreeViewItem Parent { get; set; }

        /// <summary>
        /// Specifies material channel to cast from.
        /// </summary>
        public string MaterialChannel {
            // This string is stored as given; the setter does not check whether a channel with
            // this name exists.
            get { return _MaterialChannel; }
            set {
                // The value is stored before the notification is raised, so a handler that reads
                // the property gets the new value. There is no check for an unchanged value, so
                // assigning the same value again still raises the notification.
                _MaterialChannel = value;
                OnPropertyChanged("MaterialChannel");
            }
        }
        //Setting object inside class    
        public PelretorMaterialChannelEx MaterialChannelUI { get; set; }

        /// <summary>
        /// Specifies the opacity channel to cast from.
        /// </summary>
        public string OpacityChannel {
            // Like MaterialChannel, this is a plain string with no check; the constructor seeds it
            // from OpacityChannelUI.DefaultValue.
            get { return _OpacityChannel; }
            set {
                _OpacityChannel = value;
                OnPropertyChanged("OpacityChannel");
            }
        }
        //Setting object inside class    
        public PelretorOpacityChannelEx OpacityChannelUI { get; set; }

        /// <summary>
        /// Specifies color component to use when casting opacity channel. If set to RGBA, all four color components will be used.
        /// </summary>
        public EColorComponent OpacityChannelComponent {
            // Holds the colour component used when reading the opacity channel; any
            // EColorComponent value is accepted as is.
            get { return _OpacityChannelComponent; }
            set {
                _OpacityChannelComponent = value;
                OnPropertyChanged("OpacityChannelComponent");
            }
        }
        //Setting object inside class    
        public PelretorOpacityChannelComponentEx OpacityChannelComponentUI { get; set; }

        /// <summary>
        /// Specifies the dithering filter to be used (if any) for texture output.
        /// </summary>
        public EDitherPatterns DitherType {
            // The EDitherPatterns value is stored unchanged; the summary above says no dithering
            // is one of the choices.
            get { return _DitherType; }
            set {
                _DitherType = value;
                OnPropertyChanged("DitherType");
            }
        }
        //Setting object inside class    
        public PelretorDitherTypeEx DitherTypeUI { get; set; }

        /// <summary>
        /// Specifies how masked off texels will be filled.
        /// </summary>
        public EAtlasFillMode FillMode {
            // The EAtlasFillMode value is stored as given; no other setting here is changed when
            // it changes.
            get { return _FillMode; }
            set {
                _FillMode = value;
                OnPropertyChanged("FillMode");
            }
        }
        //Setting object inside class    
        public PelretorFillModeEx FillModeUI { get; set; }

        /// <summary>
        /// Specifies the texture border size in texel units.
        /// </summary>
        public int Dilation {
            // Accepts any int, including zero or negative values; limits, if any, apply elsewhere.
            get { return _Dilation; }
            set {
                _Dilation = value;
                OnPropertyChanged("Dilation");
            }
        }
        //Setting object inside class    
        public PelretorDilationEx DilationUI { get; set; }

        /// <summary>
        /// Specifies if multisampling should be used when casting textures.
        /// </summary>
        public bool UseMultisampling {
            // A plain flag; changing it only raises the notification.
            get { return _UseMultisampling; }
            set {
                _UseMultisampling = value;
                OnPropertyChanged("UseMultisampling");
            }
        }
        //Setting object inside class    
        public PelretorUseMultisamplingEx UseMultisamplingUI { get; set; }

        /// <summary>
        /// Specifies the pixel format to use when casting textures from input to output material.
        /// </summary>
        public EPixelFormat OutputPixelFormat {
            // The EPixelFormat choice is kept separate from the file format and DDS compression
            // below; setting one does not change the others.
            get { return _OutputPixelFormat; }
            set {
                _OutputPixelFormat = value;
                OnPropertyChanged("OutputPixelFormat");
            }
        }
        //Setting object inside class    
        public PelretorOutputPixelFormatEx OutputPixelFormatUI { get; set; }

        /// <summary>
        /// Specifies the format after the textures have been cast.
        /// </summary>
        public EImageOutputFormat OutputImageFileFormat {
            // Stored independently of OutputDDSCompressionType, which the summary ties to DDS
            // output.
            get { return _OutputImageFileFormat; }
            set {
                _OutputImageFileFormat = value;
                OnPropertyChanged("OutputImageFileFormat");
            }
        }
        //Setting object inside class    
        public PelretorOutputImageFileFormatEx OutputImageFileFormatUI { get; set; }

        /// <summary>
        /// Specifies the dds compression format after the textures have been cast.
        /// </summary>
        public EDDSCompressionType OutputDDSCompressionType {
            // Kept even when the file format set above is not DDS; this class does not clear it or
            // check it against the format.
            get { return _OutputDDSCompressionType; }
            set {
                _OutputDDSCompressionType = value;
                OnPropertyChanged("OutputDDSCompressionType");
            }
        }
        //Setting object inside class    
        public PelretorOutputDDSCompressionTypeEx OutputDDSCompressionTypeUI { get; set; }

        /// <summary>
        /// Specifies if to use SRGB when casting from linear gray scale texture
        /// </summary>
        public bool OutputSRGB {
            // Stored as given; the summary above links it to casting from a linear gray-scale
            // texture.
            get { return _OutputSRGB; }
            set {
                _OutputSRGB = value;
                OnPropertyChanged("OutputSRGB");
            }
        }
        //Setting object inside class    
        public PelretorOutputSRGBEx OutputSRGBUI { get; set; }

        /// <summary>
        /// Specifies whether to store opacity information in the material&apos;s main opacity channel, or pack opacity in the diffuse color alpha channel.
        /// </summary>
        public bool BakeOpacityInAlpha {
            // Decides whether opacity goes to the main opacity channel or into the alpha of the
            // diffuse colour, as the summary above says; this class does not link it to the
            // opacity channel settings.
            get { return _BakeOpacityInAlpha; }
            set {
                _BakeOpacityInAlpha = value;
                OnPropertyChanged("BakeOpacityInAlpha");
            }
        }
        //Setting object inside class    
        public PelretorBakeOpacityInAlphaEx BakeOpacityInAlphaUI { get; set; }

        /// <summary>
        /// SkipCastingIfNoInputChannel flag. If true and there is no active input channel, no casting will take place.
        /// </summary>
        public bool SkipCastingIfNoInputChannel {
            // When true and no input channel is active, no casting takes place, as the summary
            // above says; the flag is only stored here.
            get { return _SkipCastingIfNoInputChannel; }
            set {
                _SkipCastingIfNoInputChannel = value;
                OnPropertyChanged("SkipCastingIfNoInputChannel");
            }
        }
        //Setting object inside class    
        public PelretorSkipCastingIfNoInputChannelEx SkipCastingIfNoInputChannelUI { get; set; }

        /// <summary>
        /// Specifies the output opacity mask type.
        /// </summary>
        public EOpacityType OutputOpacityType {
            // Holds the output opacity mask type; like the other setters it stores first and then
            // raises the notification named after the property.
            get { return _OutputOpacityType; }
            set {
                _OutputOpacityType = value;
                OnPropertyChanged("OutputOpacityType");
            }
        }
        //Setting object inside class    
        public PelretorOutputOpacityTypeEx OutputOpacityTypeUI { get; set; }

    }
}
