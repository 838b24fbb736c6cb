/*
 * Builds an independent copy of a quad-reduction settings group, so editing the copy leaves the
 * source group unchanged. DeepCopy copies the twelve child settings one after another. Each copy
 * is attached to the new group and then added to its Items list. The order of the Add calls fixes
 * the order of Items.
 */
using Pelretor;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        public override PelretorSettings DeepCopy()
        {
            PelretorQuadReductionSettings settings = new PelretorQuadReductionSettings();
            // Empties whatever Items the new instance starts with, so the list ends up holding
            // only the twelve copies added below, each once.
            settings.Items.Clear();

			// Each child goes through the same three steps: copy it, set Parent to the new group,
			// then add it. Each Enabled flag is added just before the value it switches.
			settings.ReductionTargetPolygonRatioEnabledUI = ReductionTargetPolygonRatioEnabledUI.DeepCopy();
			// Parent points the copy at the new group rather than at whatever parent the child's
			// DeepCopy left it with.
			settings.ReductionTargetPolygonRatioEnabledUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetPolygonRatioEnabledUI );

			settings.ReductionTargetPolygonRatioUI = ReductionTargetPolygonRatioUI.DeepCopy();
			settings.ReductionTargetPolygonRatioUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetPolygonRatioUI );

			settings.ReductionTargetPolygonCountEnabledUI = ReductionTargetPolygonCountEnabledUI.DeepCopy();
			settings.ReductionTargetPolygonCountEnabledUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetPolygonCountEnabledUI );

			settings.ReductionTargetPolygonCountUI = ReductionTargetPolygonCountUI.DeepCopy();
			settings.ReductionTargetPolygonCountUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetPolygonCountUI );

			settings.ReductionTargetMaxDeviationEnabledUI = ReductionTargetMaxDeviationEnabledUI.DeepCopy();
			settings.ReductionTargetMaxDeviationEnabledUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetMaxDeviationEnabledUI );

			settings.ReductionTargetMaxDeviationUI = ReductionTargetMaxDeviationUI.DeepCopy();
			settings.ReductionTargetMaxDeviationUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetMaxDeviationUI );

			settings.ReductionTargetOnScreenSizeEnabledUI = ReductionTargetOnScreenSizeEnabledUI.DeepCopy();
			settings.ReductionTargetOnScreenSizeEnabledUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetOnScreenSizeEnabledUI );

			settings.ReductionTargetOnScreenSizeUI = ReductionTargetOnScreenSizeUI.DeepCopy();
			settings.ReductionTargetOnScreenSizeUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetOnScreenSizeUI );

			// The stop condition comes after all four target pairs in Items.
			settings.ReductionTargetStopConditionUI = ReductionTargetStopConditionUI.DeepCopy();
			settings.ReductionTargetStopConditionUI.Parent = settings;
			settings.Items.Add( settings.ReductionTargetStopConditionUI );

			settings.UseWeldingUI = UseWeldingUI.DeepCopy();
			settings.UseWeldingUI.Parent = settings;
			settings.Items.Add( settings.UseWeldingUI );

			settings.MergeGeometriesUI = MergeGeometriesUI.DeepCopy();
			settings.MergeGeometriesUI.Parent = settings;
			settings.Items.Add( settings.MergeGeometriesUI );

			settings.KeepUnprocessedSceneMeshesUI = KeepUnprocessedSceneMeshesUI.DeepCopy();
			settings.KeepUnprocessedSceneMeshesUI.Parent = settings;
			settings.Items.Add( settings.KeepUnprocessedSceneMeshesUI );

			// The result is typed as the base settings class, so callers must cast it to reach the
			// quad-specific fields.
			return settings;
        }
    }
}
