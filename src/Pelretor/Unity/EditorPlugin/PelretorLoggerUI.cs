/*
 * Runs the full log panel. OnUIEnable lazily builds the tree view state, a two-column header and
 * the list view. Each OnGUI call passes the current sort and filter modes to the list view, so it
 * can rebuild if needed, and then draws it inset by a margin. OnUIEnable must run before OnGUI,
 * because the list view used there is created only in OnUIEnable. Copy, clear and export requests
 * are forwarded to the list view or the logger.
 */
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class PelretorLoggerUI
    {
        private TreeViewState listViewState { get; set; }

        private PelretorLogger dataContext = null;
        private LogMultiColumnListView listView = null;
        private LogViewHeader listViewHeader = null;

        public LogSortMode SortMode { get; set; }
        public LogFilter FilterMode { get; set; }

        private bool hasUpperBorder = false;
        private float borderThickness = 1f;
        private float margin = 5f;

        public PelretorLoggerUI(PelretorLogger loggerDataContext)
        {
            dataContext = loggerDataContext;
        }

        public void OnGUI(Rect uiRect)
        {
            if (dataContext != null)
            {
                listView.Update(SortMode, FilterMode);
            }

            if (hasUpperBorder)
            {
                EditorGUI.DrawRect(new Rect(uiRect.x, uiRect.y, uiRect.width, borderThickness), Color.black);
            }

            // Insets the list by the margin on every side. With a 400x200 rect and a margin of 5,
            // the list gets 390x190 at (x+5, y+5). A width or height at or below twice the margin is
            // used unshrunk, and an upper border also moves the list down by its thickness.
            listView.OnGUI(new Rect(uiRect.x + margin,
                                    uiRect.y + margin + (hasUpperBorder ? borderThickness : 0),
                                    uiRect.width > 2 * margin ? uiRect.width - (2 * margin) : uiRect.width,
                                    uiRect.height > 2 * margin ? uiRect.height - (2 * margin) : uiRect.height));
        }

        public void OnUIEnable()
        {
            // Each piece is created only when it is missing, so repeated enable calls keep the
            // existing state, header and list, along with the selection.
            if (listViewState == null)
            {
                listViewState = new TreeViewState();
            }

            if (listViewHeader == null)
            {
                var columns = new[]
                {
                    new MultiColumnHeaderState.Column
                    {
                        // Category keeps a fixed 80 px width while Message auto-resizes, so
                        // ResizeToFit gives the remaining width to the message column.
                        headerContent = new GUIContent("Category", ""),
                        headerTextAlignment = TextAlignment.Left,
                        autoResize = false,
                        minWidth = 20,
                        width = 80,
                        sortingArrowAlignment = TextAlignment.Right,
                    },
                    new MultiColumnHeaderState.Column
                    {
                        headerContent = new GUIContent("Message", ""),
                        headerTextAlignment = TextAlignment.Left,
                        autoResize = true,
                        minWidth = 20,
                        sortingArrowAlignment = TextAlignment.Right,
                    },
                };

                var multiColumnHeaderState = new MultiColumnHeaderState(columns);
                listViewHeader = new LogViewHeader(multiColumnHeaderState);
                // Header clicks do not sort; row order comes only from the SortMode passed to the
                // list view.
                listViewHeader.canSort = false;
                listViewHeader.height = 20f;
                listViewHeader.ResizeToFit();
            }

            if (listView == null)
            {
                listView = new LogMultiColumnListView(listViewState, listViewHeader, dataContext);
                listView.Reload();
            }
        }

        public void CopyLogItemsToClipboard()
        {
            listView?.CopyAllLogEntries();
        }

        public void ClearLogItems()
        {
            listView?.ClearAllLogEntries();
        }

        public void ExportLogItemsToFile()
        {
            // The save dialog returns an empty path when it is cancelled, and in that case nothing
            // is written.
            string path = EditorUtility.SaveFilePanel("Export to log file", "", "RenneDex.log", "log");
            if (!string.IsNullOrEmpty(path))
            {
                dataContext?.ExportEntriesToFile(path);
            }
        }
    }
}
