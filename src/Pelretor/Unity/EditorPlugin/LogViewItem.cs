/*
 * One list row that wraps a LogEntry. Column 0 shows a colour bar and the category name, and
 * column 1 shows the message; each cell has the full message as its tooltip.
 */
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class LogViewItem : TreeViewItem
    {
        public Category Category { get { return dataContext.Category; } }
        public string Message { get { return dataContext.Message; } }

        private static int uniqueId = 1;

        public LogEntry dataContext {get;private set;} = null;

        public LogViewItem(LogEntry logEntry)
        {
            // Ids come from a static counter that starts at 1, so they never clash with the root's
            // id 0, and each rebuild gives the new items fresh ids.
            id = uniqueId++;
            depth = 0;
            dataContext = logEntry;
        }

        internal void ShowUI(Rect uiRect, int columnIndex)
        {
            if (columnIndex == 0)
            {
                EditorGUI.DrawRect(new Rect(uiRect.x + 1, uiRect.y + 1, 5, uiRect.height - 2), LogColors.GetCategoryColor(Category));

                GUI.Label(new Rect(uiRect.x + 9, uiRect.y, uiRect.width - 9, uiRect.height), new GUIContent(Category.ToString(), Message));
            }
            else if (columnIndex == 1)
            {
                GUI.Label(uiRect, new GUIContent(Message.Replace("\n", ""), Message));
            }
        }
    }
}
