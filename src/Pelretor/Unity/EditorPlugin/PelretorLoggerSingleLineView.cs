/*
 * Draws a one-line strip showing the latest log entry: a small square in the category colour, then
 * "[Category] message" with newlines removed and the full message as a tooltip. The whole strip is
 * also a borderless button. Clicking it opens a menu that either switches the parent window to its
 * log tab or clears the logger.
 */
using System;
using UnityEditor;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class PelretorLoggerSingleLineView
    {
        private PelretorLogger dataContext = null;
        private PelretorWindow parentWindow = null;

        public PelretorLoggerSingleLineView(PelretorWindow window, PelretorLogger loggerDataContext)
        {
            parentWindow = window;
            dataContext = loggerDataContext;
        }

        public void OnGUI(Rect uiRect)
        {
            // The label style keeps the button invisible while the whole rect stays clickable.
            if (GUI.Button(uiRect, "", EditorStyles.label))
            {
                bool hasLogEntries = PelretorLogger.Instance.LogEntries.Count > 0;

                GenericMenu menu = new GenericMenu();
                menu.AddItem(new GUIContent("Go to log window"), false, GoToLogTab);
                if (hasLogEntries)
                {
                    menu.AddItem(new GUIContent("Clear log entries"), false, ClearAllLogEntries);
                }
                else
                {
                    menu.AddDisabledItem(new GUIContent("Clear log entries"));
                }
                menu.ShowAsContext();
            }

            LogEntry latestEntry = dataContext?.LatestLogEntry;
            if (latestEntry != null)
            {
                // Centres the 6 px square vertically. With a height of 20, the offset is 10 and
                // the square spans y+7 to y+13.
                float alignmentOffset = uiRect.height / 2;
                EditorGUI.DrawRect(new Rect(uiRect.x + 3, uiRect.y + alignmentOffset - 3, 6, 6), LogColors.GetCategoryColor(latestEntry.Category));

                // The text starts 12 px in, past the square, and its width shrinks by 14 unless
                // the width is not positive.
                GUI.Label(new Rect(uiRect.x + 12, 
                                   uiRect.y, 
                                   uiRect.width > 0 ? uiRect.width - 14 : uiRect.width, 
                                   uiRect.height), 
                          new GUIContent("[" + latestEntry.Category.ToString() + "] " + latestEntry.Message.Replace("\n", ""), latestEntry.Message));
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
