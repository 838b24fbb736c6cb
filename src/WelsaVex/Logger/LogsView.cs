/*
 * Sets up and draws the multi-column log list. LogColors maps categories to marker colours,
 * LogViewHeader can toggle the category column, and PelretorLoggerUI owns the tree state, header
 * and list view. OnUIEnable must run before OnGUI, because OnGUI uses the list view without a null
 * check. Each OnGUI first asks the list view to sync with the logger using the current sort and
 * filter modes, then draws it inset by a margin. Copy and clear go through the list view, while
 * export asks for a path and writes the logger's text directly.
 */
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEngine.Events;

using RenneDex = WelsaVex.EditorUI;

namespace WelsaVex.Logger
{
    public static class LogColors
    {
        public static Color InfoColor = new Color(135.0f / 255, 206.0f / 255, 235.0f / 255);          //skyblue
        public static Color WarningColor = new Color(1f, 165f / 255, 0, 1);                          //orange
        public static Color ErrorColor = new Color(139.0f / 255, 0, 0, 1);                          //darkred

        /// <summary>
        /// The match is on the enum's name, so any category other than Info, Warning or Error falls
        /// back to the info colour.
        /// </summary>
        public static Color GetCategoryColor(Category category)
        {
            switch(category.ToString())
            {
                case "Info":
                    return InfoColor;
                case "Warning":
                    return WarningColor;
                case "Error":
                    return ErrorColor;
            }
            return InfoColor;
        }
    }

    public class LogViewHeader : MultiColumnHeader
    {
        public LogViewHeader(MultiColumnHeaderState state) : base(state) { }
        /// <summary>
        /// Hides or shows the category column, then refits the column widths to the view.
        /// </summary>
        public void ToggleEdit()
        {
            ToggleVisibility((int)LogHeaderColumns.CATEGORY);
            ResizeToFit();
        }
    }

    public class PelretorLoggerUI
    {
        PelretorLogger dataContext;
        TreeViewState listViewState { get; set; }
        LogMultiColumnListView listView;
        LogViewHeader listViewHeader;
        public LogSortMode SortMode { get; set; }
        public LogFilter FilterMode { get; set; }
        private float borderThickness = 1.0f;
        private float margin = 5.0f;
        private bool hasUpperBorder = false;
        public PelretorLoggerUI(PelretorLogger loggerDataContext)
        {
            dataContext = loggerDataContext;
        }

        public void OnGUI(Rect uiRect)
        {
            if (dataContext != null)
            {
                // Update reloads rows only when the entries, sort or filter have changed, so
                // calling it on every GUI pass does not rebuild each time.
                listView.Update(SortMode, FilterMode);
            }
            if( hasUpperBorder )
                EditorGUI.DrawRect(new Rect(uiRect.x, uiRect.y, uiRect.width, borderThickness), Color.black);
            // The list is inset by margin on the left and top and shrunk by twice the margin in
            // each direction. A width of 300 gives a 290-wide list at x+5. When a size is not
            // larger than twice the margin, the full size is used instead.
            listView.OnGUI(new Rect(uiRect.x + margin, uiRect.y + margin + (hasUpperBorder?borderThickness:0), uiRect.width > 2*margin ? uiRect.width - 2*margin : uiRect.width, uiRect.height > 2*margin ? uiRect.height - 2*margin : uiRect.height));
        }

        /// <summary>
        /// Each piece is created only when missing, so repeated enables reuse it. The header is
        /// built before the list view because the list view is constructed from it.
        /// </summary>
        public void OnUIEnable()
        {
            if (this.listViewState == null)
            {
                this.listViewState = new UnityEditor.IMGUI.Controls.TreeViewState();
            }

            if (listViewHeader == null)
            {
                var columns = new MultiColumnHeaderState.Column[]
                {
                    new MultiColumnHeaderState.Column
                    {
                        headerContent = new GUIContent("Category", ""),
                        headerTextAlignment = TextAlignment.Left,
                        autoResize = false,
                        minWidth = 20,
                        width = 80,
                        sortingArrowAlignment = TextAlignment.Right
                    },
                    new MultiColumnHeaderState.Column
                    {
                        headerContent = new GUIContent("Message", ""),
                        headerTextAlignment = TextAlignment.Left,
                        autoResize = true,
                        minWidth = 20,
                        sortingArrowAlignment = TextAlignment.Right
                    }
                };
                var state = new MultiColumnHeaderState(columns);

                listViewHeader = new LogViewHeader(state);
                // Header clicks don't sort; row order comes only from the SortMode passed to
                // Update.
                listViewHeader.canSort = false;
                listViewHeader.height = 20f;
                listViewHeader.ResizeToFit();
            }

            if (listView == null)
            {
                listView = new LogMultiColumnListView(listViewState, listViewHeader, dataContext);
                // The first Reload gives the tree a root, which Update needs before it does
                // anything. The real rows then arrive on the first Update.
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
            // An empty path means the dialog was cancelled, so nothing is written.
            string path = EditorUtility.SaveFilePanel("Export to log file", "", "RenneDex.log", "log");
            if (!string.IsNullOrEmpty(path))
            {
                dataContext?.ExportEntriesToFile(path);
            }
        }
    }
}
