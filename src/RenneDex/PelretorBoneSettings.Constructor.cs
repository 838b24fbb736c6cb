using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WelsaVex;
#if UNITY_EDITOR
using UnityEditor;
#endif

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public PelretorBoneSettings(dynamic jsonData) : base("BoneSettings")
        {
            Visible = true;

            // Bone Reducer settings
            UseBoneReducerUI = new PelretorUseBoneReducerEx(jsonData != null && jsonData.GetValue("UseBoneReducerUI") != null ? jsonData.GetValue("UseBoneReducerUI") : null);
            UseBoneReducerUI.Parent = this;
            UseBoneReducer = UseBoneReducerUI.DefaultValue;
            this.Items.Add(UseBoneReducerUI);

            BoneReductionTargetBoneRatioEnabledUI = new PelretorBoneReductionTargetBoneRatioEnabledEx(jsonData != null && jsonData.GetValue("BoneReductionTargetBoneRatioEnabledUI") != null ? jsonData.GetValue("BoneReductionTargetBoneRatioEnabledUI") : null);
            BoneReductionTargetBoneRatioEnabledUI.Parent = this;
            BoneReductionTargetBoneRatioEnabled = BoneReductionTargetBoneRatioEnabledUI.DefaultValue;
            this.Items.Add(BoneReductionTargetBoneRatioEnabledUI);

            BoneReductionTargetBoneRatioUI = new PelretorBoneReductionTargetBoneRatioEx(jsonData != null && jsonData.GetValue("BoneReductionTargetBoneRatioUI") != null ? jsonData.GetValue("BoneReductionTargetBoneRatioUI") : null);
            BoneReductionTargetBoneRatioUI.Parent = this;
            BoneReductionTargetBoneRatio = BoneReductionTargetBoneRatioUI.DefaultValue;
            this.Items.Add(BoneReductionTargetBoneRatioUI);

            BoneReductionTargetBoneCountEnabledUI = new PelretorBoneReductionTargetBoneCountEnabledEx(jsonData != null && jsonData.GetValue("BoneReductionTargetBoneCountEnabledUI") != null ? jsonData.GetValue("BoneReductionTargetBoneCountEnabledUI") : null);
            BoneReductionTargetBoneCountEnabledUI.Parent = this;
            BoneReductionTargetBoneCountEnabled = BoneReductionTargetBoneCountEnabledUI.DefaultValue;
            this.Items.Add(BoneReductionTargetBoneCountEnabledUI);

            BoneReductionTargetBoneCountUI = new PelretorBoneReductionTargetBoneCountEx(jsonData != null && jsonData.GetValue("BoneReductionTargetBoneCountUI") != null ? jsonData.GetValue("BoneReductionTargetBoneCountUI") : null);
            BoneReductionTargetBoneCountUI.Parent = this;
            BoneReductionTargetBoneCount = BoneReductionTargetBoneCountUI.DefaultValue;
            this.Items.Add(BoneReductionTargetBoneCountUI);

            BoneReductionTargetMaxDeviationEnabledUI = new PelretorBoneReductionTargetMaxDeviationEnabledEx(jsonData != null && jsonData.GetValue("BoneReductionTargetMaxDeviationEnabledUI") != null ? jsonData.GetValue("BoneReductionTargetMaxDeviationEnabledUI") : null);
            BoneReductionTargetMaxDeviationEnabledUI.Parent = this;
            BoneReductionTargetMaxDeviationEnabled = BoneReductionTargetMaxDeviationEnabledUI.DefaultValue;
            this.Items.Add(BoneReductionTargetMaxDeviationEnabledUI);

            BoneReductionTargetMaxDeviationUI = new PelretorBoneReductionTargetMaxDeviationEx(jsonData != null && jsonData.GetValue("BoneReductionTargetMaxDeviationUI") != null ? jsonData.GetValue("BoneReductionTargetMaxDeviationUI") : null);
            BoneReductionTargetMaxDeviationUI.Parent = this;
            BoneReductionTargetMaxDeviation = BoneReductionTargetMaxDeviationUI.DefaultValue;
            this.Items.Add(BoneReductionTargetMaxDeviationUI);

            BoneReductionTargetOnScreenSizeEnabledUI = new PelretorBoneReductionTargetOnScreenSizeEnabledEx(jsonData != null && jsonData.GetValue("BoneReductionTargetOnScreenSizeEnabledUI") != null ? jsonData.GetValue("BoneReductionTargetOnScreenSizeEnabledUI") : null);
            BoneReductionTargetOnScreenSizeEnabledUI.Parent = this;
            BoneReductionTargetOnScreenSizeEnabled = BoneReductionTargetOnScreenSizeEnabledUI.DefaultValue;
            this.Items.Add(BoneReductionTargetOnScreenSizeEnabledUI);

            BoneReductionTargetOnScreenSizeUI = new PelretorBoneReductionTargetOnScreenSizeEx(jsonData != null && jsonData.GetValue("BoneReductionTargetOnScreenSizeUI") != null ? jsonData.GetValue("BoneReductionTargetOnScreenSizeUI") : null);
            BoneReductionTargetOnScreenSizeUI.Parent = this;
            BoneReductionTargetOnScreenSize = BoneReductionTargetOnScreenSizeUI.DefaultValue;
            this.Items.Add(BoneReductionTargetOnScreenSizeUI);

            BoneReductionTargetStopConditionUI = new PelretorBoneReductionTargetStopConditionEx(jsonData != null && jsonData.GetValue("BoneReductionTargetStopConditionUI") != null ? jsonData.GetValue("BoneReductionTargetStopConditionUI") : null);
            BoneReductionTargetStopConditionUI.Parent = this;
            BoneReductionTargetStopCondition = BoneReductionTargetStopConditionUI.DefaultValue;
            this.Items.Add(BoneReductionTargetStopConditionUI);

            RemoveUnusedBonesUI = new PelretorRemoveUnusedBonesEx(jsonData != null && jsonData.GetValue("RemoveUnusedBonesUI") != null ? jsonData.GetValue("RemoveUnusedBonesUI") : null);
            RemoveUnusedBonesUI.Parent = this;
            RemoveUnusedBones = RemoveUnusedBonesUI.DefaultValue;
            this.Items.Add(RemoveUnusedBonesUI);

            LockBoneSelectionSetNameUI = new PelretorLockBoneSelectionSetNameEx(jsonData != null && jsonData.GetValue("LockBoneSelectionSetNameUI") != null ? jsonData.GetValue("LockBoneSelectionSetNameUI") : null);
            LockBoneSelectionSetNameUI.Parent = this;
            LockBoneSelectionSetName = LockBoneSelectionSetNameUI.DefaultValue;
            this.Items.Add(LockBoneSelectionSetNameUI);

            RemoveBoneSelectionSetNameUI = new PelretorRemoveBoneSelectionSetNameEx(jsonData != null && jsonData.GetValue("RemoveBoneSelectionSetNameUI") != null ? jsonData.GetValue("RemoveBoneSelectionSetNameUI") : null);
            RemoveBoneSelectionSetNameUI.Parent = this;
            RemoveBoneSelectionSetName = RemoveBoneSelectionSetNameUI.DefaultValue;
            this.Items.Add(RemoveBoneSelectionSetNameUI);

            LimitBonesPerVertexUI = new PelretorLimitBonesPerVertexEx(jsonData != null && jsonData.GetValue("LimitBonesPerVertexUI") != null ? jsonData.GetValue("LimitBonesPerVertexUI") : null);
            LimitBonesPerVertexUI.Parent = this;
            LimitBonesPerVertex = LimitBonesPerVertexUI.DefaultValue;
            this.Items.Add(LimitBonesPerVertexUI);

            MaxBonePerVertexUI = new PelretorMaxBonePerVertexEx(jsonData != null && jsonData.GetValue("MaxBonePerVertexUI") != null ? jsonData.GetValue("MaxBonePerVertexUI") : null);
            MaxBonePerVertexUI.Parent = this;
            MaxBonePerVertex = MaxBonePerVertexUI.DefaultValue;
            this.Items.Add(MaxBonePerVertexUI);

            LoadJson(jsonData);
        }
    }
}
