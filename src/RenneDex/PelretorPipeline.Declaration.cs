#nullable enable annotations

using UnityEngine;

namespace RenneDex
{
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
    }
}
