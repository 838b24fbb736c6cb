/*
 * Holds the bone reduction options: the targets and the bones per vertex. Enabled, from BaseSettings, starts false.
 */
namespace Pelretor.SPL.v80.Settings
{
    public class BoneSettings : BaseSettings
    {
        public int BoneCount { get; set; }

        public Enum.BoneReductionTargets BoneReductionTargets { get; set; }

        public double BoneRatio { get; set; }

        public bool LimitBonesPerVertex { get; set; }

        public string LockBoneSelectionSetName { get; set; }

        public int MaxBonePerVertex { get; set; }

        public double MaxDeviation { get; set; }

        public int OnScreenSize { get; set; }

        public string RemoveBoneSelectionSetName { get; set; }

        public bool RemoveUnusedBones { get; set; }

        public bool UseBoneReducer { get; set; }
    }
}
