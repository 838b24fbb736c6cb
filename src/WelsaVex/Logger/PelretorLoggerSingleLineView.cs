/*
 * Draws the newest log entry as one status line: a colour square, then "[Category] message" with
 * line breaks removed and the full message as tooltip. A click anywhere on the line opens a menu
 * to jump to the log tab or clear the log.
 */
using System;
using UnityEditor;
using UnityEngine;

using RenneDex = WelsaVex.EditorUI;

namespace WelsaVex.Logger
{
    public class PelretorLoggerSingleLineView
    {
        PelretorLogger dataContext;
        Pelretor.Unity.EditorPlugin.PelretorWindow parentWindow;
        public PelretorLoggerSingleLineView(Pelretor.Unity.EditorPlugin.PelretorWindow window, PelretorLogger loggerDataContext)
        {
            this.parentWindow = window;
            this.dataContext = loggerDataContext;
        }

        public void OnGUI(Rect uiRect)
        {
            // An empty button in label style covers the whole line, so a click anywhere on it
            // opens the menu.
            if (GUI.Button(uiRect, "", EditorStyles.label))
            {
                // Whether Clear is enabled depends on the shared logger instance, not on
                // dataContext.
                bool hasEntries = PelretorLogger.Instance.LogEntries.Count > 0;
                GenericMenu menu = new GenericMenu();
                menu.AddItem(new GUIContent("Go to log window"), false, GoToLogTab);
                if (hasEntries)
                {
                    menu.AddItem(new GUIContent("Clear log entries"), false, ClearAllLogEntries);
                }
                else
                {
                    menu.AddDisabledItem(new GUIContent("Clear log entries"));
                }
                menu.ShowAsContext();
            }

            LogEntry logEntry = dataContext?.LatestLogEntry;
            if (logEntry != null)
            {
                // The 6-pixel square is centred vertically: on a 20-pixel line it spans y+7 to
                // y+13.
                float halfHeight = uiRect.height / 2;
                EditorGUI.DrawRect(new Rect(uiRect.x + 3, uiRect.y + halfHeight - 3, 6, 6), LogColors.GetCategoryColor(logEntry.Category));
                // The text starts 12 pixels in, just past the square, and stops 2 pixels short of
                // the right edge.
                GUI.Label(new Rect(uiRect.x + 12, uiRect.y, uiRect.width > 0 ? uiRect.width - 14 : uiRect.width, uiRect.height), new GUIContent("[" + logEntry.Category.ToString() + "] " + logEntry.Message.Replace("\n", ""), logEntry.Message));
            }
        }

        public void GoToLogTab()
        {
            parentWindow?.GoToLogTab();
        }
        public void ClearAllLogEntries()
        {
            dataContext?.Clear();
        }
    }
}
