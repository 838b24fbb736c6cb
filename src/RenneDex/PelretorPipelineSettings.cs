/*
 * Represents one group node of pipeline output options in a settings tree. Each of the ten options
 * has a backing field, a property whose setter raises a change notification named after it, and a
 * UI child. The constructor builds each child in turn: it sets the child's Parent to this group,
 * copies the child's DefaultValue into the matching property, and adds the child to Items. The
 * group's visibility is not stored; the Visible getter works it out from VisibleOverride, the
 * group's Name and the visibility of its children.
 */
using Pelretor;
using System.Runtime.Serialization.Json;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorPipelineSettings : PelretorSettings
    {
        /// <summary>
        /// Reading is computed and writing only notifies, so the value passed to the setter never
        /// changes what the getter returns.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // VisibleOverride takes priority: when it is false, the group is hidden even if
                // every child is visible.
                if (!VisibleOverride)
                    return false;

                // A group whose Name equals this string is always hidden, whatever its children
                // report.
                if (Name == "InputMaterialSettings")
                    return false;

                // Each UI property is read here without a null check, so all ten children must be
                // assigned before Visible is read. The checks are an OR over the children: if only
                // DeduplicateVerticesOnImportUI is visible, every earlier test falls through and
                // its test returns true.
                if (TextureOutputPathUI.Visible)
                    return true;
                if (PelretorBatchPathUI.Visible)
                    return true;
                if (OutputMaterialNameUI.Visible)
                    return true;
                if (OutputUniqueMaterialNamesUI.Visible)
                    return true;
                if (ReferenceExportModeUI.Visible)
                    return true;
                if (IntermediateStepUI.Visible)
                    return true;
                if (CascadedRunModeUI.Visible)
                    return true;
                if (MergeResultWithImportedFileOnExportUI.Visible)
                    return true;
                if (FlattenCascadedSceneUI.Visible)
                    return true;
                if (DeduplicateVerticesOnImportUI.Visible)
                    return true;
                // This is reached only when every child reports not visible.
                return false;
            }

            // The assigned value is discarded; raising "Visible" tells listeners to read the
            // getter again.
            set
            {
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// This is the group's own link upward. Each child gets the matching link to this group in
        /// the constructor.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }

        #region TextureOutputPath
        /// <summary>
        /// Stays null until the constructor copies TextureOutputPathUI.DefaultValue into it.
        /// </summary>
        string _TextureOutputPath;

        public string TextureOutputPath
        {
            get { return _TextureOutputPath; }
            set
            {
                // The notification is raised even when the new value equals the old one, and the
                // name is a string literal, so it must be kept in step if the property is renamed.
                // The same pattern applies to every option setter below.
                _TextureOutputPath = value;
                OnPropertyChanged("TextureOutputPath");
            }
        }

        /// <summary>
        /// This is the UI child for TextureOutputPath. It is only read by the Visible getter and by
        /// the constructor.
        /// </summary>
        public PelretorTextureOutputPathEx TextureOutputPathUI { get; set; }
        #endregion


        #region PelretorBatchPath
        string _PelretorBatchPath;

        public string PelretorBatchPath
        {
            get { return _PelretorBatchPath; }
            set
            {
                _PelretorBatchPath = value;
                OnPropertyChanged("PelretorBatchPath");
            }
        }

        public PelretorPelretorBatchPathEx PelretorBatchPathUI { get; set; }
        #endregion


        #region OutputMaterialName
        string _OutputMaterialName;

        public string OutputMaterialName
        {
            get { return _OutputMaterialName; }
            set
            {
                _OutputMaterialName = value;
                OnPropertyChanged("OutputMaterialName");
            }
        }

        public PelretorOutputMaterialNameEx OutputMaterialNameUI { get; set; }
        #endregion


        #region OutputUniqueMaterialNames
        /// <summary>
        /// Explicitly false, which matches the bool default; the constructor then replaces it with
        /// the child's DefaultValue.
        /// </summary>
        bool _OutputUniqueMaterialNames = false;

        public bool OutputUniqueMaterialNames
        {
            get { return _OutputUniqueMaterialNames; }
            set
            {
                _OutputUniqueMaterialNames = value;
                OnPropertyChanged("OutputUniqueMaterialNames");
            }
        }

        public PelretorOutputUniqueMaterialNamesEx OutputUniqueMaterialNamesUI { get; set; }

        #endregion

        #region ReferenceExportMode
        /// <summary>
        /// Holds the enum's zero value until the constructor assigns
        /// ReferenceExportModeUI.DefaultValue.
        /// </summary>
        EReferenceExportMode _ReferenceExportMode;

        public EReferenceExportMode ReferenceExportMode
        {
            get { return _ReferenceExportMode; }
            set
            {
                _ReferenceExportMode = value;
                OnPropertyChanged("ReferenceExportMode");
            }
        }

        public PelretorReferenceExportModeEx ReferenceExportModeUI { get; set; }

        #endregion

        #region IntermediateStep
        bool _IntermediateStep = false;

        public bool IntermediateStep
        {
            get { return _IntermediateStep; }
            set
            {
                _IntermediateStep = value;
                OnPropertyChanged("IntermediateStep");
            }
        }

        public PelretorIntermediateStepEx IntermediateStepUI { get; set; }
        #endregion

        #region CascadedRunMode
        EPipelineRunMode _CascadedRunMode;

        public EPipelineRunMode CascadedRunMode
        {
            get { return _CascadedRunMode; }
            set
            {
                _CascadedRunMode = value;
                OnPropertyChanged("CascadedRunMode");
            }
        }

        public PelretorCascadedRunModeEx CascadedRunModeUI { get; set; }
        #endregion

        #region MergeResultWithImportedFileOnExport
        bool _MergeResultWithImportedFileOnExport = false;

        public bool MergeResultWithImportedFileOnExport
        {
            get
            {
                return _MergeResultWithImportedFileOnExport;
            }

            set
            {
                _MergeResultWithImportedFileOnExport = value;
                OnPropertyChanged("MergeResultWithImportedFileOnExport");
            }
        }

        public PelretorMergeResultWithImportedFileOnExportEx MergeResultWithImportedFileOnExportUI { get; set; }
        #endregion


        #region FlattenCascadedScene
        bool _FlattenCascadedScene = false;

        public bool FlattenCascadedScene
        {
            get { return _FlattenCascadedScene; }
            set
            {
                _FlattenCascadedScene = value;
                OnPropertyChanged("FlattenCascadedScene");
            }
        }

        public PelretorFlattenCascadedSceneEx FlattenCascadedSceneUI { get; set; }

        #endregion

        #region DeduplicateVerticesOnImport
        bool _DeduplicateVerticesOnImport = false;

        public bool DeduplicateVerticesOnImport
        {
            get
            {
                return _DeduplicateVerticesOnImport;
            }

            set
            {
                _DeduplicateVerticesOnImport = value;
                OnPropertyChanged("DeduplicateVerticesOnImport");
            }
        }

        public PelretorDeduplicateVerticesOnImportEx DeduplicateVerticesOnImportUI { get; set; }

        #endregion

        /// <summary>
        /// The base receives "PipelineSettings" as the group's identifier. Children are created in
        /// a fixed order, and Items ends up holding them in that same order.
        /// </summary>
        public PelretorPipelineSettings() : base("PipelineSettings")
        {
            // The Visible setter only raises a notification and reads no child, so calling it
            // before the children exist does not touch the still-null UI properties.
            Visible = true;

            // The same four steps are repeated for each option: create the child, link it back to
            // this group, seed the value from its default, and register it in Items.
            TextureOutputPathUI = new PelretorTextureOutputPathEx();
            TextureOutputPathUI.Parent = this;
            // The value is assigned through the property rather than the field, so a
            // "TextureOutputPath" notification is raised during construction. The child's
            // DefaultValue type must match the property's type.
            TextureOutputPath = TextureOutputPathUI.DefaultValue;
            // After this Add, the child is reachable through Items as well as through
            // TextureOutputPathUI.
            Items.Add(TextureOutputPathUI);

            PelretorBatchPathUI = new PelretorPelretorBatchPathEx();
            PelretorBatchPathUI.Parent = this;
            PelretorBatchPath = PelretorBatchPathUI.DefaultValue;
            Items.Add(PelretorBatchPathUI);

            OutputMaterialNameUI = new PelretorOutputMaterialNameEx();
            OutputMaterialNameUI.Parent = this;
            OutputMaterialName = OutputMaterialNameUI.DefaultValue;
            Items.Add(OutputMaterialNameUI);

            OutputUniqueMaterialNamesUI = new PelretorOutputUniqueMaterialNamesEx();
            OutputUniqueMaterialNamesUI.Parent = this;
            OutputUniqueMaterialNames = OutputUniqueMaterialNamesUI.DefaultValue;
            Items.Add(OutputUniqueMaterialNamesUI);

            ReferenceExportModeUI = new PelretorReferenceExportModeEx();
            ReferenceExportModeUI.Parent = this;
            ReferenceExportMode = ReferenceExportModeUI.DefaultValue;
            Items.Add(ReferenceExportModeUI);

            IntermediateStepUI = new PelretorIntermediateStepEx();
            IntermediateStepUI.Parent = this;
            IntermediateStep = IntermediateStepUI.DefaultValue;
            Items.Add(IntermediateStepUI);

            CascadedRunModeUI = new PelretorCascadedRunModeEx();
            CascadedRunModeUI.Parent = this;
            CascadedRunMode = CascadedRunModeUI.DefaultValue;
            Items.Add(CascadedRunModeUI);

            MergeResultWithImportedFileOnExportUI = new PelretorMergeResultWithImportedFileOnExportEx();
            MergeResultWithImportedFileOnExportUI.Parent = this;
            MergeResultWithImportedFileOnExport = MergeResultWithImportedFileOnExportUI.DefaultValue;
            Items.Add(MergeResultWithImportedFileOnExportUI);

            FlattenCascadedSceneUI = new PelretorFlattenCascadedSceneEx();
            FlattenCascadedSceneUI.Parent = this;
            FlattenCascadedScene = FlattenCascadedSceneUI.DefaultValue;
            Items.Add(FlattenCascadedSceneUI);

            // This is the last child created. Only after this assignment are all the UI properties
            // that the Visible getter reads non-null.
            DeduplicateVerticesOnImportUI = new PelretorDeduplicateVerticesOnImportEx();
            DeduplicateVerticesOnImportUI.Parent = this;
            DeduplicateVerticesOnImport = DeduplicateVerticesOnImportUI.DefaultValue;
            Items.Add(DeduplicateVerticesOnImportUI);
        }
    }
}
