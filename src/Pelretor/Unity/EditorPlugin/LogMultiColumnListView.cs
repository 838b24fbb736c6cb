/*
 * Shows the logger's entries as a flat tree view and keeps it in step with the logger. Update runs
 * on each GUI pass and rebuilds when the entry count, sort mode or filter mode has changed, or
 * when an entry at some index differs from the snapshot. A rebuild remembers the selected entry,
 * wraps the filtered entries in new items, reverses them for LastToFirst, reloads and then
 * reselects that entry. Context menus copy one entry or all entries, or clear the logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using RenneDex;
using WelsaVex.EditorUI;

namespace Pelretor.Unity.EditorPlugin
{
    public class LogMultiColumnListView : TreeView
    {
        private LogViewHeader customMultiColumnHeader { get; set; }
        private PelretorLogger dataContext { get; set; } = null;
        private List<LogEntry> logItems { get; set; }
        private LogEntry selectedLogItem { get; set; }
        private List<TreeViewItem> viewItems { get; set; }

        private LogSortMode lastSortMode = LogSortMode.FirstToLast;
        private LogFilter lastFilterMode = LogFilter.All;

        public LogMultiColumnListView(TreeViewState treeViewState, LogViewHeader multiColumnHeader, PelretorLogger loggerDataContext) : base(treeViewState, multiColumnHeader)
        {
            dataContext = loggerDataContext;
            viewItems = new List<TreeViewItem>();
            logItems = new List<LogEntry>();

            customMultiColumnHeader = multiColumnHeader;
            useScrollView = true;
            showBorder = false;
            rowHeight = 16f;
        }

        protected override IList<TreeViewItem> BuildRows(TreeViewItem viewRoot)
        {
            return base.BuildRows(viewRoot);
        }

        protected override void RowGUI(RowGUIArgs args)
        {
            if (args.item is LogViewItem)
            {
                LogViewItem logViewItem = args.item as LogViewItem;

                for (var column = 0; column < args.GetNumVisibleColumns(); ++column)
                {
                    Rect cellRect = args.GetCellRect(column);
                    logViewItem.ShowUI(cellRect, args.GetColumn(column));
                }
            }
            else
            {
                base.RowGUI(args);
            }
        }

        private bool ItemFilter(LogEntry logEntry, LogFilter filterMode)
        {
            // All passes every entry. Otherwise the names must match, so a filter named Warning
            // keeps only entries whose category is named Warning.
            if (filterMode == LogFilter.All)                                return true;
            if (logEntry.Category.ToString() == filterMode.ToString())      return true;
            return false;
        }

        private void StoreSelectedEntry()
        {
            // Only the first selected row's entry is kept, and it is null when nothing is
            // selected. The entry is stored rather than the id because each rebuild creates new
            // items with new ids.
            selectedLogItem = null;
            if (HasSelection() && rootItem != null)
            {
                var selectedIds = GetSelection();
                if (selectedIds.Count > 0)
                {
                    var selectedId = selectedIds[0];
                    TreeViewItem item = FindItem(selectedId, rootItem);
                    if (item != null)
                    {
                        selectedLogItem = (item as LogViewItem).dataContext;
                    }
                }
            }
        }

        private void LoadSelectedEntry()
        {
            foreach (var treeViewItem in rootItem.children)
            {
                LogViewItem logViewItem = treeViewItem as LogViewItem;
                if (logViewItem != null)
                {
                    LogEntry logEntry = logViewItem.dataContext;
                    // A reference comparison finds the new row that wraps the same LogEntry. If
                    // that entry was filtered out, no selection is set here.
                    if (logEntry == selectedLogItem)
                    {
                        SetSelection(new List<int> { treeViewItem.id});
                    }
                }
            }
        }

        private void RebuildAndReload(LogSortMode sortMode, LogFilter filterMode)
        {
            // This must run before viewItems is cleared and Reload replaces the rows; otherwise
            // the previously selected item can no longer be found.
            StoreSelectedEntry();

            viewItems.Clear();
            // The snapshot copies the whole unfiltered list, so its indexes line up with the
            // logger's for the comparison in Update.
            logItems = new List<LogEntry>(dataContext.LogEntries);
            foreach (var logEntry in dataContext.LogEntries)
            {
                if (ItemFilter(logEntry, filterMode))
                {
                    viewItems.Add(new LogViewItem(logEntry));
                }
            }

            if (sortMode == LogSortMode.LastToFirst)
            {
                viewItems.Reverse();
            }

            Reload();

            LoadSelectedEntry();
        }

        public void Update(LogSortMode sortMode, LogFilter filterMode)
        {
            // rootItem stays null until the first Reload, so updates wait until then.
            if (rootItem == null)   return;

            // The count check comes first, so the loop below runs only when both lists have the
            // same length and every index is valid. For example, switching the filter from All to
            // Error, or the logger gaining a fourth entry against a three-entry snapshot, triggers
            // a rebuild here.
            if ((logItems.Count != dataContext.LogEntries.Count) || (sortMode != lastSortMode) || (filterMode != lastFilterMode))
            {
                RebuildAndReload(sortMode, filterMode);
            }
            else
            {
                // Content might have changed, need to check if messages are the same
                bool changed = false;
                // With equal counts, this catches entries replaced at the same position by ones
                // with a different category or message, for example after a clear followed by the
                // same number of new messages.
                for (int i = 0; i < logItems.Count; i++)
                {
                    LogEntry oldEntry = logItems[i];
                    LogEntry newEntry = dataContext.LogEntries[i];

                    if (oldEntry.Category != newEntry.Category || oldEntry.Message != newEntry.Message)
                    {
                        changed = true;
                        break;
                    }
                }

                if (changed)
                {
                    RebuildAndReload(sortMode, filterMode);
                }
            }

            // The modes are stored after the check, so the next call compares against the modes
            // just applied.
            lastSortMode = sortMode;
            lastFilterMode = filterMode;
        }

        protected override TreeViewItem BuildRoot()
        {
            // Every item sits at depth 0 under a hidden root at depth -1, so all items become
            // direct children of the root and the list is flat.
            var root = new TreeViewItem { id = 0, depth = -1, displayName = "Root" };
            SetupParentsAndChildrenFromDepths(root, viewItems);
            return root;
        }

        protected override void ContextClicked()
        {
            bool hasLogEntries = dataContext != null ? dataContext.LogEntries.Count > 0 : false;

            GenericMenu menu = new GenericMenu();
            if (hasLogEntries)
            {
                menu.AddItem(new GUIContent("Copy log entries"), false, CopyAllLogEntries);
                menu.AddItem(new GUIContent("Clear log entries"), false, ClearAllLogEntries);
            }
            else
            {
                menu.AddDisabledItem(new GUIContent("Copy log entries"));
                menu.AddDisabledItem(new GUIContent("Clear log entries"));
            }
            menu.ShowAsContext();
            Event.current.Use();
        }

        protected override void ContextClickedItem(int id)
        {
            TreeViewItem viewItem = FindItem(id, rootItem);
            if (viewItem is LogViewItem)
            {
                bool hasLogEntries = dataContext != null ? dataContext.LogEntries.Count > 0 : false;

                GenericMenu menu = new GenericMenu();
                if (hasLogEntries)
                {
                    // The clicked item is passed as the menu's user data and reaches CopyLogEntry
                    // as its argument.
                    menu.AddItem(new GUIContent("Copy log entry"), false, CopyLogEntry, viewItem);
                    menu.AddItem(new GUIContent("Copy log entries"), false, CopyAllLogEntries);
                    menu.AddItem(new GUIContent("Clear log entries"), false, ClearAllLogEntries);
                }
                else
                {
                    menu.AddDisabledItem(new GUIContent("Copy log entry"));
                    menu.AddDisabledItem(new GUIContent("Copy log entries"));
                    menu.AddDisabledItem(new GUIContent("Clear log entries"));
                }
                menu.ShowAsContext();
                Event.current.Use();
            }
        }

        public void CopyAllLogEntries()
        {
            if (dataContext != null)
            {
                var logEntriesAsString = dataContext.ExportEntriesToString();
                // Any exception from Clipboard.SetText is discarded, so the menu callback returns
                // normally.
                try
                {
                    Clipboard.SetText(logEntriesAsString);
                }
                catch
                {

                }
            }
        }

        public void ClearAllLogEntries()
        {
            // Only the logger is cleared here; the list sees the changed count on its next Update
            // and rebuilds.
            dataContext?.Clear();
        }

        protected void CopyLogEntry(object contextMenuItem)
        {
            if (contextMenuItem is LogViewItem)
            {
                LogEntry logEntry = (contextMenuItem as LogViewItem)?.dataContext;
                if (logEntry != null)
                {
                    string logEntryEntryString = logEntry.ExportToString();
                    try
                    {
                        Clipboard.SetText(logEntryEntryString);
                    }
                    catch
                    {

                    }
                }
            }
        }
    }
}
