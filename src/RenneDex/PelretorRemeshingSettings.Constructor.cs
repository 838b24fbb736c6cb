/*
 * Assembles the remeshing option group. The constructor walks a fixed sequence of option nodes.
 * For each node it picks the matching child of the saved JSON object and builds the node from it,
 * links the node back to this group, copies the node's default into the group's value property of
 * the same name, and appends the node to Items. Every node goes through those four steps in the
 * same order. LoadJson runs only after the last node is in place, so it sees the full set of nodes
 * and default values.
 */
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using RenneDex;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData is dynamic, so the named members read below bind at run time. When it is not
        /// null it must be a JObject, because each lookup casts it and any other runtime type would
        /// throw InvalidCastException.
        /// </summary>
        public PelretorRemeshingSettings(dynamic jsonData) : base("RemeshingSettings")
        {
            Visible = true;

            // The && short-circuits, so a null jsonData never reaches the cast. GetValue returns
            // null for an absent key, and the node then receives null. The string key and the
            // dynamic member name must stay identical. For a saved object holding only
            // "RemeshingTargetUI", this node gets that child token and every other node in the
            // sequence gets null.
            RemeshingTargetUI = new PelretorRemeshingTargetEx(jsonData != null && ((JObject)jsonData).GetValue("RemeshingTargetUI") != null ? jsonData.RemeshingTargetUI : null);
            RemeshingTargetUI.Parent = this;
            // The group's value property starts from the node's DefaultValue, read after the node
            // is built and parented. Each later block repeats this pattern under its own name.
            RemeshingTarget = RemeshingTargetUI.DefaultValue;
            // Items receives nodes in the order of these blocks, so moving a block changes that
            // node's position in Items.
            Items.Add(RemeshingTargetUI);
            OnScreenSizeUI = new PelretorOnScreenSizeEx(jsonData != null && ((JObject)jsonData).GetValue("OnScreenSizeUI") != null ? jsonData.OnScreenSizeUI : null);
            OnScreenSizeUI.Parent = this;
            OnScreenSize = OnScreenSizeUI.DefaultValue;
            Items.Add(OnScreenSizeUI);
            MaxDeviationUI = new PelretorMaxDeviationEx(jsonData != null && ((JObject)jsonData).GetValue("MaxDeviationUI") != null ? jsonData.MaxDeviationUI : null);
            MaxDeviationUI.Parent = this;
            MaxDeviation = MaxDeviationUI.DefaultValue;
            Items.Add(MaxDeviationUI);
            MaxDerivedOnScreenSizeUI = new PelretorMaxDerivedOnScreenSizeEx(jsonData != null && ((JObject)jsonData).GetValue("MaxDerivedOnScreenSizeUI") != null ? jsonData.MaxDerivedOnScreenSizeUI : null);
            MaxDerivedOnScreenSizeUI.Parent = this;
            MaxDerivedOnScreenSize = MaxDerivedOnScreenSizeUI.DefaultValue;
            Items.Add(MaxDerivedOnScreenSizeUI);
            RemeshingModeUI = new PelretorRemeshingModeEx(jsonData != null && ((JObject)jsonData).GetValue("RemeshingModeUI") != null ? jsonData.RemeshingModeUI : null);
            RemeshingModeUI.Parent = this;
            RemeshingMode = RemeshingModeUI.DefaultValue;
            Items.Add(RemeshingModeUI);
            HoleFillingUI = new PelretorHoleFillingEx(jsonData != null && ((JObject)jsonData).GetValue("HoleFillingUI") != null ? jsonData.HoleFillingUI : null);
            HoleFillingUI.Parent = this;
            HoleFilling = HoleFillingUI.DefaultValue;
            Items.Add(HoleFillingUI);
            // X, Y and Z are three separate nodes with separate keys. A saved object may hold any
            // subset of them, and each missing one falls back to null on its own.
            RemeshingModeManualPositionXUI = new PelretorRemeshingModeManualPositionXEx(jsonData != null && ((JObject)jsonData).GetValue("RemeshingModeManualPositionXUI") != null ? jsonData.RemeshingModeManualPositionXUI : null);
            RemeshingModeManualPositionXUI.Parent = this;
            RemeshingModeManualPositionX = RemeshingModeManualPositionXUI.DefaultValue;
            Items.Add(RemeshingModeManualPositionXUI);
            RemeshingModeManualPositionYUI = new PelretorRemeshingModeManualPositionYEx(jsonData != null && ((JObject)jsonData).GetValue("RemeshingModeManualPositionYUI") != null ? jsonData.RemeshingModeManualPositionYUI : null);
            RemeshingModeManualPositionYUI.Parent = this;
            RemeshingModeManualPositionY = RemeshingModeManualPositionYUI.DefaultValue;
            Items.Add(RemeshingModeManualPositionYUI);
            RemeshingModeManualPositionZUI = new PelretorRemeshingModeManualPositionZEx(jsonData != null && ((JObject)jsonData).GetValue("RemeshingModeManualPositionZUI") != null ? jsonData.RemeshingModeManualPositionZUI : null);
            RemeshingModeManualPositionZUI.Parent = this;
            RemeshingModeManualPositionZ = RemeshingModeManualPositionZUI.DefaultValue;
            Items.Add(RemeshingModeManualPositionZUI);
            SurfaceTransferModeUI = new PelretorSurfaceTransferModeEx(jsonData != null && ((JObject)jsonData).GetValue("SurfaceTransferModeUI") != null ? jsonData.SurfaceTransferModeUI : null);
            SurfaceTransferModeUI.Parent = this;
            SurfaceTransferMode = SurfaceTransferModeUI.DefaultValue;
            Items.Add(SurfaceTransferModeUI);
            HardEdgeAngleUI = new PelretorHardEdgeAngleEx(jsonData != null && ((JObject)jsonData).GetValue("HardEdgeAngleUI") != null ? jsonData.HardEdgeAngleUI : null);
            HardEdgeAngleUI.Parent = this;
            HardEdgeAngle = HardEdgeAngleUI.DefaultValue;
            Items.Add(HardEdgeAngleUI);
            TransferNormalsUI = new PelretorTransferNormalsEx(jsonData != null && ((JObject)jsonData).GetValue("TransferNormalsUI") != null ? jsonData.TransferNormalsUI : null);
            TransferNormalsUI.Parent = this;
            TransferNormals = TransferNormalsUI.DefaultValue;
            Items.Add(TransferNormalsUI);
            TransferColorsUI = new PelretorTransferColorsEx(jsonData != null && ((JObject)jsonData).GetValue("TransferColorsUI") != null ? jsonData.TransferColorsUI : null);
            TransferColorsUI.Parent = this;
            TransferColors = TransferColorsUI.DefaultValue;
            Items.Add(TransferColorsUI);
            // LimitMaxEdgeLength and MaxEdgeLength are independent entries here. Nothing in this
            // constructor links the flag to the length value.
            LimitMaxEdgeLengthUI = new PelretorLimitMaxEdgeLengthEx(jsonData != null && ((JObject)jsonData).GetValue("LimitMaxEdgeLengthUI") != null ? jsonData.LimitMaxEdgeLengthUI : null);
            LimitMaxEdgeLengthUI.Parent = this;
            LimitMaxEdgeLength = LimitMaxEdgeLengthUI.DefaultValue;
            Items.Add(LimitMaxEdgeLengthUI);
            MaxEdgeLengthUI = new PelretorMaxEdgeLengthEx(jsonData != null && ((JObject)jsonData).GetValue("MaxEdgeLengthUI") != null ? jsonData.MaxEdgeLengthUI : null);
            MaxEdgeLengthUI.Parent = this;
            MaxEdgeLength = MaxEdgeLengthUI.DefaultValue;
            Items.Add(MaxEdgeLengthUI);
            GeometricalAccuracyUI = new PelretorGeometricalAccuracyEx(jsonData != null && ((JObject)jsonData).GetValue("GeometricalAccuracyUI") != null ? jsonData.GeometricalAccuracyUI : null);
            GeometricalAccuracyUI.Parent = this;
            GeometricalAccuracy = GeometricalAccuracyUI.DefaultValue;
            Items.Add(GeometricalAccuracyUI);
            TopologicalAccuracyUI = new PelretorTopologicalAccuracyEx(jsonData != null && ((JObject)jsonData).GetValue("TopologicalAccuracyUI") != null ? jsonData.TopologicalAccuracyUI : null);
            TopologicalAccuracyUI.Parent = this;
            TopologicalAccuracy = TopologicalAccuracyUI.DefaultValue;
            Items.Add(TopologicalAccuracyUI);
            ForceSoftEdgesWithinTextureChartsUI = new PelretorForceSoftEdgesWithinTextureChartsEx(jsonData != null && ((JObject)jsonData).GetValue("ForceSoftEdgesWithinTextureChartsUI") != null ? jsonData.ForceSoftEdgesWithinTextureChartsUI : null);
            ForceSoftEdgesWithinTextureChartsUI.Parent = this;
            ForceSoftEdgesWithinTextureCharts = ForceSoftEdgesWithinTextureChartsUI.DefaultValue;
            Items.Add(ForceSoftEdgesWithinTextureChartsUI);
            // This is the last node added, so it sits at the end of Items, just before LoadJson
            // runs.
            KeepUnprocessedSceneMeshesUI = new PelretorKeepUnprocessedSceneMeshesEx(jsonData != null && ((JObject)jsonData).GetValue("KeepUnprocessedSceneMeshesUI") != null ? jsonData.KeepUnprocessedSceneMeshesUI : null);
            KeepUnprocessedSceneMeshesUI.Parent = this;
            KeepUnprocessedSceneMeshes = KeepUnprocessedSceneMeshesUI.DefaultValue;
            Items.Add(KeepUnprocessedSceneMeshesUI);
            // Runs once, after every default above has been assigned, so any value it stores is
            // not reset by a later default assignment. jsonData is passed as given, including null
            // when no saved settings exist.
            LoadJson(jsonData);
        }
    }
}
