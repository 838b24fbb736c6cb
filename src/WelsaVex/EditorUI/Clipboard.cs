/*
 * Puts text on the system clipboard through the editor's copy buffer.
 */
using UnityEditor;

namespace WelsaVex.EditorUI
{
    public static class Clipboard
    {
        public static void SetText(string text)
        {
            EditorGUIUtility.systemCopyBuffer = text;
        }
    }
}
