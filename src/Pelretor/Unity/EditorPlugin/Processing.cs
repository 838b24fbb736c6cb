/*
 * Names that the settings files bind through using aliases only (PelretorGeometryDataCasterSettings.MappingInfB.cs,
 * PelretorRemeshingSettings.MaxDeviation.cs, PelretorPipeline.LoadJsonReductionAndQuadReductionPipelines.cs); no member of them is called.
 */
namespace Pelretor.Unity.EditorPlugin.Processing
{
    public enum LODProcessingState
    {
    }
}

namespace Pelretor.Unity.EditorPlugin.SystemWrapper.IO
{
    public static class Directory
    {
    }

    public static class File
    {
    }
}

namespace Pelretor.Unity.EditorPlugin
{
    public class Task
    {
    }

    public class Logger
    {
    }
}

namespace PelretorImporter
{
}
