/*
 * Builds the pipeline settings group from optional saved JSON. Each of the ten options is created
 * from its own named sub-object of that JSON, or from null when the JSON or that key is absent.
 * Each option is then given this group as its parent, its DefaultValue is copied into the matching
 * property, and it is added to Items. LoadJson runs only after all ten are in place.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace RenneDex
{
	public partial class PelretorPipelineSettings : PelretorSettings
	{
		/// <summary>
		/// The base receives the fixed group name "PipelineSettings", whatever JSON is passed.
		/// </summary>
		public PelretorPipelineSettings(dynamic jsonData) : base("PipelineSettings")
		{
			Visible = true;
			// The null test comes first so the cast is skipped on null input; a non-null jsonData
			// must be a JObject or the cast throws. A missing key gives the item null rather than
			// a value.
			TextureOutputPathUI = new PelretorTextureOutputPathEx((jsonData != null && ((JObject)jsonData).GetValue("TextureOutputPathUI") != null) ? jsonData.TextureOutputPathUI : null);
			TextureOutputPathUI.Parent = this;
			// The property starts at the item's DefaultValue, which is set before LoadJson is
			// reached.
			TextureOutputPath = TextureOutputPathUI.DefaultValue;
			// Items keeps construction order, so the texture path comes first and vertex
			// deduplication comes last.
			Items.Add(TextureOutputPathUI);
			PelretorBatchPathUI = new PelretorPelretorBatchPathEx((jsonData != null && ((JObject)jsonData).GetValue("PelretorBatchPathUI") != null) ? jsonData.PelretorBatchPathUI : null);
			PelretorBatchPathUI.Parent = this;
			PelretorBatchPath = PelretorBatchPathUI.DefaultValue;
			Items.Add(PelretorBatchPathUI);
			OutputMaterialNameUI = new PelretorOutputMaterialNameEx((jsonData != null && ((JObject)jsonData).GetValue("OutputMaterialNameUI") != null) ? jsonData.OutputMaterialNameUI : null);
			OutputMaterialNameUI.Parent = this;
			OutputMaterialName = OutputMaterialNameUI.DefaultValue;
			Items.Add(OutputMaterialNameUI);
			OutputUniqueMaterialNamesUI = new PelretorOutputUniqueMaterialNamesEx((jsonData != null && ((JObject)jsonData).GetValue("OutputUniqueMaterialNamesUI") != null) ? jsonData.OutputUniqueMaterialNamesUI : null);
			OutputUniqueMaterialNamesUI.Parent = this;
			OutputUniqueMaterialNames = OutputUniqueMaterialNamesUI.DefaultValue;
			Items.Add(OutputUniqueMaterialNamesUI);
			ReferenceExportModeUI = new PelretorReferenceExportModeEx((jsonData != null && ((JObject)jsonData).GetValue("ReferenceExportModeUI") != null) ? jsonData.ReferenceExportModeUI : null);
			ReferenceExportModeUI.Parent = this;
			ReferenceExportMode = ReferenceExportModeUI.DefaultValue;
			Items.Add(ReferenceExportModeUI);
			IntermediateStepUI = new PelretorIntermediateStepEx((jsonData != null && ((JObject)jsonData).GetValue("IntermediateStepUI") != null) ? jsonData.IntermediateStepUI : null);
			IntermediateStepUI.Parent = this;
			IntermediateStep = IntermediateStepUI.DefaultValue;
			Items.Add(IntermediateStepUI);
			CascadedRunModeUI = new PelretorCascadedRunModeEx((jsonData != null && ((JObject)jsonData).GetValue("CascadedRunModeUI") != null) ? jsonData.CascadedRunModeUI : null);
			CascadedRunModeUI.Parent = this;
			CascadedRunMode = CascadedRunModeUI.DefaultValue;
			Items.Add(CascadedRunModeUI);
			MergeResultWithImportedFileOnExportUI = new PelretorMergeResultWithImportedFileOnExportEx((jsonData != null && ((JObject)jsonData).GetValue("MergeResultWithImportedFileOnExportUI") != null) ? jsonData.MergeResultWithImportedFileOnExportUI : null);
			MergeResultWithImportedFileOnExportUI.Parent = this;
			MergeResultWithImportedFileOnExport = MergeResultWithImportedFileOnExportUI.DefaultValue;
			Items.Add(MergeResultWithImportedFileOnExportUI);
			FlattenCascadedSceneUI = new PelretorFlattenCascadedSceneEx((jsonData != null && ((JObject)jsonData).GetValue("FlattenCascadedSceneUI") != null) ? jsonData.FlattenCascadedSceneUI : null);
			FlattenCascadedSceneUI.Parent = this;
			FlattenCascadedScene = FlattenCascadedSceneUI.DefaultValue;
			Items.Add(FlattenCascadedSceneUI);
			DeduplicateVerticesOnImportUI = new PelretorDeduplicateVerticesOnImportEx((jsonData != null && ((JObject)jsonData).GetValue("DeduplicateVerticesOnImportUI") != null) ? jsonData.DeduplicateVerticesOnImportUI : null);
			DeduplicateVerticesOnImportUI.Parent = this;
			DeduplicateVerticesOnImport = DeduplicateVerticesOnImportUI.DefaultValue;
			Items.Add(DeduplicateVerticesOnImportUI);
			// This gets the same jsonData, possibly null, that fed the items, and runs after every
			// item has its parent and has been added to Items.
			LoadJson(jsonData);
		}
	}
}
