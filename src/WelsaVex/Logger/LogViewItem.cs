/*
 * Wraps one log entry as a flat list row and draws its cells. The category cell has a coloured bar
 * next to the category name, and the message cell shows the message with line breaks removed. Both
 * cells use the full message as their tooltip.
 */
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEngine.Events;

using RenneDex = WelsaVex.EditorUI;

namespace WelsaVex.Logger
{
	public class LogViewItem : TreeViewItem
	{
		/// <summary>
		/// A shared counter gives each new row a fresh id starting at 1, so ids don't clash with
		/// the root's 0. A row rebuilt from the same entry gets a new id.
		/// </summary>
		static private int uniqueId = 1;
        public LogEntry dataContext { get; private set; }

        public Category Category { get { return dataContext.Category; } }
        public string Message { get { return dataContext.Message; } }

        public LogViewItem(LogEntry logEntry)
		{
			id = uniqueId++;
			depth = 0; 
			this.dataContext = logEntry;
		}

		internal void ShowUI(Rect uiRect, int columnIndex)
        {
            switch(columnIndex)
            {
                case ((int)LogHeaderColumns.CATEGORY):
                    EditorGUI.DrawRect(new Rect(uiRect.x + 1f, uiRect.y + 1f, 5, uiRect.height - 2f), LogColors.GetCategoryColor(this.Category));
                    GUI.Label(new Rect(uiRect.x + 9f, uiRect.y, uiRect.width - 9f, uiRect.height), new GUIContent(this.Category.ToString(), this.Message));
                    break;
                case ((int)LogHeaderColumns.MESSAGE):
                    GUI.Label(uiRect, new GUIContent(this.Message.Replace("\n", ""), this.Message));
                    break;
            }
		}
    }
}
