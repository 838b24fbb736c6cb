/*
 * What the pipeline and material caster dropdowns call back into when the user picks an entry.
 */
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public interface IPelretorPipelineDropdownCallback
    {
        void NewLODComponentSelected(AdvancedDropdownItem item);

        bool IsGameObjectsSelected();

        void NewMaterialCasterSelected(PelretorMaterialCaster materialCaster);

        void RemoveAllMaterialCasters();
    }
}
