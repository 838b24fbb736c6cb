/*
 * Holds the option values and tree items for one settings group that controls mapping-image
 * generation, and decides whether that group is shown. The constructor builds one UI item per
 * option, points it back at this group, copies the item's DefaultValue into the matching property
 * and appends it to Items. It then creates and appends four child groups. Each value property
 * raises a change notification through OnPropertyChanged whenever it is assigned. Visibility is
 * never stored: the Visible getter recomputes it from VisibleOverride, the group name, every
 * option item and every child group each time it is read.
 */
using Pelretor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        /// <summary>
        /// Backing fields for the option properties below. The constructor overwrites every one of
        /// them with the matching UI item's DefaultValue, so the values that take effect come from
        /// the items, not from these initializers.
        /// </summary>
        private bool _GenerateMappingImage;
        private bool _GenerateTexCoords = false;
        private bool _GenerateTangents = false; 
        private bool _UseFullRetexturing = false;
        private bool _ApplyNewMaterialIds = false;
        private bool _UseAutomaticTextureSize;
        private float _AutomaticTextureSizeMultiplier;
        private bool _ForcePower2Texture = false;
        private bool _OnlyParameterizeInvalidUVs = false;
        private bool _AllowTransparencyMapping = false;
        private int _MaximumLayers;
        private int _TexCoordLevel = 0;
        private string _TexCoordName;
        private ETexcoordGeneratorType _TexCoordGeneratorType;

        /// <summary>
        /// Computed visibility for the whole group, derived from its option items and child groups
        /// on every read.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // Checks run in order and stop at the first match. VisibleOverride set to false
                // hides the group outright, and a group whose Name is "InputMaterialSettings" is
                // hidden whatever its children report. Otherwise the group is shown as soon as any
                // option item or non-null child group is visible; for example, with every option
                // item hidden but ParameterizerSettings visible, the getter returns true. The
                // option items are read without a null check, so they must exist before this is
                // read, while the four child groups are skipped while null.
                if (!VisibleOverride)
                    return false;
                else if (Name == "InputMaterialSettings")
                    return false;
                else if (GenerateMappingImageUI.Visible)
                    return true;
                else if (GenerateTexCoordsUI.Visible)
                    return true;
                else if (GenerateTangentsUI.Visible)
                    return true;
                else if (UseFullRetexturingUI.Visible)
                    return true;
                else if (ApplyNewMaterialIdsUI.Visible)
                    return true;
                else if (UseAutomaticTextureSizeUI.Visible)
                    return true;
                else if (AutomaticTextureSizeMultiplierUI.Visible)
                    return true;
                else if (ForcePower2TextureUI.Visible)
                    return true;
                else if (OnlyParameterizeInvalidUVsUI.Visible)
                    return true;
                else if (AllowTransparencyMappingUI.Visible)
                    return true;
                else if (MaximumLayersUI.Visible)
                    return true;
                else if (TexCoordLevelUI.Visible)
                    return true;
                else if (TexCoordNameUI.Visible)
                    return true;
                else if (TexCoordGeneratorTypeUI.Visible)
                    return true;
                else if (ChartAggregatorSettings != null && ChartAggregatorSettings.Visible)
                    return true;
                else if (ParameterizerSettings != null && ParameterizerSettings.Visible)
                    return true;
                else if (InputMaterialSettings != null && InputMaterialSettings.Visible)
                    return true;
                else if (OutputMaterialSettings != null && OutputMaterialSettings.Visible)
                    return true;
                else
                    return false;
            }
            // The assigned value is discarded; the setter only raises a Visible change
            // notification so listeners re-read the computed getter.
            set
            {
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Link to the enclosing tree item; the constructor leaves it unassigned, so it stays null
        /// until something sets it.
        /// </summary>
        public PelretorTreeViewItem Parent
        {
            get;
            set;
        }

        /// <summary>
        /// Child settings groups, each created in the constructor with this group as its owner and
        /// appended to Items after all option items. They count toward the Visible check only while
        /// non-null.
        /// </summary>
        public PelretorChartAggregatorSettings ChartAggregatorSettings
        {
            get;
            set;
        }

        public PelretorParameterizerSettings ParameterizerSettings
        {
            get;
            set;
        }

        public PelretorMappingImageInputMaterialSettings InputMaterialSettings
        {
            get;
            set;
        }

        public PelretorMappingImageOutputMaterialSettings OutputMaterialSettings
        {
            get;
            set;
        }

        /// <summary>
        /// Each option comes as a pair: a value property backed by a private field, and a UI item
        /// property holding the tree item that presents it and supplies its default.
        /// </summary>
        public bool GenerateMappingImage
        {
            get { return _GenerateMappingImage; }
            // The setter raises the notification on every assignment, even when the value is
            // unchanged: setting GenerateMappingImage to false while it is already false still
            // fires "GenerateMappingImage". The same holds for every value property below.
            set { _GenerateMappingImage = value; OnPropertyChanged("GenerateMappingImage"); }
        }

        public PelretorGenerateMappingImageEx GenerateMappingImageUI
        {
            get;
            set;
        }

        public bool GenerateTexCoords
        {
            get { return _GenerateTexCoords; }
            set { _GenerateTexCoords = value; OnPropertyChanged("GenerateTexCoords"); }
        }

        public PelretorGenerateTexCoordsEx GenerateTexCoordsUI
        {
            get;
            set;
        }

        public bool GenerateTangents
        {
            get { return _GenerateTangents; }
            set { _GenerateTangents = value; OnPropertyChanged("GenerateTangents"); }
        }

        public PelretorGenerateTangentsEx GenerateTangentsUI
        {
            get;
            set;
        }

        public bool UseFullRetexturing
        {
            get { return _UseFullRetexturing; }
            set { _UseFullRetexturing = value; OnPropertyChanged("UseFullRetexturing"); }
        }

        public PelretorUseFullRetexturingEx UseFullRetexturingUI
        {
            get;
            set;
        }

        public bool ApplyNewMaterialIds
        {
            get { return _ApplyNewMaterialIds; }
            set { _ApplyNewMaterialIds = value; OnPropertyChanged("ApplyNewMaterialIds"); }
        }

        public PelretorApplyNewMaterialIdsEx ApplyNewMaterialIdsUI
        {
            get;
            set;
        }

        public bool UseAutomaticTextureSize
        {
            get { return _UseAutomaticTextureSize; }
            set { _UseAutomaticTextureSize = value; OnPropertyChanged("UseAutomaticTextureSize"); }
        }

        public PelretorUseAutomaticTextureSizeEx UseAutomaticTextureSizeUI
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as given with no range check, so a zero or negative multiplier passes through
        /// unchanged.
        /// </summary>
        public float AutomaticTextureSizeMultiplier
        {
            get { return _AutomaticTextureSizeMultiplier; }
            set { _AutomaticTextureSizeMultiplier = value; OnPropertyChanged("AutomaticTextureSizeMultiplier"); }
        }

        public PelretorAutomaticTextureSizeMultiplierEx AutomaticTextureSizeMultiplierUI
        {
            get;
            set;
        }

        public bool ForcePower2Texture
        {
            get { return _ForcePower2Texture; }
            set { _ForcePower2Texture = value; OnPropertyChanged("ForcePower2Texture"); }
        }

        public PelretorForcePower2TextureEx ForcePower2TextureUI
        {
            get;
            set;
        }

        public bool OnlyParameterizeInvalidUVs
        {
            get { return _OnlyParameterizeInvalidUVs; }
            set { _OnlyParameterizeInvalidUVs = value; OnPropertyChanged("OnlyParameterizeInvalidUVs"); }
        }

        public PelretorOnlyParameterizeInvalidUVsEx OnlyParameterizeInvalidUVsUI
        {
            get;
            set;
        }

        public bool AllowTransparencyMapping
        {
            get { return _AllowTransparencyMapping; }
            set { _AllowTransparencyMapping = value; OnPropertyChanged("AllowTransparencyMapping"); }
        }

        public PelretorAllowTransparencyMappingEx AllowTransparencyMappingUI
        {
            get;
            set;
        }

        /// <summary>
        /// Any int is accepted, including zero or negative layer counts; this setter does no
        /// clamping, and TexCoordLevel below behaves the same way.
        /// </summary>
        public int MaximumLayers
        {
            get { return _MaximumLayers; }
            set { _MaximumLayers = value; OnPropertyChanged("MaximumLayers"); }
        }

        public PelretorMaximumLayersEx MaximumLayersUI
        {
            get;
            set;
        }

        public int TexCoordLevel
        {
            get { return _TexCoordLevel; }
            set { _TexCoordLevel = value; OnPropertyChanged("TexCoordLevel"); }
        }

        public PelretorTexCoordLevelEx TexCoordLevelUI
        {
            get;
            set;
        }

        /// <summary>
        /// The name may be null or empty; it is stored and announced as is.
        /// </summary>
        public string TexCoordName
        {
            get { return _TexCoordName; }
            set { _TexCoordName = value; OnPropertyChanged("TexCoordName"); }
        }

        public PelretorTexCoordNameEx TexCoordNameUI
        {
            get;
            set;
        }

        /// <summary>
        /// Enum value from the Pelretor SDK, initialised in the constructor from
        /// TexCoordGeneratorTypeUI.DefaultValue.
        /// </summary>
        public ETexcoordGeneratorType TexCoordGeneratorType
        {
            get { return _TexCoordGeneratorType; }
            set { _TexCoordGeneratorType = value; OnPropertyChanged("TexCoordGeneratorType"); }
        }

        public PelretorTexCoordGeneratorTypeEx TexCoordGeneratorTypeUI
        {
            get;
            set;
        }

        /// <summary>
        /// Passes "MappingImageSettings" to the base constructor, then builds the group. The
        /// fourteen option items are created in a fixed sequence, and Items receives them in that
        /// order, followed by the four child groups.
        /// </summary>
        public PelretorMappingImageSettings() : base("MappingImageSettings")
        {
            // Assigning Visible stores nothing; it only raises the Visible notification, and at
            // this point none of the option items or child groups exist yet.
            Visible = true;

            // Each option follows the same three steps: create the UI item and set its Parent to
            // this group, copy its DefaultValue through the property setter, then append the item
            // to Items.
            GenerateMappingImageUI = new PelretorGenerateMappingImageEx();
            GenerateMappingImageUI.Parent = this;
            // Going through the setter rather than the field means each default raises that
            // property's change notification as it is applied.
            GenerateMappingImage = GenerateMappingImageUI.DefaultValue;

            Items.Add(GenerateMappingImageUI);

            GenerateTexCoordsUI = new PelretorGenerateTexCoordsEx();
            GenerateTexCoordsUI.Parent = this;
            GenerateTexCoords = GenerateTexCoordsUI.DefaultValue;

            Items.Add(GenerateTexCoordsUI);

            GenerateTangentsUI = new PelretorGenerateTangentsEx();
            GenerateTangentsUI.Parent = this;
            GenerateTangents = GenerateTangentsUI.DefaultValue;

            Items.Add(GenerateTangentsUI);

            UseFullRetexturingUI = new PelretorUseFullRetexturingEx();
            UseFullRetexturingUI.Parent = this;
            UseFullRetexturing = UseFullRetexturingUI.DefaultValue;

            Items.Add(UseFullRetexturingUI);

            ApplyNewMaterialIdsUI = new PelretorApplyNewMaterialIdsEx();
            ApplyNewMaterialIdsUI.Parent = this;
            ApplyNewMaterialIds = ApplyNewMaterialIdsUI.DefaultValue;

            Items.Add(ApplyNewMaterialIdsUI);

            UseAutomaticTextureSizeUI = new PelretorUseAutomaticTextureSizeEx();
            UseAutomaticTextureSizeUI.Parent = this;
            UseAutomaticTextureSize = UseAutomaticTextureSizeUI.DefaultValue;

            Items.Add(UseAutomaticTextureSizeUI);

            AutomaticTextureSizeMultiplierUI = new PelretorAutomaticTextureSizeMultiplierEx();
            AutomaticTextureSizeMultiplierUI.Parent = this;
            AutomaticTextureSizeMultiplier = AutomaticTextureSizeMultiplierUI.DefaultValue;

            Items.Add(AutomaticTextureSizeMultiplierUI);

            ForcePower2TextureUI = new PelretorForcePower2TextureEx();
            ForcePower2TextureUI.Parent = this;
            ForcePower2Texture = ForcePower2TextureUI.DefaultValue;

            Items.Add(ForcePower2TextureUI);

            OnlyParameterizeInvalidUVsUI = new PelretorOnlyParameterizeInvalidUVsEx();
            OnlyParameterizeInvalidUVsUI.Parent = this;
            OnlyParameterizeInvalidUVs = OnlyParameterizeInvalidUVsUI.DefaultValue;

            Items.Add(OnlyParameterizeInvalidUVsUI);

            AllowTransparencyMappingUI = new PelretorAllowTransparencyMappingEx();
            AllowTransparencyMappingUI.Parent = this;
            AllowTransparencyMapping = AllowTransparencyMappingUI.DefaultValue;

            Items.Add(AllowTransparencyMappingUI);

            MaximumLayersUI = new PelretorMaximumLayersEx();
            MaximumLayersUI.Parent = this;
            MaximumLayers = MaximumLayersUI.DefaultValue;

            Items.Add(MaximumLayersUI);

            TexCoordLevelUI = new PelretorTexCoordLevelEx();
            TexCoordLevelUI.Parent = this;
            TexCoordLevel = TexCoordLevelUI.DefaultValue;

            Items.Add(TexCoordLevelUI);

            TexCoordNameUI = new PelretorTexCoordNameEx();
            TexCoordNameUI.Parent = this;
            TexCoordName = TexCoordNameUI.DefaultValue;

            Items.Add(TexCoordNameUI);

            TexCoordGeneratorTypeUI = new PelretorTexCoordGeneratorTypeEx();
            TexCoordGeneratorTypeUI.Parent = this;
            TexCoordGeneratorType = TexCoordGeneratorTypeUI.DefaultValue;

            Items.Add(TexCoordGeneratorTypeUI);

            // Child groups receive this group through their constructor rather than through a
            // Parent assignment, and are appended only after all option items.
            ChartAggregatorSettings = new PelretorChartAggregatorSettings(this);

            Items.Add(ChartAggregatorSettings);

            ParameterizerSettings = new PelretorParameterizerSettings(this);

            Items.Add(ParameterizerSettings);

            // The Name check in the Visible getter applies to this group's own Name; this child's
            // visibility comes from its own Visible property.
            InputMaterialSettings = new PelretorMappingImageInputMaterialSettings(this);

            Items.Add(InputMaterialSettings);

            OutputMaterialSettings = new PelretorMappingImageOutputMaterialSettings(this);

            // After this last append, every member the Visible getter reads has been assigned a
            // new instance, so the computed visibility can be evaluated without null members.
            Items.Add(OutputMaterialSettings);

        }
    }
}
