/*
 * Shows the logger's entries in a flat multi-column tree view that rebuilds only when needed.
 * Update is called each GUI pass and compares a snapshot of the entries, plus the last sort and
 * filter modes, with the logger. On any difference, RebuildAndReload filters entries into rows,
 * reverses them for newest-first order, reloads the tree and restores the previously selected
 * entry. BuildRoot places the prepared rows under a hidden root. Context menus copy one or all
 * entries to the clipboard or clear the logger.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEngine.Events;
using WelsaVex.Logger;

using RenneDex = WelsaVex.EditorUI;

namespace WelsaVex.Logger
{
    public class LogMultiColumnListView : TreeView
    {
        LogSortMode lastSortMode;
        LogFilter lastFilterMode;
        PelretorLogger dataContext { get; set; }
        LogViewHeader customMultiColumnHeader { get; set; }
        /// <summary>
        /// This is a snapshot of the logger's list at the last rebuild, used by Update to spot
        /// changes; it holds the same entry objects.
        /// </summary>
        List<LogEntry> logItems { get; set; }
        /// <summary>
        /// The selected entry is matched by reference after a rebuild, because row ids change every
        /// time rows are recreated.
        /// </summary>
        LogEntry selectedLogItem { get; set; }
        List<TreeViewItem> viewItems { get; set; }

        public LogMultiColumnListView(TreeViewState treeViewState, LogViewHeader multiColumnHeader, PelretorLogger loggerDataContext) : base(treeViewState, multiColumnHeader)
        {
            this.dataContext = loggerDataContext;
            viewItems = new List<TreeViewItem>();
            logItems = new List<LogEntry>();
            customMultiColumnHeader = multiColumnHeader;

            this.useScrollView = true;
            this.showBorder = false;
            this.rowHeight = 16f;
        }

        protected override IList<TreeViewItem> BuildRows(TreeViewItem viewRoot)
        {
            return base.BuildRows(viewRoot);
        }

        protected override void RowGUI(RowGUIArgs args)
        {
            // Only LogViewItem rows are drawn cell by cell; any other row uses default drawing.
            if (args.item is LogViewItem)
            {
                LogViewItem item = args.item as LogViewItem;
                int n = args.GetNumVisibleColumns();
                for (int i = 0; i < n; ++i)
                {
                    Rect r = args.GetCellRect(i);
                    item.ShowUI(r, args.GetColumn(i));
                }
            }
            else
            {
                base.RowGUI(args);
            }
        }

        /// <summary>
        /// Category and filter are compared by enum name, so a filter named like a category keeps
        /// only that category, and All keeps every entry.
        /// </summary>
        private bool ItemFilter(LogEntry logEntry, LogFilter filterMode)
        {
            if (filterMode == LogFilter.All)
                return true;
            else if (logEntry.Category.ToString() == filterMode.ToString())
                return true;
            return false;
        }

        private void StoreSelectedEntry()
        {
            selectedLogItem = null;
            // Only the first selected id is remembered.
            if( this.HasSelection() && this.rootItem != null)
            {
                IList<int> selectionIds = this.GetSelection();
                if( selectionIds.Count > 0 )
                {
                    int firstSelection = selectionIds[0];
                    TreeViewItem item = FindItem(firstSelection, rootItem);
                    if (item != null)
                    {
                        selectedLogItem = (item as LogViewItem).dataContext;
                    }
                }
            }
        }

        private void LoadSelectedEntry()
        {
            // Every row whose entry is the stored one, by reference, is selected. If nothing was
            // stored, or the entry was filtered out or dropped from the logger, no selection is
            // set here.
            var nodes = this.rootItem.children;
            foreach (var node in nodes)
            {
                LogViewItem item = node as LogViewItem;
                if (item != null)
                {
                    var data = item.dataContext;
                    if (data == selectedLogItem)
                    {
                        SetSelection(new List<int>() { node.id });
                    }
                }
            }
        }

        private void RebuildAndReload(LogSortMode sortMode, LogFilter filterMode)
        {
            // Selection is captured before the rows are replaced, since the old row ids mean
            // nothing after Reload.
            StoreSelectedEntry();

            viewItems.Clear();
            logItems = new List<LogEntry>(dataContext.LogEntries);
            foreach ( LogEntry entry in dataContext.LogEntries )
            {
                if ( ItemFilter( entry, filterMode ) )
                {
                    viewItems.Add( new LogViewItem(entry) );
                }
            }

            // The logger keeps the oldest entry first, so reversing gives newest first for
            // LastToFirst.
            if ( sortMode == LogSortMode.LastToFirst )
            {
                viewItems.Reverse();
            }

            // Reload calls BuildRoot, which uses the viewItems just built.
            Reload();

            LoadSelectedEntry();
        }

        public void Update( LogSortMode sortMode, LogFilter filterMode )
        {
            // Before the first Reload there is no root, so this waits.
            if( this.rootItem == null )
            {
                return;
            }

            bool needsReload = false;

            // A count change catches adds and clears. Equal counts still need the per-entry check:
            // at the 50-entry cap, a new message drops one entry and adds one, so the count stays
            // 50 while the list has shifted.
            if( logItems.Count != dataContext.LogEntries.Count || sortMode != lastSortMode || filterMode != lastFilterMode )
            {
                needsReload = true;
            }
            else
            {
                for( int i = 0; i < this.logItems.Count; i++)
                {
                    LogEntry log = this.logItems[i];
                    LogEntry dataContextlog = this.dataContext.LogEntries[i];
                    // Entries are compared by value at each index, so a list shifted by one shows
                    // up as a mismatch.
                    if (log.Category != dataContextlog.Category || log.Message != dataContextlog.Message)
                    {
                        needsReload = true;
                        break;
                    }
                }
            }

            if (needsReload)
            {
                RebuildAndReload(sortMode, filterMode);
            }
            // These modes are recorded after any reload so the next call compares against them.
            lastSortMode = sortMode;
            lastFilterMode = filterMode;
        }

        protected override TreeViewItem BuildRoot()
        {
            TreeViewItem root = new TreeViewItem { id = 0, depth = -1, displayName = "Root" };
            // Every row has depth 0, so under a root of depth -1 each one becomes a direct child.
            TreeView.SetupParentsAndChildrenFromDepths(root, viewItems);
            return root;
        }

        protected override void ContextClicked()
        {
            // Copy and clear are enabled only when the logger has entries.
            bool hasEntries = dataContext != null ? dataContext.LogEntries.Count > 0 : false;
            GenericMenu menu = new GenericMenu();
            if (hasEntries)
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
            // Consuming the event keeps other controls from handling the same click.
            Event.current.Use();
        }

        protected override void ContextClickedItem(int id)
        {
            TreeViewItem item = FindItem(id, rootItem);
            if (item is LogViewItem)
            {
                bool hasEntries = dataContext != null ? dataContext.LogEntries.Count > 0 : false;
                GenericMenu menu = new GenericMenu();
                if (hasEntries)
                {
                    // The clicked row is passed as the menu item's data and reaches CopyLogEntry
                    // as an object.
                    menu.AddItem( new GUIContent("Copy log entry"), false, CopyLogEntry, item);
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
                string entriesString = dataContext.ExportEntriesToString();

                // Clipboard failures are swallowed, so a menu action never throws from here.
                try
                {
                    RenneDex.Clipboard.SetText(entriesString);
                }
                catch
                {
                }
            }
        }

        public void ClearAllLogEntries()
        {
            // The rows disappear on the next Update, when the snapshot count no longer matches the
            // logger.
            dataContext?.Clear();
        }

        protected void CopyLogEntry(object contextMenuItem)
        {
            if (contextMenuItem is LogViewItem)
            {
                LogEntry entry = (contextMenuItem as LogViewItem)?.dataContext;
                if (entry != null)
                {
                    string logEntry = entry.ExportToString();
                    try
                    {
                        RenneDex.Clipboard.SetText(logEntry);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
