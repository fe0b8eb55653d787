// Stand-in for the ERP's list control library (SelroTro.Komponenty.TreeList): ContainerListView, a
// multi-column list whose rows can hold child rows (a tree with +/- boxes), with sorting by column,
// check boxes, a filter box, type-ahead Locate and paging (ZmianaStrony). An owner-drawn
// System.Windows.Forms.ListView (Details view) shows the rows; it is rebuilt from the item model
// (Items, each row's Items, Expanded, Visible) after the model changes, once per BeginUpdate/EndUpdate.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public class ContainerListView : Control
    {
        const int Indent = 16;                     // per tree level, and the width of the +/- and check box slots
        // Text of the ListView's own items: never drawn, and no key types it, but Mono's ListView hit-tests a
        // press against its measured width (an empty text makes a press start a box selection instead of a drag).
        static readonly string Filler = new string('\u2588', 160);
        readonly InnerList lv;
        readonly Timer wheelTimer = new Timer { Interval = 300 };
        readonly List<ContainerListViewItem> selection = new List<ContainerListViewItem>();
        List<ContainerListViewItem> rows = new List<ContainerListViewItem>();
        List<ContainerListViewColumnHeader> shown = new List<ContainerListViewColumnHeader>();
        bool rowsDirty = true, columnsDirty = true, pending, syncing, syncPosted, scrollPending, toTop;
        int updates, defaultItemHeight;
        ContainerListViewItem focused;
        ContainerListViewColumnHeader sortColumn;
        FilterTextBox filterTextBox;
        Color itemSelectedColor = SystemColors.Highlight;

        public ContainerListView()
        {
            Items = new ContainerListViewItemCollection(this, null);
            Columns = new ContainerListViewColumnHeaderCollection(this);
            lv = new InnerList(this) { Dock = DockStyle.Fill, View = View.Details, OwnerDraw = true, FullRowSelect = true, HideSelection = false };
            Controls.Add(lv);
            lv.DrawColumnHeader += (s, e) => e.DrawDefault = true;
            lv.DrawSubItem += DrawCell;
            lv.SelectedIndexChanged += (s, e) =>
            {
                if (syncing || syncPosted || !IsHandleCreated)
                    return;
                syncPosted = true;
                BeginInvoke((MethodInvoker)(() => { TakeListSelection(); Flush(); }));
            };
            lv.ColumnClick += OnListColumnClick;
            lv.ColumnWidthChanged += (s, e) => { if (!syncing && e.ColumnIndex < shown.Count) shown[e.ColumnIndex].width = lv.Columns[e.ColumnIndex].Width; };
            lv.Resize += (s, e) => FitFillColumn();
            lv.MouseDown += OnListMouseDown;
            lv.DoubleClick += (s, e) => OnDoubleClick(e);
            lv.KeyDown += OnListKeyDown;                 // moving keys come through ProcessMoveKey instead
            lv.KeyUp += (s, e) => OnKeyUp(e);
            lv.KeyPress += (s, e) => OnKeyPress(e);
            lv.MouseWheel += (s, e) => { wheelTimer.Stop(); wheelTimer.Start(); };
            wheelTimer.Tick += (s, e) => { wheelTimer.Stop(); StopWheel?.Invoke(this, EventArgs.Empty); };
            lv.ItemDrag += (s, e) => ItemDrag?.Invoke(this, new ItemDragEventArgs(e.Button, (e.Item as ListViewItem)?.Tag));
            lv.DragOver += (s, e) => OnDragOver(e);
            lv.DragDrop += (s, e) => OnDragDrop(e);
        }

        public event EventHandler SelectedItemsChanged;
        public event ContainerListViewEventHandler ColumnClick;
        public event ContainerListViewEventHandler ItemExpanded;
        public event StronaEventHandler ZmianaStrony;
        /// <summary>Raised when mouse wheel scrolling pauses.</summary>
        public event EventHandler StopWheel;
        public event ItemDragEventHandler ItemDrag;

        public ContainerListViewItemCollection Items { get; }
        public ContainerListViewColumnHeaderCollection Columns { get; }
        public ContainerListViewSelectedItemCollection SelectedItems => new ContainerListViewSelectedItemCollection(this, selection);
        /// <summary>The column the rows are sorted by (one at most).</summary>
        public IList<ContainerListViewColumnHeader> SortColumns => sortColumn?.Owner == null ? new ContainerListViewColumnHeader[0] : new[] { sortColumn };
        /// <summary>First and last row shown (in display order, after sorting and filtering); null when there are none.</summary>
        public ContainerListViewItem FirstVisibleItem => Rows.FirstOrDefault();
        public ContainerListViewItem LastVisibleItem => Rows.LastOrDefault();

        /// <summary>Paging: moving past the loaded rows (or Home/End) raises ZmianaStrony so the owner loads the page.</summary>
        public bool Stronicowanie { get; set; }
        public int RozmiarStrony { get; set; }
        /// <summary>Index of a column (e.g. a hidden row number) that orders the rows whichever column is sorted, unless that column has OmitFixedSortColumn.</summary>
        public int FixedSortColumn { get; set; } = -1;
        public bool HasAnyItemBeenEdited { get; set; }
        public bool CheckedListView { get; set; }
        public bool ShowPlusMinus { get; set; }
        public bool FullItemSelect { get; set; } = true;
        public GridLines GridLines { get; set; }
        public Color GridLineColor { get; set; } = SystemColors.Control;
        public Color BackColorAlternating { get; set; }
        public Color ItemSelectedColor { get { return itemSelectedColor; } set { itemSelectedColor = value; lv.Invalidate(); } }
        public ColumnHeaderStyle HeaderStyle { get { return lv.HeaderStyle; } set { lv.HeaderStyle = value; } }
        public ContextMenuStrip ItemContextMenu { get { return lv.ContextMenuStrip; } set { lv.ContextMenuStrip = value; } }
        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; lv.AllowDrop = value; } }

        /// <summary>Row height in pixels (at least the font's height).</summary>
        public int DefaultItemHeight
        {
            get { return defaultItemHeight; }
            set
            {
                defaultItemHeight = value;
                lv.SmallImageList = value > 0 ? new ImageList { ImageSize = new Size(1, value) } : null;
            }
        }

        // Set by the designer; they change nothing in this stand-in.
        public bool HideSelection { get; set; }
        public bool AllowColumnResize { get; set; } = true;
        // Not handed to the ListView: Mono's header fails a click whose sorting rebuilds the columns it is reordering.
        public bool AllowColumnReorder { get; set; }
        public bool ColumnTracking { get; set; }
        public bool ShowRootTreeLines { get; set; }
        public bool ShowTreeLines { get; set; }
        public bool InactiveColors { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public bool KonfigurujKolumny { get; set; }
        public bool ScrollPoziomyKlawisz { get; set; }
        public int VScrollBarValue { get; set; }

        /// <summary>The box whose text narrows the rows to those with a cell containing it (a parent stays while a child matches).</summary>
        public FilterTextBox FilterTextBox
        {
            get { return filterTextBox; }
            set
            {
                if (filterTextBox != null)
                    filterTextBox.TextChanged -= OnFilterChanged;
                filterTextBox = value;
                if (value != null)
                    value.TextChanged += OnFilterChanged;
                ModelChanged();
            }
        }

        public void ResetFilter(bool refresh)
        {
            if (filterTextBox != null)
                filterTextBox.Text = "";
            ModelChanged();
            if (refresh)
                Flush();
        }

        public void BeginUpdate() => updates++;

        public void EndUpdate()
        {
            if (updates > 0 && --updates == 0)
                Flush();
        }

        /// <summary>Re-applies the columns' settings (visibility, widths, Fill) to the view.</summary>
        public void UstawKolumny() => ColumnsChanged();

        /// <summary>
        /// Sorts the rows (each level among its siblings) by the column: ascending sets the column's
        /// InternalSortOrder to Ascending, otherwise it is kept (None becomes Ascending).
        /// </summary>
        public void Sort(int column, bool ascending, bool refresh)
        {
            var col = Columns[column];
            if (sortColumn != null && sortColumn != col)
                sortColumn.InternalSortOrder = SortOrder.None;
            if (ascending || col.InternalSortOrder == SortOrder.None)
                col.InternalSortOrder = SortOrder.Ascending;
            sortColumn = col;
            ColumnsChanged();
            if (refresh && updates == 0)
                Flush();
        }

        public void SetItemSelected(ContainerListViewItem item, bool select, bool replaceCurrent, bool scrollIntoView)
        {
            if (item == null || item.ListView != this)
                return;
            var newSelection = replaceCurrent ? new List<ContainerListViewItem>() : new List<ContainerListViewItem>(selection);
            newSelection.Remove(item);
            if (select)
            {
                newSelection.Add(item);
                focused = item;
                for (var parent = item.ParentItem; parent != null; parent = parent.ParentItem)
                    if (!parent.expanded)
                    {
                        parent.expanded = true;
                        ModelChanged();
                    }
            }
            if (!newSelection.SequenceEqual(selection))
                SetSelection(newSelection);
            if (scrollIntoView)
                EnsureVisible();
        }

        /// <summary>Scrolls the current row into view.</summary>
        public void EnsureVisible()
        {
            scrollPending = true;
            Flush();
        }

        /// <summary>Scrolls the current row to the top of the view.</summary>
        public void MoveSelectionTop()
        {
            scrollPending = toTop = true;
            Flush();
        }

        /// <summary>
        /// Selects the first shown row whose text in the sort column (column 0 when unsorted) starts with
        /// the text (equals it when exact), searching from the current row when fromCurrent. Returns whether one was found.
        /// </summary>
        public bool Locate(string text, bool select, bool ignoreCase, bool exact, bool fromCurrent)
        {
            var col = sortColumn?.Owner != null ? sortColumn : Columns.FirstOrDefault();
            if (col == null)
                return false;
            var cmp = ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;
            var r = Rows;
            for (int i = fromCurrent ? Math.Max(0, r.IndexOf(Current)) : 0; i < r.Count; i++)
            {
                string cell = r[i].SubItems.TextOf(col.Index);
                if (exact ? string.Equals(cell, text ?? "", cmp) : cell.StartsWith(text ?? "", cmp))
                {
                    if (select)
                        SetItemSelected(r[i], true, true, true);
                    return true;
                }
            }
            return false;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            lv.Focus();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Flush();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                wheelTimer.Dispose();
                lv.SmallImageList?.Dispose();
            }
            base.Dispose(disposing);
        }

        // ---- model → view --------------------------------------------------------------------

        internal void ModelChanged()
        {
            rowsDirty = true;
            if (updates > 0 || pending || !IsHandleCreated)
                return;                                  // EndUpdate / OnHandleCreated / the posted Flush will show it
            pending = true;
            BeginInvoke((MethodInvoker)Flush);
        }

        internal void ColumnsChanged()
        {
            columnsDirty = true;
            ModelChanged();
        }

        internal void ItemsRemoved()
        {
            selection.RemoveAll(i => { bool gone = i.ListView != this; if (gone) i.selected = false; return gone; });
            if (focused != null && focused.ListView != this)
                focused = null;
            ModelChanged();
        }

        internal void OnItemExpanded(ContainerListViewItem item) => ItemExpanded?.Invoke(this, new ContainerListViewEventArgs(item, null));

        internal void ClearSelection()
        {
            if (selection.Count > 0)
                SetSelection(new List<ContainerListViewItem>());
        }

        ContainerListViewItem Current => focused != null && focused.selected && focused.ListView == this ? focused : selection.FirstOrDefault();

        /// <summary>The rows shown, in display order: sorted, filtered, children under expanded parents.</summary>
        List<ContainerListViewItem> Rows
        {
            get
            {
                if (rowsDirty)
                {
                    rowsDirty = false;
                    rows = new List<ContainerListViewItem>();
                    AddRows(Items, filterTextBox?.Text.Trim() ?? "");
                }
                return rows;
            }
        }

        void AddRows(IEnumerable<ContainerListViewItem> items, string filter)
        {
            foreach (var item in Sorted(items))
                if (item.Visible && (filter.Length == 0 || Matches(item, filter)))
                {
                    rows.Add(item);
                    if (item.expanded || filter.Length > 0)
                        AddRows(item.Items, filter);
                }
        }

        bool Matches(ContainerListViewItem item, string filter) =>
            Columns.Any(c => c.Visible && item.SubItems.TextOf(c.Index).IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0)
            || item.Items.Any(child => child.Visible && Matches(child, filter));

        IEnumerable<ContainerListViewItem> Sorted(IEnumerable<ContainerListViewItem> items)
        {
            if (sortColumn?.Owner == null || sortColumn.InternalSortOrder == SortOrder.None)
                return items;
            var key = FixedSortColumn >= 0 && FixedSortColumn < Columns.Count && !sortColumn.OmitFixedSortColumn ? Columns[FixedSortColumn] : sortColumn;
            var comparer = Comparer<ContainerListViewItem>.Create((a, b) => Compare(a.SubItems.TextOf(key.Index), b.SubItems.TextOf(key.Index), key.SortDataType));
            return sortColumn.InternalSortOrder == SortOrder.Descending ? items.OrderByDescending(i => i, comparer) : items.OrderBy(i => i, comparer);
        }

        /// <summary>Numbers and dates compare by value (unreadable texts first), the rest as text ignoring case.</summary>
        static int Compare(string a, string b, SortDataType type)
        {
            IComparable x = ValueOf(a, type), y = ValueOf(b, type);
            if (x != null && y != null)
                return x.CompareTo(y);
            if (x != null || y != null)
                return x != null ? 1 : -1;
            return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
        }

        static IComparable ValueOf(string s, SortDataType type)
        {
            if (type == SortDataType.Date)
                return DateTime.TryParse(s, out var date) ? date : (IComparable)null;
            if (type != SortDataType.Numeric)
                return null;
            s = new string(s.Where(c => !char.IsWhiteSpace(c)).ToArray());         // "1 234,50" as the callers format it
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out var number)
                || decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out number) ? number : (IComparable)null;
        }

        /// <summary>Brings the ListView in line with the model (outside BeginUpdate/EndUpdate), then scrolls if asked.</summary>
        void Flush()
        {
            pending = false;
            if (updates > 0 || IsDisposed)
                return;
            if (syncPosted)
                TakeListSelection();                     // a click the ListView has not reported yet comes first
            syncing = true;
            bool rebuild = columnsDirty;
            if (columnsDirty)
            {
                columnsDirty = false;
                shown = Columns.Where(c => c.Visible).ToList();
                lv.BeginUpdate();
                lv.Items.Clear();
                lv.Columns.Clear();
                foreach (var c in shown)
                {
                    string arrow = c != sortColumn ? "" : c.InternalSortOrder == SortOrder.Descending ? " ▼" : c.InternalSortOrder == SortOrder.Ascending ? " ▲" : "";
                    int align = (int)c.ContentAlign;
                    lv.Columns.Add(c.Text + arrow, c.Width, (align & 0x444) != 0 ? HorizontalAlignment.Right : (align & 0x222) != 0 ? HorizontalAlignment.Center : HorizontalAlignment.Left);
                }
                lv.EndUpdate();
                FitFillColumn();
            }
            var r = Rows;
            rebuild = rebuild || lv.Items.Count != r.Count || r.Where((item, i) => lv.Items[i].Tag != item).Any();
            if (rebuild)
            {
                var top = lv.TopItem?.Tag as ContainerListViewItem;
                int cells = Math.Max(1, lv.Columns.Count);
                lv.BeginUpdate();
                lv.Items.Clear();
                lv.Items.AddRange(r.Select(item => new ListViewItem(new[] { Filler }.Concat(Enumerable.Repeat("", cells - 1)).ToArray()) { Tag = item }).ToArray());
                lv.EndUpdate();
                if (top != null && r.Contains(top))
                    SetTopRow(r.IndexOf(top));
            }
            for (int i = 0; i < r.Count; i++)
                if (lv.Items[i].Selected != r[i].selected)
                    lv.Items[i].Selected = r[i].selected;
            var current = Current;
            int ci = current == null ? -1 : r.IndexOf(current);
            if (ci >= 0)
                lv.Items[ci].Focused = true;
            if (scrollPending)
            {
                scrollPending = false;
                if (ci >= 0)
                {
                    lv.EnsureVisible(ci);
                    if (toTop)
                        SetTopRow(ci);
                }
                toTop = false;
            }
            syncing = false;
            lv.Invalidate();
        }

        int RowHeight => lv.Items.Count > 0 ? lv.Items[0].Bounds.Height : Math.Max(Font.Height + 4, DefaultItemHeight);
        int RowsPerPage => Math.Max(1, lv.ClientSize.Height / Math.Max(1, RowHeight) - 1);

        void SetTopRow(int index)
        {
            lv.TopItem = lv.Items[Math.Min(index, Math.Max(0, lv.Items.Count - RowsPerPage))];     // never past the last row
        }

        void FitFillColumn()
        {
            int fill = shown.FindIndex(c => c.WidthBehavior == ColumnWidthBehavior.Fill);
            if (fill < 0 || fill >= lv.Columns.Count)
                return;
            int others = shown.Where((c, i) => i != fill).Sum(c => c.Width);
            lv.Columns[fill].Width = Math.Max(30, lv.ClientSize.Width - others - SystemInformation.VerticalScrollBarWidth);
        }

        // ---- selection -----------------------------------------------------------------------

        void SetSelection(List<ContainerListViewItem> newSelection, bool push = true)
        {
            foreach (var item in selection)
                item.selected = false;
            selection.Clear();
            selection.AddRange(newSelection);
            foreach (var item in selection)
                item.selected = true;
            if (push && !rowsDirty && !columnsDirty)
                Flush();                                 // only pushes the selection to the view
            SelectedItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Takes over a selection the user made with the mouse; a click on empty space keeps the old one (Flush puts it back).</summary>
        void TakeListSelection()
        {
            if (!syncPosted || syncing || IsDisposed)
                return;
            syncPosted = false;
            var picked = lv.SelectedItems.Cast<ListViewItem>().Select(l => (ContainerListViewItem)l.Tag).Where(i => i.ListView == this).ToList();
            if (lv.FocusedItem?.Tag is ContainerListViewItem f && picked.Contains(f))
                focused = f;
            if (picked.Count > 0 && !picked.SequenceEqual(selection))
                SetSelection(picked, false);
        }

        // ---- input ---------------------------------------------------------------------------

        void OnListColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column >= shown.Count || HeaderStyle != ColumnHeaderStyle.Clickable)
                return;
            var col = shown[e.Column];
            if (!col.OmitDefaultSortColumnClick)
            {
                if (col == sortColumn && !Stronicowanie)
                    col.InternalSortOrder = col.InternalSortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                Sort(col.Index, false, true);
            }
            ColumnClick?.Invoke(this, new ContainerListViewEventArgs(null, col));
        }

        void OnListMouseDown(object sender, MouseEventArgs e)
        {
            var hit = e.Button == MouseButtons.Left ? lv.GetItemAt(e.X, e.Y) : null;
            if (!(hit?.Tag is ContainerListViewItem item))
                return;
            int x = e.X - hit.Bounds.X - 2 - (item.Level - 1) * Indent;
            if (ShowPlusMinus)
            {
                if (x >= 0 && x < Indent && item.HasChildren)
                {
                    item.Expanded = !item.Expanded;
                    return;
                }
                x -= Indent;
            }
            if (CheckedListView && x >= 0 && x < Indent)
                ToggleCheck(item);
        }

        static void ToggleCheck(ContainerListViewItem item) =>
            item.CheckBoxState = item.CheckBoxState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;

        void OnListKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Space && CheckedListView)
            {
                selection.ForEach(ToggleCheck);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moving keys (arrows, pages, Home/End; Left/Right/+/- on a tree row) are handled here rather than by
        /// the ListView, after the KeyDown event: this is where paging and tree folding happen.
        /// </summary>
        bool ProcessMoveKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            bool move = key == Keys.Up || key == Keys.Down || key == Keys.PageUp || key == Keys.PageDown || key == Keys.Home || key == Keys.End;
            bool fold = key == Keys.Left || key == Keys.Right || key == Keys.Add || key == Keys.Subtract;
            var current = Current;
            if ((keyData & (Keys.Control | Keys.Alt)) != 0 || !(move || fold)
                || (fold && (current == null || (!current.HasChildren && current.ParentItem == null))))
                return false;
            syncPosted = false;                          // Mono's ListView has already moved its own selection: the model decides
            var ke = new KeyEventArgs(keyData);
            OnKeyDown(ke);
            if (ke.Handled)
                return true;
            if (fold)
            {
                if ((key == Keys.Right || key == Keys.Add) && current.HasChildren)
                    current.Expanded = true;
                else if ((key == Keys.Left || key == Keys.Subtract) && current.Expanded)
                    current.Expanded = false;
                else if (key == Keys.Left && current.ParentItem != null)
                    SetItemSelected(current.ParentItem, true, true, true);
                return true;
            }
            var r = Rows;
            int i = r.IndexOf(current);
            int page = RowsPerPage;
            if (Stronicowanie && (key == Keys.Home || key == Keys.End
                || (key == Keys.Down && i >= r.Count - 1) || (key == Keys.Up && i <= 0)
                || (key == Keys.PageDown && i + page >= r.Count - 1) || (key == Keys.PageUp && i - page <= 0)))
            {
                ZmianaStrony?.Invoke(this, new StronaEventArgs(key));
                r = Rows;
                i = r.IndexOf(Current);
            }
            if (r.Count == 0)
                return true;
            switch (key)
            {
                case Keys.Up: i--; break;
                case Keys.Down: i++; break;
                case Keys.PageUp: i -= page; break;
                case Keys.PageDown: i += page; break;
                case Keys.Home: i = 0; break;
                case Keys.End: i = r.Count - 1; break;
            }
            SetItemSelected(r[Math.Max(0, Math.Min(r.Count - 1, i))], true, true, true);
            return true;
        }

        void OnFilterChanged(object sender, EventArgs e)
        {
            rowsDirty = true;
            var first = Rows.FirstOrDefault();
            if (first != null && !rows.Contains(Current))
                SetItemSelected(first, true, true, true);
            ModelChanged();
        }

        // ---- drawing -------------------------------------------------------------------------

        void DrawCell(object sender, DrawListViewSubItemEventArgs e)
        {
            var item = e.Item.Tag as ContainerListViewItem;
            if (item == null || e.ColumnIndex >= shown.Count || e.ColumnIndex >= lv.Columns.Count)
                return;
            var g = e.Graphics;
            var col = shown[e.ColumnIndex];
            var cell = item.SubItems.Existing(col.Index);
            var r = new Rectangle(e.Bounds.X, e.Bounds.Y, lv.Columns[e.ColumnIndex].Width, e.Bounds.Height);
            bool marked = e.Item.Selected && (FullItemSelect || e.ColumnIndex == 0);
            Color back = marked ? ItemSelectedColor
                : cell != null && !cell.ColorName.IsEmpty ? cell.ColorName
                : !item.BackColor.IsEmpty ? item.BackColor
                : e.ItemIndex % 2 == 1 && !BackColorAlternating.IsEmpty ? BackColorAlternating : lv.BackColor;
            Color fore = marked ? (ItemSelectedColor.GetBrightness() < 0.55f ? Color.White : Color.Black)
                : cell != null && !cell.ForeColor.IsEmpty ? cell.ForeColor
                : !item.ForeColor.IsEmpty ? item.ForeColor : lv.ForeColor;
            using (var brush = new SolidBrush(back))
                g.FillRectangle(brush, r);
            int x = r.X + 2;
            if (e.ColumnIndex == 0)
            {
                x += (item.Level - 1) * Indent;
                if (ShowPlusMinus)
                {
                    if (item.HasChildren)
                    {
                        var box = new Rectangle(x + 3, r.Y + (r.Height - 9) / 2, 8, 8);
                        g.FillRectangle(Brushes.White, box);
                        g.DrawRectangle(Pens.Gray, box);
                        g.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                        if (!item.Expanded)
                            g.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                    }
                    x += Indent;
                }
                if (CheckedListView)
                {
                    ControlPaint.DrawCheckBox(g, new Rectangle(x, r.Y + (r.Height - 13) / 2, 13, 13),
                        (item.CheckBoxState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                    x += Indent;
                }
            }
            int align = (int)col.ContentAlign;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine
                | ((align & 0x444) != 0 ? TextFormatFlags.Right : (align & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(g, cell?.Text ?? "", item.Font ?? lv.Font, new Rectangle(x, r.Y, Math.Max(0, r.Right - x - 2), r.Height), fore, flags);
            using (var pen = new Pen(GridLineColor))
            {
                if (GridLines != GridLines.Horizontal)
                    g.DrawLine(pen, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
                if (GridLines != GridLines.Vertical)
                    g.DrawLine(pen, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
        }

        /// <summary>The ListView inside: hands moving keys to the owner and lets Enter (and Escape while filtered) through to KeyDown.</summary>
        sealed class InnerList : ListView
        {
            readonly ContainerListView owner;

            public InnerList(ContainerListView owner)
            {
                this.owner = owner;
                DoubleBuffered = true;
            }

            protected override bool IsInputKey(Keys keyData) =>
                keyData == Keys.Return || (keyData == Keys.Escape && owner.filterTextBox?.Text.Length > 0) || base.IsInputKey(keyData);

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData) =>
                owner.ProcessMoveKey(keyData) || base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
