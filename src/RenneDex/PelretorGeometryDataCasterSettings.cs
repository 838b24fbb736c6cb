/*
 * Keeps the options for casting a mesh's geometry data into images as values that raise change
 * notifications, each paired with an editor object. The constructor builds each editor, points its
 * Parent at this node, seeds the value from the editor's DefaultValue and adds the editor to
 * Items, so values and editors start out in step. Each value setter stores its argument and raises
 * a notification named after the property. Visible is computed rather than stored: it reads the
 * override flag, then the node name, then each editor's own Visible flag in turn.
 */
using System;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Builds twenty-one editors in one fixed sequence. The Visible getter can reach any of
        /// them, so reading it before the last editor here is assigned would dereference null.
        /// </summary>
        public PelretorGeometryDataCasterSettings() : base("GeometryDataCasterSettings")
        {
            // Assigning true stores nothing, because the setter only raises a Visible
            // notification. It is harmless this early because the setter touches no editor.
            Visible = true;

            MaterialChannelUI = new PelretorMaterialChannelEx();
            // Parent is set before the value is seeded and before the editor joins Items, so the
            // editor already refers back to this node when those steps run.
            MaterialChannelUI.Parent = this;
            // Seeding through the public property rather than the backing field raises a
            // MaterialChannel notification during construction. Every later pair of lines follows
            // the same pattern.
            MaterialChannel = MaterialChannelUI.DefaultValue;

            // Each editor is added to Items right after its value is seeded. The resulting order
            // matches the order of the checks in the Visible getter.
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
            // The multisampling flag starts from the editor's DefaultValue like the other options,
            // not from the bool default of false.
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
            // The DDS compression editor is seeded and added whatever OutputImageFileFormat holds;
            // nothing here ties the two options together.
            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx();
            OutputDDSCompressionTypeUI.Parent = this;
            OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;

            Items.Add(OutputDDSCompressionTypeUI);
            GeometryDataFieldTypeUI = new PelretorGeometryDataFieldTypeEx();
            GeometryDataFieldTypeUI.Parent = this;
            GeometryDataFieldType = GeometryDataFieldTypeUI.DefaultValue;

            Items.Add(GeometryDataFieldTypeUI);
            GeometryDataFieldIndexUI = new PelretorGeometryDataFieldIndexEx();
            GeometryDataFieldIndexUI.Parent = this;
            GeometryDataFieldIndex = GeometryDataFieldIndexUI.DefaultValue;

            Items.Add(GeometryDataFieldIndexUI);
            MappingLayerIndexUI = new PelretorMappingLayerIndexEx();
            MappingLayerIndexUI.Parent = this;
            MappingLayerIndex = MappingLayerIndexUI.DefaultValue;

            Items.Add(MappingLayerIndexUI);
            // The eight mapping editors come in Inf and Sup pairs for each colour component, in R,
            // G, B, A order. Each one is seeded from its own editor's DefaultValue, independently
            // of its partner.
            MappingInfRUI = new PelretorMappingInfREx();
            MappingInfRUI.Parent = this;
            MappingInfR = MappingInfRUI.DefaultValue;

            Items.Add(MappingInfRUI);
            MappingSupRUI = new PelretorMappingSupREx();
            MappingSupRUI.Parent = this;
            MappingSupR = MappingSupRUI.DefaultValue;

            Items.Add(MappingSupRUI);
            MappingInfGUI = new PelretorMappingInfGEx();
            MappingInfGUI.Parent = this;
            MappingInfG = MappingInfGUI.DefaultValue;

            Items.Add(MappingInfGUI);
            MappingSupGUI = new PelretorMappingSupGEx();
            MappingSupGUI.Parent = this;
            MappingSupG = MappingSupGUI.DefaultValue;

            Items.Add(MappingSupGUI);
            MappingInfBUI = new PelretorMappingInfBEx();
            MappingInfBUI.Parent = this;
            MappingInfB = MappingInfBUI.DefaultValue;

            Items.Add(MappingInfBUI);
            MappingSupBUI = new PelretorMappingSupBEx();
            MappingSupBUI.Parent = this;
            MappingSupB = MappingSupBUI.DefaultValue;

            Items.Add(MappingSupBUI);
            MappingInfAUI = new PelretorMappingInfAEx();
            MappingInfAUI.Parent = this;
            MappingInfA = MappingInfAUI.DefaultValue;

            Items.Add(MappingInfAUI);
            MappingSupAUI = new PelretorMappingSupAEx();
            MappingSupAUI.Parent = this;
            MappingSupA = MappingSupAUI.DefaultValue;

            Items.Add(MappingSupAUI);

        }

        /// <summary>
        /// Overrides the base flag with a value derived on every read; nothing here caches it.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // The override flag is checked first: when it is false the node is hidden even if
                // every editor is visible. Next, a node whose Name is InputMaterialSettings is
                // always hidden. After that, the first visible editor returns true and the rest
                // are not read. For example, if only DilationUI is visible, the five checks before
                // it fail and the sixth returns true. With no editor visible the result is false.
                if (VisibleOverride == false)
                    return false;
                else if (Name == "InputMaterialSettings")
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
                else if (GeometryDataFieldTypeUI.Visible)
                    return true;
                else if (GeometryDataFieldIndexUI.Visible)
                    return true;
                else if (MappingLayerIndexUI.Visible)
                    return true;
                else if (MappingInfRUI.Visible)
                    return true;
                else if (MappingSupRUI.Visible)
                    return true;
                else if (MappingInfGUI.Visible)
                    return true;
                else if (MappingSupGUI.Visible)
                    return true;
                else if (MappingInfBUI.Visible)
                    return true;
                else if (MappingSupBUI.Visible)
                    return true;
                else if (MappingInfAUI.Visible)
                    return true;
                else if (MappingSupAUI.Visible)
                    return true;

                else
                    return false;
            }

            // The assigned value is not kept. The setter only raises a Visible notification, and
            // the next read recomputes the result from the override flag, the name and the
            // editors.
            set
            {
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// The node's own Parent is left for callers to assign; the constructor sets only the
        /// editors' Parent to this node.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }

        /// <summary>
        /// Backing stores are private auto-properties. Within this class they are written only
        /// through the public setters, so each change made here raises a notification.
        /// </summary>
        private string _MaterialChannel { get; set; }
        public string MaterialChannel
        {
            get { return _MaterialChannel; }
            // Raises the notification on every assignment, including one that repeats the current
            // value.
            set
            {
                _MaterialChannel = value;
                OnPropertyChanged("MaterialChannel");
            }
        }
        /// <summary>
        /// Editor paired with MaterialChannel. Its DefaultValue seeds the value, and its Visible
        /// flag is the first editor check in this node's Visible getter.
        /// </summary>
        public PelretorMaterialChannelEx MaterialChannelUI { get; set; }

        private string _OpacityChannel { get; set; }
        public string OpacityChannel
        {
            get { return _OpacityChannel; }
            set
            {
                _OpacityChannel = value;
                OnPropertyChanged("OpacityChannel");
            }
        }
        public PelretorOpacityChannelEx OpacityChannelUI { get; set; }

        /// <summary>
        /// Enum-typed value. C# does not range-check enums, so an integer cast to EColorComponent
        /// that names no member is stored as is.
        /// </summary>
        private Pelretor.EColorComponent _OpacityChannelComponent { get; set; }
        public Pelretor.EColorComponent OpacityChannelComponent
        {
            get { return _OpacityChannelComponent; }
            set
            {
                _OpacityChannelComponent = value;
                OnPropertyChanged("OpacityChannelComponent");
            }
        }
        public PelretorOpacityChannelComponentEx OpacityChannelComponentUI { get; set; }

        private Pelretor.EDitherPatterns _DitherType { get; set; }
        public Pelretor.EDitherPatterns DitherType
        {
            get { return _DitherType; }
            set
            {
                _DitherType = value;
                OnPropertyChanged("DitherType");
            }
        }
        public PelretorDitherTypeEx DitherTypeUI { get; set; }

        private Pelretor.EAtlasFillMode _FillMode { get; set; }
        public Pelretor.EAtlasFillMode FillMode
        {
            get { return _FillMode; }
            set
            {
                _FillMode = value;
                OnPropertyChanged("FillMode");
            }
        }
        public PelretorFillModeEx FillModeUI { get; set; }

        /// <summary>
        /// Stored as given, including zero or a negative count; no clamping happens here.
        /// </summary>
        private Int32 _Dilation { get; set; }
        public Int32 Dilation
        {
            get { return _Dilation; }
            set
            {
                _Dilation = value;
                OnPropertyChanged("Dilation");
            }
        }
        public PelretorDilationEx DilationUI { get; set; }

        /// <summary>
        /// Plain flag with the same notify-on-set rule as the other options.
        /// </summary>
        private bool _UseMultisampling { get; set; }
        public bool UseMultisampling
        {
            get { return _UseMultisampling; }
            set
            {
                _UseMultisampling = value;
                OnPropertyChanged("UseMultisampling");
            }
        }
        public PelretorUseMultisamplingEx UseMultisamplingUI { get; set; }

        /// <summary>
        /// Pixel format and file format are separate settings; nothing in this class checks that a
        /// chosen pair fits together.
        /// </summary>
        private Pelretor.EPixelFormat _OutputPixelFormat { get; set; }
        public Pelretor.EPixelFormat OutputPixelFormat
        {
            get { return _OutputPixelFormat; }
            set
            {
                _OutputPixelFormat = value;
                OnPropertyChanged("OutputPixelFormat");
            }
        }
        public PelretorOutputPixelFormatEx OutputPixelFormatUI { get; set; }

        private Pelretor.EImageOutputFormat _OutputImageFileFormat { get; set; }
        public Pelretor.EImageOutputFormat OutputImageFileFormat
        {
            get { return _OutputImageFileFormat; }
            set
            {
                _OutputImageFileFormat = value;
                OnPropertyChanged("OutputImageFileFormat");
            }
        }
        public PelretorOutputImageFileFormatEx OutputImageFileFormatUI { get; set; }

        /// <summary>
        /// Kept and notified even when the chosen file format is not DDS; the setter does not look
        /// at OutputImageFileFormat.
        /// </summary>
        private Pelretor.EDDSCompressionType _OutputDDSCompressionType { get; set; }
        public Pelretor.EDDSCompressionType OutputDDSCompressionType
        {
            get { return _OutputDDSCompressionType; }
            set
            {
                _OutputDDSCompressionType = value;
                OnPropertyChanged("OutputDDSCompressionType");
            }
        }
        public PelretorOutputDDSCompressionTypeEx OutputDDSCompressionTypeUI { get; set; }

        /// <summary>
        /// Field type and field index are independent values here. An index is accepted without
        /// reference to the chosen type.
        /// </summary>
        private Pelretor.EGeometryDataFieldType _GeometryDataFieldType { get; set; }
        public Pelretor.EGeometryDataFieldType GeometryDataFieldType
        {
            get { return _GeometryDataFieldType; }
            set
            {
                _GeometryDataFieldType = value;
                OnPropertyChanged("GeometryDataFieldType");
            }
        }
        public PelretorGeometryDataFieldTypeEx GeometryDataFieldTypeUI { get; set; }

        /// <summary>
        /// Any Int32 is accepted, negative included. Whether the index exists on a mesh is not
        /// checked in this class.
        /// </summary>
        private Int32 _GeometryDataFieldIndex { get; set; }
        public Int32 GeometryDataFieldIndex
        {
            get { return _GeometryDataFieldIndex; }
            set
            {
                _GeometryDataFieldIndex = value;
                OnPropertyChanged("GeometryDataFieldIndex");
            }
        }
        public PelretorGeometryDataFieldIndexEx GeometryDataFieldIndexUI { get; set; }

        /// <summary>
        /// Stored unchecked, like GeometryDataFieldIndex; a negative or out-of-range layer index is
        /// kept as given.
        /// </summary>
        private Int32 _MappingLayerIndex { get; set; }
        public Int32 MappingLayerIndex
        {
            get { return _MappingLayerIndex; }
            set
            {
                _MappingLayerIndex = value;
                OnPropertyChanged("MappingLayerIndex");
            }
        }
        public PelretorMappingLayerIndexEx MappingLayerIndexUI { get; set; }

        /// <summary>
        /// Any float is accepted, including NaN or infinity. Nothing here compares MappingInfR with
        /// MappingSupR, so their relation is whatever callers assign.
        /// </summary>
        private float _MappingInfR { get; set; }
        public float MappingInfR
        {
            get { return _MappingInfR; }
            set
            {
                _MappingInfR = value;
                OnPropertyChanged("MappingInfR");
            }
        }
        public PelretorMappingInfREx MappingInfRUI { get; set; }

        /// <summary>
        /// Partner of MappingInfR for the R component. Setting one of the pair never changes or
        /// notifies the other.
        /// </summary>
        private float _MappingSupR { get; set; }
        public float MappingSupR
        {
            get { return _MappingSupR; }
            set
            {
                _MappingSupR = value;
                OnPropertyChanged("MappingSupR");
            }
        }
        public PelretorMappingSupREx MappingSupRUI { get; set; }

        /// <summary>
        /// The G pair behaves like the R pair: two independent floats, each with its own
        /// notification.
        /// </summary>
        private float _MappingInfG { get; set; }
        public float MappingInfG
        {
            get { return _MappingInfG; }
            set
            {
                _MappingInfG = value;
                OnPropertyChanged("MappingInfG");
            }
        }
        public PelretorMappingInfGEx MappingInfGUI { get; set; }

        private float _MappingSupG { get; set; }
        public float MappingSupG
        {
            get { return _MappingSupG; }
            set
            {
                _MappingSupG = value;
                OnPropertyChanged("MappingSupG");
            }
        }
        public PelretorMappingSupGEx MappingSupGUI { get; set; }

        /// <summary>
        /// The B pair follows the same rules; neither bound is clamped or ordered against the
        /// other.
        /// </summary>
        private float _MappingInfB { get; set; }
        public float MappingInfB
        {
            get { return _MappingInfB; }
            set
            {
                _MappingInfB = value;
                OnPropertyChanged("MappingInfB");
            }
        }
        public PelretorMappingInfBEx MappingInfBUI { get; set; }

        private float _MappingSupB { get; set; }
        public float MappingSupB
        {
            get { return _MappingSupB; }
            set
            {
                _MappingSupB = value;
                OnPropertyChanged("MappingSupB");
            }
        }
        public PelretorMappingSupBEx MappingSupBUI { get; set; }

        /// <summary>
        /// The A pair is the last of the four component pairs and follows the same rules.
        /// </summary>
        private float _MappingInfA { get; set; }
        public float MappingInfA
        {
            get { return _MappingInfA; }
            set
            {
                _MappingInfA = value;
                OnPropertyChanged("MappingInfA");
            }
        }
        public PelretorMappingInfAEx MappingInfAUI { get; set; }

        private float _MappingSupA { get; set; }
        public float MappingSupA
        {
            get { return _MappingSupA; }
            set
            {
                _MappingSupA = value;
                OnPropertyChanged("MappingSupA");
            }
        }
        /// <summary>
        /// Last editor. Its Visible flag is the final check in the Visible getter before it returns
        /// false.
        /// </summary>
        public PelretorMappingSupAEx MappingSupAUI { get; set; }

    }
}
