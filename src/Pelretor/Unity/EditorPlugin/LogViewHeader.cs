/*
 * Column header for the log list that can show or hide its first column and then refit the
 * remaining column widths.
 */
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class LogViewHeader : MultiColumnHeader
    {
        public LogViewHeader(MultiColumnHeaderState state) : base(state) 
        {
            
        }

        public void ToggleEdit()
        {
            ToggleVisibility(0);
            ResizeToFit();
        }
    }
}
