/*
 * Turns parsed JSON pipeline data, read through dynamic member access, into settings objects
 * appended to the pipeline's Settings list, always in the same order: the impostor settings first,
 * then attribute tessellation, then mapping image.
 */
namespace RenneDex
{
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        protected void LoadJsonBillboardCloudVegetationPipeline(dynamic jsonData)
        {
            // A null jsonData leaves Settings unchanged; otherwise each call appends three
            // entries.
            if (jsonData != null)
            {
                Settings.Add(new PelretorBillboardCloudSettings(jsonData.ImpostorSettings.BillboardCloudSettings));
                Settings.Add(new PelretorAttributeTessellationSettings(jsonData.AttributeTessellationSettings));
                Settings.Add(new PelretorMappingImageSettings(jsonData.MappingImageSettings));
            }
        }

        protected void LoadJsonFlipbookPipeline(dynamic jsonData)
        {
            if (jsonData != null)
            {
                // Only this impostor block differs from the billboard cloud loader.
                Settings.Add(new PelretorFlipbookSettings(jsonData.ImpostorSettings.FlipbookSettings));
                Settings.Add(new PelretorAttributeTessellationSettings(jsonData.AttributeTessellationSettings));
                Settings.Add(new PelretorMappingImageSettings(jsonData.MappingImageSettings));
            }
        }
    }
}
