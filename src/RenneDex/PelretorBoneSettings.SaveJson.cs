/*
 * Serializes the bone-reduction settings into a Newtonsoft JSON object so the editor can store
 * them. Each setting value is written under a key equal to its property name, in the order shown.
 * When UI serialization is requested, each value is followed by a key with the same name plus a
 * "UI" suffix. That key holds the JSON that the matching editor control's own SaveJson returns.
 */
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;


namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Declaring the JObject as dynamic lets each property assignment below add a JSON key
            // of that name. Plain values are wrapped as JSON values, and a JObject returned by a
            // control's SaveJson is nested as is.
            dynamic jsObject = new JObject();

            jsObject.UseBoneReducer = UseBoneReducer;
            // Passing false leaves out every "UI" key, so the object then holds only the fifteen
            // setting values.
            if(serializeUIComponents)
                jsObject.UseBoneReducerUI = UseBoneReducerUI.SaveJson();

            jsObject.BoneReductionTargetBoneRatioEnabled = BoneReductionTargetBoneRatioEnabled;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetBoneRatioEnabledUI = BoneReductionTargetBoneRatioEnabledUI.SaveJson();

            jsObject.BoneReductionTargetBoneRatio = BoneReductionTargetBoneRatio;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetBoneRatioUI = BoneReductionTargetBoneRatioUI.SaveJson();

            jsObject.BoneReductionTargetBoneCountEnabled = BoneReductionTargetBoneCountEnabled;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetBoneCountEnabledUI = BoneReductionTargetBoneCountEnabledUI.SaveJson();

            jsObject.BoneReductionTargetBoneCount = BoneReductionTargetBoneCount;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetBoneCountUI = BoneReductionTargetBoneCountUI.SaveJson();

            jsObject.BoneReductionTargetMaxDeviationEnabled = BoneReductionTargetMaxDeviationEnabled;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetMaxDeviationEnabledUI = BoneReductionTargetMaxDeviationEnabledUI.SaveJson();

            jsObject.BoneReductionTargetMaxDeviation = BoneReductionTargetMaxDeviation;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetMaxDeviationUI = BoneReductionTargetMaxDeviationUI.SaveJson();

            jsObject.BoneReductionTargetOnScreenSizeEnabled = BoneReductionTargetOnScreenSizeEnabled;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetOnScreenSizeEnabledUI = BoneReductionTargetOnScreenSizeEnabledUI.SaveJson();

            jsObject.BoneReductionTargetOnScreenSize = BoneReductionTargetOnScreenSize;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetOnScreenSizeUI = BoneReductionTargetOnScreenSizeUI.SaveJson();

            // The enum is cast so the JSON holds its underlying integer rather than its name, and
            // a reader has to convert that number back to the enum type.
            jsObject.BoneReductionTargetStopCondition = (int)BoneReductionTargetStopCondition;
            if(serializeUIComponents)
                jsObject.BoneReductionTargetStopConditionUI = BoneReductionTargetStopConditionUI.SaveJson();

            jsObject.RemoveUnusedBones = RemoveUnusedBones;
            if(serializeUIComponents)
                jsObject.RemoveUnusedBonesUI = RemoveUnusedBonesUI.SaveJson();

            // A null selection set name is stored as a JSON null rather than being left out.
            jsObject.LockBoneSelectionSetName = LockBoneSelectionSetName;
            if(serializeUIComponents)
                jsObject.LockBoneSelectionSetNameUI = LockBoneSelectionSetNameUI.SaveJson();

            jsObject.RemoveBoneSelectionSetName = RemoveBoneSelectionSetName;
            if(serializeUIComponents)
                jsObject.RemoveBoneSelectionSetNameUI = RemoveBoneSelectionSetNameUI.SaveJson();

            jsObject.LimitBonesPerVertex = LimitBonesPerVertex;
            if(serializeUIComponents)
                jsObject.LimitBonesPerVertexUI = LimitBonesPerVertexUI.SaveJson();

            jsObject.MaxBonePerVertex = MaxBonePerVertex;
            if(serializeUIComponents)
                jsObject.MaxBonePerVertexUI = MaxBonePerVertexUI.SaveJson();

            // The dynamic object is converted back to JObject at runtime to match the declared
            // return type.
            return jsObject;
        }
    }
}
