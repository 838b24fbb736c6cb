/*
 * Builds a copy of a remeshing settings group. DeepCopy starts from a new instance and empties its
 * Items list. For each of the nineteen options, it copies the option, points the copy's Parent at
 * the new group and appends it to Items. The named properties and Items then refer to the same
 * copied objects, and Items keeps the order in which the blocks run.
 */
#pragma warning disable 0168
#pragma warning disable 0219


namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        /// <summary>
        /// Callers get the base type back and must cast to reach the named option properties. If
        /// any source option is null, its DeepCopy call throws a NullReferenceException and no copy
        /// is returned.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            PelretorRemeshingSettings tmpCopy = new PelretorRemeshingSettings();
            // Clearing first drops anything the constructor may have put in Items, so the list
            // ends up holding only the nineteen copies added below, with no duplicates.
            tmpCopy.Items.Clear();

            // Every option goes through the same three steps: copy, re-parent, append. Because
            // Parent is set before Add, each item already points at tmpCopy when it joins the
            // list.
            tmpCopy.RemeshingTargetUI = RemeshingTargetUI.DeepCopy();
            tmpCopy.RemeshingTargetUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.RemeshingTargetUI);

            tmpCopy.OnScreenSizeUI = OnScreenSizeUI.DeepCopy();
            tmpCopy.OnScreenSizeUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.OnScreenSizeUI);

            tmpCopy.MaxDeviationUI = MaxDeviationUI.DeepCopy();
            tmpCopy.MaxDeviationUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.MaxDeviationUI);

            tmpCopy.MaxDerivedOnScreenSizeUI = MaxDerivedOnScreenSizeUI.DeepCopy();
            tmpCopy.MaxDerivedOnScreenSizeUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.MaxDerivedOnScreenSizeUI);

            tmpCopy.RemeshingModeUI = RemeshingModeUI.DeepCopy();
            tmpCopy.RemeshingModeUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.RemeshingModeUI);

            tmpCopy.HoleFillingUI = HoleFillingUI.DeepCopy();
            tmpCopy.HoleFillingUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.HoleFillingUI);

            // The three manual position axes are separate options, copied X, then Y, then Z, and
            // they sit next to each other in Items.
            tmpCopy.RemeshingModeManualPositionXUI = RemeshingModeManualPositionXUI.DeepCopy();
            tmpCopy.RemeshingModeManualPositionXUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.RemeshingModeManualPositionXUI);

            tmpCopy.RemeshingModeManualPositionYUI = RemeshingModeManualPositionYUI.DeepCopy();
            tmpCopy.RemeshingModeManualPositionYUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.RemeshingModeManualPositionYUI);

            tmpCopy.RemeshingModeManualPositionZUI = RemeshingModeManualPositionZUI.DeepCopy();
            tmpCopy.RemeshingModeManualPositionZUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.RemeshingModeManualPositionZUI);

            tmpCopy.SurfaceTransferModeUI = SurfaceTransferModeUI.DeepCopy();
            tmpCopy.SurfaceTransferModeUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.SurfaceTransferModeUI);

            tmpCopy.HardEdgeAngleUI = HardEdgeAngleUI.DeepCopy();
            tmpCopy.HardEdgeAngleUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.HardEdgeAngleUI);

            tmpCopy.TransferNormalsUI = TransferNormalsUI.DeepCopy();
            tmpCopy.TransferNormalsUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.TransferNormalsUI);

            tmpCopy.TransferColorsUI = TransferColorsUI.DeepCopy();
            tmpCopy.TransferColorsUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.TransferColorsUI);

            tmpCopy.LimitMaxEdgeLengthUI = LimitMaxEdgeLengthUI.DeepCopy();
            tmpCopy.LimitMaxEdgeLengthUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.LimitMaxEdgeLengthUI);

            tmpCopy.MaxEdgeLengthUI = MaxEdgeLengthUI.DeepCopy();
            tmpCopy.MaxEdgeLengthUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.MaxEdgeLengthUI);

            tmpCopy.GeometricalAccuracyUI = GeometricalAccuracyUI.DeepCopy();
            tmpCopy.GeometricalAccuracyUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.GeometricalAccuracyUI);

            tmpCopy.TopologicalAccuracyUI = TopologicalAccuracyUI.DeepCopy();
            tmpCopy.TopologicalAccuracyUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.TopologicalAccuracyUI);

            tmpCopy.ForceSoftEdgesWithinTextureChartsUI = ForceSoftEdgesWithinTextureChartsUI.DeepCopy();
            tmpCopy.ForceSoftEdgesWithinTextureChartsUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.ForceSoftEdgesWithinTextureChartsUI);

            tmpCopy.KeepUnprocessedSceneMeshesUI = KeepUnprocessedSceneMeshesUI.DeepCopy();
            tmpCopy.KeepUnprocessedSceneMeshesUI.Parent = tmpCopy;
            tmpCopy.Items.Add(tmpCopy.KeepUnprocessedSceneMeshesUI);

            // Items now runs from RemeshingTargetUI to KeepUnprocessedSceneMeshesUI, in the order
            // of the blocks above.
            return tmpCopy;
        }
    }

}
