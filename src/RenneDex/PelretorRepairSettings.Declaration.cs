using UnityEngine;
using Pelretor.Unity.EditorPlugin;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    /// <summary>
    /// Describes the settings used when repairing the geometry.
    /// </summary>
    public partial class PelretorRepairSettings : PelretorSettings
    {

    }
}
