/*
 * Keeps one property per bone-reduction option, each holding an option object of a nested type,
 * plus a Parent link to a tree-view item. DeepCopy builds a fresh instance and handles every
 * option in turn: it copies the option, points the copy's Parent at the new instance, and appends
 * the copy to the inherited Items collection. Items and the named properties therefore refer to
 * the same objects, so a copy stays consistent whichever path later code reads through. All option
 * properties must be set before DeepCopy runs.
 */
using Pelretor;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {

        /// <summary>
        /// Returns the copy typed as the base class, so callers that need the bone properties must
        /// cast it back to PelretorBoneSettings. Every option property is dereferenced here, so a
        /// null one makes the call throw NullReferenceException before any copy is returned.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            PelretorBoneSettings boneSettingsCopy = new PelretorBoneSettings();

            // Empties Items so that, after the additions below, it holds exactly the fifteen
            // copied options and nothing the new instance may have started with: 1 switch, 8 for
            // the four target pairs, then stop condition, unused bones, two set names and the
            // per-vertex pair.
            boneSettingsCopy.Items.Clear();

            //Copy everything.          
            boneSettingsCopy.UseBoneReducerUI = this.UseBoneReducerUI.DeepCopy();
            // Re-parenting to the copy means that walking up from a copied option leads to the new
            // settings object, not the original.
            boneSettingsCopy.UseBoneReducerUI.Parent = boneSettingsCopy;
            // The same three steps (copy, re-parent, add) repeat for every option below. A new
            // option needs all three, or it will be missing from Items or will still point at the
            // source object.
            boneSettingsCopy.Items.Add(boneSettingsCopy.UseBoneReducerUI);

            boneSettingsCopy.BoneReductionTargetBoneRatioEnabledUI = this.BoneReductionTargetBoneRatioEnabledUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetBoneRatioEnabledUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetBoneRatioEnabledUI);
        
            boneSettingsCopy.BoneReductionTargetBoneRatioUI = this.BoneReductionTargetBoneRatioUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetBoneRatioUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetBoneRatioUI);

            boneSettingsCopy.BoneReductionTargetBoneCountEnabledUI = this.BoneReductionTargetBoneCountEnabledUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetBoneCountEnabledUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetBoneCountEnabledUI);
      
            boneSettingsCopy.BoneReductionTargetBoneCountUI = this.BoneReductionTargetBoneCountUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetBoneCountUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetBoneCountUI);
       
            boneSettingsCopy.BoneReductionTargetMaxDeviationEnabledUI = this.BoneReductionTargetMaxDeviationEnabledUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetMaxDeviationEnabledUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetMaxDeviationEnabledUI);
     
            boneSettingsCopy.BoneReductionTargetMaxDeviationUI = this.BoneReductionTargetMaxDeviationUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetMaxDeviationUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetMaxDeviationUI);

            boneSettingsCopy.BoneReductionTargetOnScreenSizeEnabledUI = this.BoneReductionTargetOnScreenSizeEnabledUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetOnScreenSizeEnabledUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetOnScreenSizeEnabledUI);
      
            boneSettingsCopy.BoneReductionTargetOnScreenSizeUI = this.BoneReductionTargetOnScreenSizeUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetOnScreenSizeUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetOnScreenSizeUI);

            boneSettingsCopy.BoneReductionTargetStopConditionUI = this.BoneReductionTargetStopConditionUI.DeepCopy();
            boneSettingsCopy.BoneReductionTargetStopConditionUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.BoneReductionTargetStopConditionUI);
    
            boneSettingsCopy.RemoveUnusedBonesUI = this.RemoveUnusedBonesUI.DeepCopy();
            boneSettingsCopy.RemoveUnusedBonesUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.RemoveUnusedBonesUI);
      
            boneSettingsCopy.LockBoneSelectionSetNameUI = this.LockBoneSelectionSetNameUI.DeepCopy();
            boneSettingsCopy.LockBoneSelectionSetNameUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.LockBoneSelectionSetNameUI);
      
            boneSettingsCopy.RemoveBoneSelectionSetNameUI = this.RemoveBoneSelectionSetNameUI.DeepCopy();
            boneSettingsCopy.RemoveBoneSelectionSetNameUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.RemoveBoneSelectionSetNameUI);
 
            boneSettingsCopy.LimitBonesPerVertexUI = this.LimitBonesPerVertexUI.DeepCopy();
            boneSettingsCopy.LimitBonesPerVertexUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.LimitBonesPerVertexUI);
      
            // The last step in the sequence, so this option ends up at the tail of Items.
            boneSettingsCopy.MaxBonePerVertexUI = this.MaxBonePerVertexUI.DeepCopy();
            boneSettingsCopy.MaxBonePerVertexUI.Parent = boneSettingsCopy;
            boneSettingsCopy.Items.Add(boneSettingsCopy.MaxBonePerVertexUI);
            
            // Nothing on this instance is assigned during the copy; only the new object and its
            // copied options are written.
            return boneSettingsCopy;
        }
    }
}
