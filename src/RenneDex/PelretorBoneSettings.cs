/*
 * Defines the bone settings group: each skeleton-reduction option is kept in a private field
 * behind a property that raises a change notification on every set, and is paired with a UI tree
 * item of a nested type. The constructor builds those items one at a time, parents each one to
 * this group, copies its DefaultValue into the matching property and adds it to Items, so the
 * child order follows the order of construction. Group visibility is not stored; the getter works
 * it out from VisibleOverride, the group name and the Visible flags of the items.
 */
using RenneDex;
using Pelretor;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEditor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {

        /// <summary>
        /// Backing fields for the public properties below. Their starting values come from each UI
        /// item's DefaultValue in the constructor, not from field initializers, so until that point
        /// they hold the language defaults (false, 0, null).
        /// </summary>
        private bool _UseBoneReducer;
        /// <summary>
        /// Each reduction target is a pair of fields, an enabled flag and a value, and each half
        /// has its own property and its own tree item.
        /// </summary>
        private bool _BoneReductionTargetBoneRatioEnabled;
        private float _BoneReductionTargetBoneRatio;

        private bool _BoneReductionTargetBoneCountEnabled;
        private int _BoneReductionTargetBoneCount;

        private bool _BoneReductionTargetMaxDeviationEnabled;
        private float _BoneReductionTargetMaxDeviation;

        private bool _BoneReductionTargetOnScreenSizeEnabled;
        private int _BoneReductionTargetOnScreenSize;

        /// <summary>
        /// Pelretor SDK stop condition that applies across the enabled reduction targets.
        /// </summary>
        private Pelretor.EStopCondition _BoneReductionTargetStopCondition;

        private bool _RemoveUnusedBones;
        /// <summary>
        /// Selection set names are plain strings; they stay null until the constructor copies in
        /// the UI defaults.
        /// </summary>
        private string _LockBoneSelectionSetName;
        private string _RemoveBoneSelectionSetName;
        private bool _LimitBonesPerVertex;
        private int _MaxBonePerVertex;
        /// <summary>
        /// Derived visibility: the group shows only when it is not overridden off, is not named
        /// "InputMaterialSettings", and at least one of its fifteen items reports Visible as true.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // A false VisibleOverride hides the whole group before any item is consulted.
                if (!VisibleOverride)
                    return (false);

                // This name check runs before the item checks, so a group with this Name stays
                // hidden even if some of its items are visible.
                if (Name == "InputMaterialSettings")
                    return (false);

                // Only an exact true counts as visible. Each UI property is dereferenced here, so
                // all of them must be assigned before the getter is read, or a
                // NullReferenceException follows.
                if (UseBoneReducerUI.Visible is true)
                    return (true);
                if (BoneReductionTargetBoneRatioEnabledUI.Visible is true)
                    return (true);
                if (BoneReductionTargetBoneRatioUI.Visible is true)
                    return (true);
                if (BoneReductionTargetBoneCountEnabledUI.Visible is true)
                    return (true);
                if (BoneReductionTargetBoneCountUI.Visible is true)
                    return (true);
                if (BoneReductionTargetMaxDeviationEnabledUI.Visible is true)
                    return (true);
                if (BoneReductionTargetMaxDeviationUI.Visible is true)
                    return (true);
                if (BoneReductionTargetOnScreenSizeEnabledUI.Visible is true)
                    return (true);
                if (BoneReductionTargetOnScreenSizeUI.Visible is true)
                    return (true);
                if (BoneReductionTargetStopConditionUI.Visible is true)
                    return (true);
                if (RemoveUnusedBonesUI.Visible is true)
                    return (true);
                if (LockBoneSelectionSetNameUI.Visible is true)
                    return (true);
                if (RemoveBoneSelectionSetNameUI.Visible is true)
                    return (true);
                if (LimitBonesPerVertexUI.Visible is true)
                    return (true);
                if (MaxBonePerVertexUI.Visible is true)
                    return (true);
                // Example: with VisibleOverride true and only MaxBonePerVertexUI visible, every
                // earlier check falls through and the last one returns true. With no item visible
                // the result is false, even though the constructor assigned Visible = true.
                return (false);
            }
            // The setter discards the assigned value and only raises a notification, so listeners
            // read the getter again. Assigning false therefore does not hide the group.
            set => OnPropertyChanged("Visible");
        }

        /// <summary>
        /// Node above this group in the tree; each item's own Parent points back to this group
        /// instead.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }
        /// <summary>
        /// Every option property follows the same pattern: it stores the value and raises
        /// OnPropertyChanged with its own name, even when the value has not changed.
        /// </summary>
        public bool UseBoneReducer { get => _UseBoneReducer; set { _UseBoneReducer = value; OnPropertyChanged("UseBoneReducer"); } }
        public PelretorBoneSettings.PelretorUseBoneReducerEx UseBoneReducerUI { get; set; }
        public bool BoneReductionTargetBoneRatioEnabled { get => _BoneReductionTargetBoneRatioEnabled; set { _BoneReductionTargetBoneRatioEnabled = value; OnPropertyChanged("BoneReductionTargetBoneRatioEnabled"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetBoneRatioEnabledEx BoneReductionTargetBoneRatioEnabledUI { get; set; }
        public float BoneReductionTargetBoneRatio { get => _BoneReductionTargetBoneRatio; set { _BoneReductionTargetBoneRatio = value; OnPropertyChanged("BoneReductionTargetBoneRatio"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetBoneRatioEx BoneReductionTargetBoneRatioUI { get; set; }
        public bool BoneReductionTargetBoneCountEnabled { get => _BoneReductionTargetBoneCountEnabled; set { _BoneReductionTargetBoneCountEnabled = value; OnPropertyChanged("BoneReductionTargetBoneCountEnabled"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetBoneCountEnabledEx BoneReductionTargetBoneCountEnabledUI { get; set; }
        public int BoneReductionTargetBoneCount { get => _BoneReductionTargetBoneCount; set { _BoneReductionTargetBoneCount = value; OnPropertyChanged("BoneReductionTargetBoneCount"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetBoneCountEx BoneReductionTargetBoneCountUI { get; set; }
        public bool BoneReductionTargetMaxDeviationEnabled { get => _BoneReductionTargetMaxDeviationEnabled; set { _BoneReductionTargetMaxDeviationEnabled = value; OnPropertyChanged("BoneReductionTargetMaxDeviationEnabled"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetMaxDeviationEnabledEx BoneReductionTargetMaxDeviationEnabledUI { get; set; }
        public float BoneReductionTargetMaxDeviation { get => _BoneReductionTargetMaxDeviation; set { _BoneReductionTargetMaxDeviation = value; OnPropertyChanged("BoneReductionTargetMaxDeviation"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetMaxDeviationEx BoneReductionTargetMaxDeviationUI { get; set; }
        public bool BoneReductionTargetOnScreenSizeEnabled { get => _BoneReductionTargetOnScreenSizeEnabled; set { _BoneReductionTargetOnScreenSizeEnabled = value; OnPropertyChanged("BoneReductionTargetOnScreenSizeEnabled"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetOnScreenSizeEnabledEx BoneReductionTargetOnScreenSizeEnabledUI { get; set; }
        public int BoneReductionTargetOnScreenSize { get => _BoneReductionTargetOnScreenSize; set { _BoneReductionTargetOnScreenSize = value; OnPropertyChanged("BoneReductionTargetOnScreenSize"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetOnScreenSizeEx BoneReductionTargetOnScreenSizeUI { get; set; }
        /// <summary>
        /// Stop condition property, typed with the SDK enum rather than a UI-specific type.
        /// </summary>
        public Pelretor.EStopCondition BoneReductionTargetStopCondition { get => _BoneReductionTargetStopCondition; set { _BoneReductionTargetStopCondition = value; OnPropertyChanged("BoneReductionTargetStopCondition"); } }
        public PelretorBoneSettings.PelretorBoneReductionTargetStopConditionEx BoneReductionTargetStopConditionUI { get; set; }
        public bool RemoveUnusedBones { get => _RemoveUnusedBones; set { _RemoveUnusedBones = value; OnPropertyChanged("RemoveUnusedBones"); } }
        public PelretorBoneSettings.PelretorRemoveUnusedBonesEx RemoveUnusedBonesUI { get; set; }
        /// <summary>
        /// Name of a selection set used for bone locking; any string, including null, is stored as
        /// given.
        /// </summary>
        public string LockBoneSelectionSetName { get => _LockBoneSelectionSetName; set { _LockBoneSelectionSetName = value; OnPropertyChanged("LockBoneSelectionSetName"); } }
        public PelretorBoneSettings.PelretorLockBoneSelectionSetNameEx LockBoneSelectionSetNameUI { get; set; }
        public string RemoveBoneSelectionSetName { get => _RemoveBoneSelectionSetName; set { _RemoveBoneSelectionSetName = value; OnPropertyChanged("RemoveBoneSelectionSetName"); } }
        public PelretorBoneSettings.PelretorRemoveBoneSelectionSetNameEx RemoveBoneSelectionSetNameUI { get; set; }
        public bool LimitBonesPerVertex { get => _LimitBonesPerVertex; set { _LimitBonesPerVertex = value; OnPropertyChanged("LimitBonesPerVertex"); } }
        public PelretorBoneSettings.PelretorLimitBonesPerVertexEx LimitBonesPerVertexUI { get; set; }
        /// <summary>
        /// Per-vertex bone cap; an int with no range check in the setter.
        /// </summary>
        public int MaxBonePerVertex { get => _MaxBonePerVertex; set { _MaxBonePerVertex = value; OnPropertyChanged("MaxBonePerVertex"); } }
        public PelretorBoneSettings.PelretorMaxBonePerVertexEx MaxBonePerVertexUI { get; set; }
        

        /// <summary>
        /// Builds the group under the base name "BoneSettings". For every option it repeats the
        /// same four steps: create the item, parent it, copy its default into the property, and add
        /// it to Items.
        /// </summary>
        public PelretorBoneSettings() : base("BoneSettings")
        {
            // This assignment only raises the Visible notification, because the setter ignores the
            // value. It does not read the UI properties, which are all still null at this point.
            Visible = true;
            UseBoneReducerUI = new PelretorBoneSettings.PelretorUseBoneReducerEx();
            UseBoneReducerUI.Parent = this;
            // The default is assigned through the property rather than the field, so one
            // OnPropertyChanged call is raised for each option during construction.
            UseBoneReducer = UseBoneReducerUI.DefaultValue;
            // The order of these Add calls sets the order of the children in Items.
            this.Items.Add(UseBoneReducerUI);

            BoneReductionTargetBoneRatioEnabledUI = new PelretorBoneSettings.PelretorBoneReductionTargetBoneRatioEnabledEx();
            BoneReductionTargetBoneRatioEnabledUI.Parent = this;
            BoneReductionTargetBoneRatioEnabled = BoneReductionTargetBoneRatioEnabledUI.DefaultValue;
            this.Items.Add(BoneReductionTargetBoneRatioEnabledUI);

            BoneReductionTargetBoneRatioUI = new PelretorBoneSettings.PelretorBoneReductionTargetBoneRatioEx();
            BoneReductionTargetBoneRatioUI.Parent = this;
            BoneReductionTargetBoneRatio = BoneReductionTargetBoneRatioUI.DefaultValue;
            this.Items.Add(BoneReductionTargetBoneRatioUI);

            BoneReductionTargetBoneCountEnabledUI = new PelretorBoneSettings.PelretorBoneReductionTargetBoneCountEnabledEx();
            BoneReductionTargetBoneCountEnabledUI.Parent = this;
            BoneReductionTargetBoneCountEnabled = BoneReductionTargetBoneCountEnabledUI.DefaultValue;
            this.Items.Add(BoneReductionTargetBoneCountEnabledUI);

            BoneReductionTargetBoneCountUI = new PelretorBoneSettings.PelretorBoneReductionTargetBoneCountEx();
            BoneReductionTargetBoneCountUI.Parent = this;
            BoneReductionTargetBoneCount = BoneReductionTargetBoneCountUI.DefaultValue;
            this.Items.Add(BoneReductionTargetBoneCountUI);

            BoneReductionTargetMaxDeviationEnabledUI = new PelretorBoneSettings.PelretorBoneReductionTargetMaxDeviationEnabledEx();
            BoneReductionTargetMaxDeviationEnabledUI.Parent = this;
            BoneReductionTargetMaxDeviationEnabled = BoneReductionTargetMaxDeviationEnabledUI.DefaultValue;
            this.Items.Add(BoneReductionTargetMaxDeviationEnabledUI);

            BoneReductionTargetMaxDeviationUI = new PelretorBoneSettings.PelretorBoneReductionTargetMaxDeviationEx();
            BoneReductionTargetMaxDeviationUI.Parent = this;
            BoneReductionTargetMaxDeviation = BoneReductionTargetMaxDeviationUI.DefaultValue;
            this.Items.Add(BoneReductionTargetMaxDeviationUI);

            BoneReductionTargetOnScreenSizeEnabledUI = new PelretorBoneSettings.PelretorBoneReductionTargetOnScreenSizeEnabledEx();
            BoneReductionTargetOnScreenSizeEnabledUI.Parent = this;
            BoneReductionTargetOnScreenSizeEnabled = BoneReductionTargetOnScreenSizeEnabledUI.DefaultValue;
            this.Items.Add(BoneReductionTargetOnScreenSizeEnabledUI);

            BoneReductionTargetOnScreenSizeUI = new PelretorBoneSettings.PelretorBoneReductionTargetOnScreenSizeEx();
            BoneReductionTargetOnScreenSizeUI.Parent = this;
            BoneReductionTargetOnScreenSize = BoneReductionTargetOnScreenSizeUI.DefaultValue;
            this.Items.Add(BoneReductionTargetOnScreenSizeUI);

            // The stop condition default comes from its item just like the boolean, numeric and
            // string options.
            BoneReductionTargetStopConditionUI = new PelretorBoneSettings.PelretorBoneReductionTargetStopConditionEx();
            BoneReductionTargetStopConditionUI.Parent = this;
            BoneReductionTargetStopCondition = BoneReductionTargetStopConditionUI.DefaultValue;
            this.Items.Add(BoneReductionTargetStopConditionUI);

            RemoveUnusedBonesUI = new PelretorBoneSettings.PelretorRemoveUnusedBonesEx();
            RemoveUnusedBonesUI.Parent = this;
            RemoveUnusedBones = RemoveUnusedBonesUI.DefaultValue;
            this.Items.Add(RemoveUnusedBonesUI);

            LockBoneSelectionSetNameUI = new PelretorBoneSettings.PelretorLockBoneSelectionSetNameEx();
            LockBoneSelectionSetNameUI.Parent = this;
            LockBoneSelectionSetName = LockBoneSelectionSetNameUI.DefaultValue;
            this.Items.Add(LockBoneSelectionSetNameUI);

            RemoveBoneSelectionSetNameUI = new PelretorBoneSettings.PelretorRemoveBoneSelectionSetNameEx();
            RemoveBoneSelectionSetNameUI.Parent = this;
            RemoveBoneSelectionSetName = RemoveBoneSelectionSetNameUI.DefaultValue;
            this.Items.Add(RemoveBoneSelectionSetNameUI);

            LimitBonesPerVertexUI = new PelretorBoneSettings.PelretorLimitBonesPerVertexEx();
            LimitBonesPerVertexUI.Parent = this;
            LimitBonesPerVertex = LimitBonesPerVertexUI.DefaultValue;
            this.Items.Add(LimitBonesPerVertexUI);

            // Last item created. Adding a new option means a field, a property pair, a block like
            // this one, and a matching check in the Visible getter, or the new item will not keep
            // the group visible.
            MaxBonePerVertexUI = new PelretorBoneSettings.PelretorMaxBonePerVertexEx();
            MaxBonePerVertexUI.Parent = this;
            MaxBonePerVertex = MaxBonePerVertexUI.DefaultValue;
            this.Items.Add(MaxBonePerVertexUI);
        }
    }
}
