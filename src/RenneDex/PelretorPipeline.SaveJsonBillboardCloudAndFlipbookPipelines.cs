/*
 * Builds the JSON object for a pipeline's impostor choice. Each method creates an ImpostorSettings
 * child and fills it with the chosen impostor's settings and type. It then adds the tessellation
 * and mapping settings, all taken from SaveJson with the same serializeUIComponents flag. Keys are
 * added through dynamic member access on JObject.
 */
using Newtonsoft.Json.Linq;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        //serialize the complete sg-pipeline-setting to json
        public JObject SaveJsonBillboardCloudPipeline(bool serializeUIComponents)
        {
            dynamic pipelineObj = new JObject();
            // ImpostorSettings must exist before its members are set: through dynamic, reading a
            // missing property gives null, so the nested assignments below would fail at runtime.
            pipelineObj.ImpostorSettings = new JObject();
            pipelineObj.ImpostorSettings.BillboardCloudSettings = BillboardCloudSettings.SaveJson(serializeUIComponents);
            pipelineObj.ImpostorSettings.ImpostorType = EImpostorType.BillboardCloud;
            pipelineObj.AttributeTessellationSettings = AttributeTessellationSettings.SaveJson(serializeUIComponents);
            pipelineObj.MappingImageSettings = MappingImageSettings.SaveJson(serializeUIComponents);
            // The dynamic result is cast back so callers get a typed JObject.
            return (JObject)pipelineObj;
        }

        public JObject SaveJsonBillboardCloudVegetationPipeline(bool serializeUIComponents)
        {
            dynamic pipelineObj = new JObject();
            pipelineObj.ImpostorSettings = new JObject();
            pipelineObj.ImpostorSettings.BillboardCloudSettings = BillboardCloudSettings.SaveJson(serializeUIComponents);
            pipelineObj.ImpostorSettings.ImpostorType = EImpostorType.BillboardCloud;
            pipelineObj.AttributeTessellationSettings = AttributeTessellationSettings.SaveJson(serializeUIComponents);
            pipelineObj.MappingImageSettings = MappingImageSettings.SaveJson(serializeUIComponents);
            return (JObject)pipelineObj;
        }


        public JObject SaveJsonFlipbookPipeline(bool serializeUIComponents)
        {
            dynamic pipelineObj = new JObject();
            pipelineObj.ImpostorSettings = new JObject();
            // Flipbook output holds FlipbookSettings where the billboard cloud methods put
            // BillboardCloudSettings, with the matching impostor type.
            pipelineObj.ImpostorSettings.FlipbookSettings = FlipbookSettings.SaveJson(serializeUIComponents);
            pipelineObj.ImpostorSettings.ImpostorType = EImpostorType.Flipbook;
            pipelineObj.AttributeTessellationSettings = AttributeTessellationSettings.SaveJson(serializeUIComponents);
            pipelineObj.MappingImageSettings = MappingImageSettings.SaveJson(serializeUIComponents);
            return (JObject)pipelineObj;
        }
    }
}
