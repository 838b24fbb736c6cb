// Stands in for the Unity editor: tree views, multi-column headers and drop-downs (UnityEditor.IMGUI.Controls),
// minimal and working: Reload builds the rows from BuildRoot, OnGUI calls RowGUI for each row.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UnityEditor.IMGUI.Controls
{
	public partial class TreeViewItem
	{
		public int id { get; set; }
		public int depth { get; set; }
		public string displayName { get; set; }
		public TreeViewItem parent { get; set; }
		public List<TreeViewItem> children { get; set; }
		public bool hasChildren => children != null && children.Count > 0;
		public TreeViewItem() { }
		public TreeViewItem(int id, int depth = 0, string displayName = null) { this.id = id; this.depth = depth; this.displayName = displayName; }
		public void AddChild(TreeViewItem child)
		{
			children ??= new List<TreeViewItem>();
			children.Add(child);
			if (child != null) { child.parent = this; }
		}
	}

	[Serializable]
	public partial class TreeViewState
	{
		public List<int> selectedIDs { get; set; } = new List<int>();
		public List<int> expandedIDs { get; set; } = new List<int>();
	}

	public partial class MultiColumnHeaderState
	{
		public partial class Column
		{
			public GUIContent headerContent { get; set; } = new GUIContent();
			public TextAlignment headerTextAlignment { get; set; }
			public TextAlignment sortingArrowAlignment { get; set; }
			public bool autoResize { get; set; } = true;
			public float minWidth { get; set; } = 20;
			public float maxWidth { get; set; } = 1000000;
			public float width { get; set; } = 50;
			public bool canSort { get; set; } = true;
		}
		public Column[] columns { get; }
		public int[] visibleColumns { get; set; }
		public MultiColumnHeaderState(Column[] columns) { this.columns = columns; visibleColumns = Enumerable.Range(0, columns.Length).ToArray(); }
	}

	public partial class MultiColumnHeader
	{
		public MultiColumnHeaderState state { get; }
		public bool canSort { get; set; } = true;
		public float height { get; set; } = 27f;
		/// <summary>The width the header was last fitted into.</summary>
		internal float viewWidth = 800f;
		public MultiColumnHeader(MultiColumnHeaderState state) { this.state = state; }
		public bool IsColumnVisible(int columnIndex) => state.visibleColumns.Contains(columnIndex);
		public void ToggleVisibility(int columnIndex)
		{
			state.visibleColumns = IsColumnVisible(columnIndex) ? state.visibleColumns.Where(c => c != columnIndex).ToArray() : state.visibleColumns.Append(columnIndex).OrderBy(c => c).ToArray();
		}
		/// <summary>Gives the width the fixed visible columns leave to the auto-resizing ones.</summary>
		public void ResizeToFit()
		{
			var visible = state.visibleColumns.Select(i => state.columns[i]).ToList();
			var auto = visible.Where(c => c.autoResize).ToList();
			if (auto.Count == 0) return;
			float rest = viewWidth - visible.Where(c => !c.autoResize).Sum(c => c.width);
			foreach (var c in auto) c.width = Math.Max(c.minWidth, rest / auto.Count);
		}
		public virtual void OnGUI(Rect rect, float xScroll)
		{
			viewWidth = rect.width;
			foreach (var i in state.visibleColumns) GUI.Label(rect, state.columns[i].headerContent);
		}
		internal Rect GetCellRect(int visibleColumnIndex, Rect rowRect)
		{
			float x = rowRect.x;
			for (int v = 0; v < visibleColumnIndex; v++) x += state.columns[state.visibleColumns[v]].width;
			return new Rect(x, rowRect.y, state.columns[state.visibleColumns[visibleColumnIndex]].width, rowRect.height);
		}
	}

	public abstract partial class TreeView
	{
		protected struct RowGUIArgs
		{
			public TreeViewItem item;
			public string label;
			public Rect rowRect;
			public int row;
			public bool selected;
			public bool focused;
			internal MultiColumnHeader header;
			public int GetNumVisibleColumns() => header?.state.visibleColumns.Length ?? 1;
			public int GetColumn(int visibleColumnIndex) => header?.state.visibleColumns[visibleColumnIndex] ?? 0;
			public Rect GetCellRect(int visibleColumnIndex) => header?.GetCellRect(visibleColumnIndex, rowRect) ?? rowRect;
		}

		IList<TreeViewItem> rows = new List<TreeViewItem>();
		public TreeViewState state { get; }
		public MultiColumnHeader multiColumnHeader { get; set; }
		protected TreeViewItem rootItem { get; private set; }
		protected float rowHeight { get; set; } = 16f;
		protected bool showBorder { get; set; }
		protected bool useScrollView { get; set; } = true;
		protected bool showAlternatingRowBackgrounds { get; set; }
		protected float depthIndentWidth => 14f;
		public bool isInitialized => rootItem != null;

		public TreeView(TreeViewState state) { this.state = state; }
		public TreeView(TreeViewState state, MultiColumnHeader multiColumnHeader) { this.state = state; this.multiColumnHeader = multiColumnHeader; }

		protected abstract TreeViewItem BuildRoot();
		/// <summary>The items under the root, depth first, as rows (children of collapsed items too: the stand-in shows all expanded).</summary>
		protected virtual IList<TreeViewItem> BuildRows(TreeViewItem root)
		{
			var list = new List<TreeViewItem>();
			void Add(TreeViewItem item) { if (item?.children == null) return; foreach (var c in item.children) { if (c == null) continue; list.Add(c); Add(c); } }
			Add(root);
			return list;
		}
		public void Reload()
		{
			rootItem = BuildRoot();
			if (rootItem == null) throw new NullReferenceException("BuildRoot should ensure the root item is created");
			rows = BuildRows(rootItem);
		}
		public IList<TreeViewItem> GetRows() => rows;
		protected virtual void RowGUI(RowGUIArgs args) => GUI.Label(args.rowRect, new GUIContent(args.label));
		protected virtual float GetCustomRowHeight(int row, TreeViewItem item) => rowHeight;
		protected virtual void ContextClicked() { }
		protected virtual void ContextClickedItem(int id) { }
		protected virtual void SelectionChanged(IList<int> selectedIds) { }
		protected virtual bool CanMultiSelect(TreeViewItem item) => true;
		/// <summary>Draws the header and each row through RowGUI; a ContextClick event goes to the clicked row, or to the view.</summary>
		public virtual void OnGUI(Rect rect)
		{
			if (rootItem == null) return;
			float y = rect.y;
			if (multiColumnHeader != null) { multiColumnHeader.OnGUI(new Rect(rect.x, y, rect.width, multiColumnHeader.height), 0); y += multiColumnHeader.height; }
			for (int i = 0; i < rows.Count; i++)
			{
				var item = rows[i];
				float h = GetCustomRowHeight(i, item);
				var rowRect = new Rect(rect.x, y, rect.width, h);
				RowGUI(new RowGUIArgs { item = item, label = item.displayName, rowRect = rowRect, row = i, selected = state.selectedIDs.Contains(item.id), header = multiColumnHeader });
				y += h;
			}
			if (Event.current.type == EventType.ContextClick)
			{
				// In this stub a context click goes to the first selected id whatever row was
				// under the mouse, and to ContextClicked whenever nothing is selected; Unity's
				// TreeView calls ContextClickedItem for the row actually clicked.
				if (HasSelection()) ContextClickedItem(state.selectedIDs[0]); else ContextClicked();
			}
		}
		public bool HasSelection() => state.selectedIDs.Count > 0;
		public IList<int> GetSelection() => state.selectedIDs.ToList();
		/// <summary>
		/// Here SetSelection always calls SelectionChanged; Unity's SetSelection without selection
		/// options does not fire it.
		/// </summary>
		public void SetSelection(IList<int> selectedIDs) { state.selectedIDs = selectedIDs.ToList(); SelectionChanged(selectedIDs); }
		/// <summary>
		/// Empty in this stub, so nothing is expanded; Unity's ExpandAll expands every item.
		/// </summary>
		public void ExpandAll() { }
		/// <summary>
		/// Likewise empty, leaving state.expandedIDs unchanged; Unity's CollapseAll collapses every
		/// item.
		/// </summary>
		public void CollapseAll() { }
		public void SetExpanded(int id, bool expanded) { if (expanded) { if (!state.expandedIDs.Contains(id)) state.expandedIDs.Add(id); } else state.expandedIDs.Remove(id); }
		protected TreeViewItem FindItem(int id, TreeViewItem searchFromThisItem)
		{
			if (searchFromThisItem == null) return null;
			if (searchFromThisItem.id == id) return searchFromThisItem;
			if (searchFromThisItem.children != null) foreach (var c in searchFromThisItem.children) { var f = FindItem(id, c); if (f != null) return f; }
			return null;
		}
		/// <summary>Links the items as children of the root by their depths (each item under the last item one level up).</summary>
		public static void SetupParentsAndChildrenFromDepths(TreeViewItem root, IList<TreeViewItem> rows)
		{
			var stack = new List<TreeViewItem> { root };
			root.children = new List<TreeViewItem>();
			foreach (var item in rows)
			{
				item.children = null;
				while (stack.Count > 1 && stack[stack.Count - 1].depth >= item.depth) stack.RemoveAt(stack.Count - 1);
				stack[stack.Count - 1].AddChild(item);
				stack.Add(item);
			}
		}
	}

	public partial class AdvancedDropdownState { }

	public partial class AdvancedDropdownItem
	{
		readonly List<AdvancedDropdownItem> _children = new List<AdvancedDropdownItem>();
		public string name { get; set; }
		public int id { get; set; }
		public bool enabled { get; set; } = true;
		public IEnumerable<AdvancedDropdownItem> children => _children;
		public AdvancedDropdownItem(string name) { this.name = name; }
		public void AddChild(AdvancedDropdownItem child) => _children.Add(child);
		/// <summary>
		/// Adds nothing in this stub; Unity's inserts a separator among the children.
		/// </summary>
		public void AddSeparator() { }
	}

	public abstract partial class AdvancedDropdown
	{
		protected AdvancedDropdownState state { get; }
		protected Vector2 minimumSize { get; set; }
		/// <summary>The item path ("A/B/C") the host wants picked when the drop-down is shown.</summary>
		public static string Pick;
		public AdvancedDropdown(AdvancedDropdownState state) { this.state = state; }
		protected abstract AdvancedDropdownItem BuildRoot();
		protected virtual void ItemSelected(AdvancedDropdownItem item) { }
		/// <summary>Builds the items, lists them, and selects the one named by Pick.</summary>
		public void Show(Rect rect)
		{
			// Unity opens a drop-down window and calls ItemSelected when the user picks an entry;
			// this stub selects at once the leaf whose path equals Pick, or nothing.
			var root = BuildRoot();
			AdvancedDropdownItem picked = null;
			void Walk(AdvancedDropdownItem item, string path)
			{
				foreach (var c in item.children)
				{
					string p = path == null ? c.name : path + "/" + c.name;
					if (!c.children.Any()) { GUI.Draw("DropdownItem", p); if (p == Pick) picked = c; }
					Walk(c, p);
				}
			}
			Walk(root, null);
			Pick = null;
			if (picked != null) ItemSelected(picked);
		}
	}
}
