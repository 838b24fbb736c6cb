/*
 * Builds a group of eight normal- and tangent-recalculation options from optional saved JSON. For
 * each option, the constructor creates a child object from that option's own sub-object and links
 * it back to this group as its parent. It then copies the child's default into the matching
 * property and appends the child to Items. Loading of the whole saved object happens only after
 * all eight children are in place.
 */
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorNormalCalculationSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData may be null; when it is not null it is cast to JObject, so any other runtime
        /// type makes the cast throw.
        /// </summary>
        public PelretorNormalCalculationSettings(dynamic jsonData)
            : base("NormalCalculationSettings")
        {
            Visible = true;

            // The && short-circuits on null jsonData before the cast; a missing key makes GetValue
            // return null, so the child receives null instead of a sub-object. The same guard
            // repeats for every option below.
            ReplaceNormalsUI = new PelretorReplaceNormalsEx(jsonData != null && ((JObject)jsonData).GetValue("ReplaceNormalsUI") != null ? jsonData.ReplaceNormalsUI : null);
            ReplaceNormalsUI.Parent = this;
            // The group's property starts from the child's DefaultValue, not from the child's
            // saved sub-object.
            ReplaceNormals = ReplaceNormalsUI.DefaultValue;
            Items.Add(ReplaceNormalsUI);

            RepairInvalidNormalsUI = new PelretorRepairInvalidNormalsEx(jsonData != null && ((JObject)jsonData).GetValue("RepairInvalidNormalsUI") != null ? jsonData.RepairInvalidNormalsUI : null);
            RepairInvalidNormalsUI.Parent = this;
            RepairInvalidNormals = RepairInvalidNormalsUI.DefaultValue;
            Items.Add(RepairInvalidNormalsUI);

            HardEdgeAngleUI = new PelretorHardEdgeAngleEx(jsonData != null && ((JObject)jsonData).GetValue("HardEdgeAngleUI") != null ? jsonData.HardEdgeAngleUI : null);
            HardEdgeAngleUI.Parent = this;
            HardEdgeAngle = HardEdgeAngleUI.DefaultValue;
            Items.Add(HardEdgeAngleUI);

            ReplaceTangentsUI = new PelretorReplaceTangentsEx(jsonData != null && ((JObject)jsonData).GetValue("ReplaceTangentsUI") != null ? jsonData.ReplaceTangentsUI : null);
            ReplaceTangentsUI.Parent = this;
            ReplaceTangents = ReplaceTangentsUI.DefaultValue;
            Items.Add(ReplaceTangentsUI);

            ReorthogonalizeTangentSpaceUI = new PelretorReorthogonalizeTangentSpaceEx(jsonData != null && ((JObject)jsonData).GetValue("ReorthogonalizeTangentSpaceUI") != null ? jsonData.ReorthogonalizeTangentSpaceUI : null);
            ReorthogonalizeTangentSpaceUI.Parent = this;
            ReorthogonalizeTangentSpace = ReorthogonalizeTangentSpaceUI.DefaultValue;
            Items.Add(ReorthogonalizeTangentSpaceUI);

            ScaleByAreaUI = new PelretorScaleByAreaEx(jsonData != null && ((JObject)jsonData).GetValue("ScaleByAreaUI") != null ? jsonData.ScaleByAreaUI : null);
            ScaleByAreaUI.Parent = this;
            ScaleByArea = ScaleByAreaUI.DefaultValue;
            Items.Add(ScaleByAreaUI);

            ScaleByAngleUI = new PelretorScaleByAngleEx(jsonData != null && ((JObject)jsonData).GetValue("ScaleByAngleUI") != null ? jsonData.ScaleByAngleUI : null);
            ScaleByAngleUI.Parent = this;
            ScaleByAngle = ScaleByAngleUI.DefaultValue;
            Items.Add(ScaleByAngleUI);

            SnapNormalsToFlatSurfacesUI = new PelretorSnapNormalsToFlatSurfacesEx(jsonData != null && ((JObject)jsonData).GetValue("SnapNormalsToFlatSurfacesUI") != null ? jsonData.SnapNormalsToFlatSurfacesUI : null);
            SnapNormalsToFlatSurfacesUI.Parent = this;
            SnapNormalsToFlatSurfaces = SnapNormalsToFlatSurfacesUI.DefaultValue;
            Items.Add(SnapNormalsToFlatSurfacesUI);

            // Runs last, once every child exists and every property holds its default.
            LoadJson(jsonData);
        }
    }
}
