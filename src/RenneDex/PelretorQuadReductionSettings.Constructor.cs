/*
 * Builds the quad reduction settings group by creating one child element per option in a fixed
 * order, then calls LoadJson on the same input. For each option, the matching sub-token of
 * jsonData is passed to the element's constructor when its key exists, and null otherwise. Each
 * element gets this group as Parent, its DefaultValue is copied into the matching settings
 * property, and it is added to Items. LoadJson runs only after every element and property is set.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData may be null. When it is not null, it is cast to JObject, so any other runtime
        /// type throws InvalidCastException at the first option.
        /// </summary>
        public PelretorQuadReductionSettings(dynamic jsonData) : base("QuadReductionSettings")
        {
            Visible = true;

            // The && short-circuits, so a null jsonData is never cast. JObject.GetValue returns
            // null for a missing key, which sends null to the constructor. For example, input
            // {"UseWeldingUI":{...}} gives only the welding element a token, and all others
            // receive null.
            ReductionTargetPolygonRatioEnabledUI = new PelretorReductionTargetPolygonRatioEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetPolygonRatioEnabledUI") != null ? jsonData.ReductionTargetPolygonRatioEnabledUI : null);
            // Parent links the element back to this group.
            ReductionTargetPolygonRatioEnabledUI.Parent = this;
            // The property starts at the element's DefaultValue, so it holds a value even if
            // LoadJson later assigns nothing to it.
            ReductionTargetPolygonRatioEnabled = ReductionTargetPolygonRatioEnabledUI.DefaultValue;
            // Items keeps the order of the Add calls, so reordering these blocks reorders the
            // group's item list.
            Items.Add(ReductionTargetPolygonRatioEnabledUI);

            // The ratio, count, max deviation and on-screen size options each come as an Enabled
            // element followed by its value element. Each element reads its own key and never its
            // partner's.
            ReductionTargetPolygonRatioUI = new PelretorReductionTargetPolygonRatioEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetPolygonRatioUI") != null ? jsonData.ReductionTargetPolygonRatioUI : null);
            ReductionTargetPolygonRatioUI.Parent = this;
            ReductionTargetPolygonRatio = ReductionTargetPolygonRatioUI.DefaultValue;
            Items.Add(ReductionTargetPolygonRatioUI);

            ReductionTargetPolygonCountEnabledUI = new PelretorReductionTargetPolygonCountEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetPolygonCountEnabledUI") != null ? jsonData.ReductionTargetPolygonCountEnabledUI : null);
            ReductionTargetPolygonCountEnabledUI.Parent = this;
            ReductionTargetPolygonCountEnabled = ReductionTargetPolygonCountEnabledUI.DefaultValue;
            Items.Add(ReductionTargetPolygonCountEnabledUI);

            ReductionTargetPolygonCountUI = new PelretorReductionTargetPolygonCountEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetPolygonCountUI") != null ? jsonData.ReductionTargetPolygonCountUI : null);
            ReductionTargetPolygonCountUI.Parent = this;
            ReductionTargetPolygonCount = ReductionTargetPolygonCountUI.DefaultValue;
            Items.Add(ReductionTargetPolygonCountUI);

            ReductionTargetMaxDeviationEnabledUI = new PelretorReductionTargetMaxDeviationEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetMaxDeviationEnabledUI") != null ? jsonData.ReductionTargetMaxDeviationEnabledUI : null);
            ReductionTargetMaxDeviationEnabledUI.Parent = this;
            ReductionTargetMaxDeviationEnabled = ReductionTargetMaxDeviationEnabledUI.DefaultValue;
            Items.Add(ReductionTargetMaxDeviationEnabledUI);

            ReductionTargetMaxDeviationUI = new PelretorReductionTargetMaxDeviationEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetMaxDeviationUI") != null ? jsonData.ReductionTargetMaxDeviationUI : null);
            ReductionTargetMaxDeviationUI.Parent = this;
            ReductionTargetMaxDeviation = ReductionTargetMaxDeviationUI.DefaultValue;
            Items.Add(ReductionTargetMaxDeviationUI);

            ReductionTargetOnScreenSizeEnabledUI = new PelretorReductionTargetOnScreenSizeEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetOnScreenSizeEnabledUI") != null ? jsonData.ReductionTargetOnScreenSizeEnabledUI : null);
            ReductionTargetOnScreenSizeEnabledUI.Parent = this;
            ReductionTargetOnScreenSizeEnabled = ReductionTargetOnScreenSizeEnabledUI.DefaultValue;
            Items.Add(ReductionTargetOnScreenSizeEnabledUI);

            ReductionTargetOnScreenSizeUI = new PelretorReductionTargetOnScreenSizeEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetOnScreenSizeUI") != null ? jsonData.ReductionTargetOnScreenSizeUI : null);
            ReductionTargetOnScreenSizeUI.Parent = this;
            ReductionTargetOnScreenSize = ReductionTargetOnScreenSizeUI.DefaultValue;
            Items.Add(ReductionTargetOnScreenSizeUI);

            // The stop condition has no Enabled companion element.
            ReductionTargetStopConditionUI = new PelretorReductionTargetStopConditionEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetStopConditionUI") != null ? jsonData.ReductionTargetStopConditionUI : null);
            ReductionTargetStopConditionUI.Parent = this;
            ReductionTargetStopCondition = ReductionTargetStopConditionUI.DefaultValue;
            Items.Add(ReductionTargetStopConditionUI);

            // Welding, merging and keeping unprocessed meshes are standalone options with no
            // Enabled companion.
            UseWeldingUI = new PelretorUseWeldingEx(jsonData != null && ((JObject)jsonData).GetValue("UseWeldingUI") != null ? jsonData.UseWeldingUI : null);
            UseWeldingUI.Parent = this;
            UseWelding = UseWeldingUI.DefaultValue;
            Items.Add(UseWeldingUI);

            MergeGeometriesUI = new PelretorMergeGeometriesEx(jsonData != null && ((JObject)jsonData).GetValue("MergeGeometriesUI") != null ? jsonData.MergeGeometriesUI : null);
            MergeGeometriesUI.Parent = this;
            MergeGeometries = MergeGeometriesUI.DefaultValue;
            Items.Add(MergeGeometriesUI);

            KeepUnprocessedSceneMeshesUI = new PelretorKeepUnprocessedSceneMeshesEx(jsonData != null && ((JObject)jsonData).GetValue("KeepUnprocessedSceneMeshesUI") != null ? jsonData.KeepUnprocessedSceneMeshesUI : null);
            KeepUnprocessedSceneMeshesUI.Parent = this;
            KeepUnprocessedSceneMeshes = KeepUnprocessedSceneMeshesUI.DefaultValue;
            Items.Add(KeepUnprocessedSceneMeshesUI);

            // LoadJson is called last, even when jsonData is null. Any value it assigns replaces
            // the DefaultValue copies made above.
            LoadJson(jsonData);
        }
    }

}
