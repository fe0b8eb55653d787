// Stand-in for the ERP's list control library (SelroTro.Komponenty.TreeList): the model behind
// ContainerListView - rows (ContainerListViewItem) that hold cells and child rows, columns with
// their sort settings, the collections, event arguments, enums and the filter text box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>How a column's texts compare when sorting; the callers use several spellings of each kind.</summary>
    public enum SortDataType
    {
        String, STRING = String, StringType = String,
        Numeric, NumericType = Numeric, Int = Numeric, Integer = Numeric, BigInteger = Numeric, Float = Numeric,
        Date, DATE = Date, DateType = Date
    }

    public enum GridLines { Both, BothRowsVisible, Vertical, Horizontal }

    /// <summary>The default (0) keeps the set width; Fill gives the column the room the others leave.</summary>
    public enum ColumnWidthBehavior { Fill = 1 }

    public delegate void ContainerListViewEventHandler(object sender, ContainerListViewEventArgs e);

    public class ContainerListViewEventArgs : EventArgs
    {
        internal ContainerListViewEventArgs(ContainerListViewItem item, ContainerListViewColumnHeader columnHeader) { Item = item; ColumnHeader = columnHeader; }
        public ContainerListViewItem Item { get; }
        public ContainerListViewColumnHeader ColumnHeader { get; }
    }

    public delegate void StronaEventHandler(object sender, StronaEventArgs e);

    /// <summary>Raised when a paged list (Stronicowanie) is moved past its loaded rows.</summary>
    public class StronaEventArgs : EventArgs
    {
        internal StronaEventArgs(Keys klawisz) { Klawisz = klawisz; }
        public Keys Klawisz { get; }
    }

    /// <summary>A text box whose text narrows the rows of the list it is set on (ContainerListView.FilterTextBox).</summary>
    public class FilterTextBox : TextBox
    {
        public string ToolTipEraseText { get; set; }

        // While it holds a filter, Escape goes to KeyDown (the forms clear the filter there) instead of the Cancel button.
        protected override bool IsInputKey(Keys keyData) => (keyData == Keys.Escape && Text.Length > 0) || base.IsInputKey(keyData);
    }

    /// <summary>Sort settings of a column; the base of ContainerListViewColumnHeader.</summary>
    public class ContainerListViewColumnSortable
    {
        internal ContainerListViewColumnHeaderCollection Owner;
        bool visible = true;

        public SortDataType SortDataType { get; set; }
        public SortOrder InternalSortOrder { get; set; }
        public object CustomSortTag { get; set; }
        public bool OmitDefaultSortColumnClick { get; set; }
        /// <summary>Sorting by this column ignores the list's FixedSortColumn.</summary>
        public bool OmitFixedSortColumn { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        internal void Changed() => Owner?.ListView?.ColumnsChanged();
    }

    public class ContainerListViewColumnHeader : ContainerListViewColumnSortable
    {
        string text = "";
        internal int width = 90;
        ContentAlignment contentAlign = ContentAlignment.MiddleLeft;
        ColumnWidthBehavior widthBehavior;

        public ContainerListViewColumnHeader() { }
        public ContainerListViewColumnHeader(string text) { Text = text; }

        public int Index => Owner == null ? -1 : Owner.IndexOf(this);
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public ContentAlignment ContentAlign { get { return contentAlign; } set { contentAlign = value; Changed(); } }
        public ColumnWidthBehavior WidthBehavior { get { return widthBehavior; } set { widthBehavior = value; Changed(); } }
        public int DisplayIndex { get; set; }
        public bool Hovered { get; set; }
        public object Tag { get; set; }
    }

    public class ContainerListViewColumnHeaderCollection : IEnumerable<ContainerListViewColumnHeader>
    {
        readonly List<ContainerListViewColumnHeader> list = new List<ContainerListViewColumnHeader>();
        internal readonly ContainerListView ListView;

        internal ContainerListViewColumnHeaderCollection(ContainerListView listView) { ListView = listView; }

        public int Count => list.Count;
        public ContainerListViewColumnHeader this[int index] => list[index];

        public ContainerListViewColumnHeader Add(string text, int width) => Add(text, width, ContentAlignment.MiddleLeft);

        public ContainerListViewColumnHeader Add(string text, int width, ContentAlignment align)
        {
            var column = new ContainerListViewColumnHeader(text) { Width = width, ContentAlign = align };
            Add(column);
            return column;
        }

        public void Add(ContainerListViewColumnHeader column) => AddRange(new[] { column });

        public void AddRange(ContainerListViewColumnHeader[] columns)
        {
            foreach (var column in columns)
                column.Owner = this;
            list.AddRange(columns);
            ListView.ColumnsChanged();
        }

        public void Clear()
        {
            list.ForEach(c => c.Owner = null);
            list.Clear();
            ListView.ColumnsChanged();
        }

        internal int IndexOf(ContainerListViewColumnHeader column) => list.IndexOf(column);
        public IEnumerator<ContainerListViewColumnHeader> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>One cell of a row; ColumnIndex is the column it shows in (0 is the row's own text).</summary>
    public class ContainerListViewSubItem
    {
        internal ContainerListViewItem Owner;
        string text = "";
        Color foreColor, colorName;

        public ContainerListViewSubItem(int columnIndex) { ColumnIndex = columnIndex; }

        public int ColumnIndex { get; internal set; }
        public string Text { get { return text; } set { text = value ?? ""; Owner?.Changed(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Owner?.Changed(); } }
        /// <summary>Background colour of the cell (e.g. a partner's colour marker); Empty leaves the row's.</summary>
        public Color ColorName { get { return colorName; } set { colorName = value; Owner?.Changed(); } }
    }

    /// <summary>The cells of a row, by column index. Reading past the end creates the missing cells.</summary>
    public class ContainerListViewSubItemCollection : IEnumerable<ContainerListViewSubItem>
    {
        readonly List<ContainerListViewSubItem> list = new List<ContainerListViewSubItem>();
        readonly ContainerListViewItem owner;

        internal ContainerListViewSubItemCollection(ContainerListViewItem owner) { this.owner = owner; }

        public int Count => list.Count;

        public ContainerListViewSubItem this[int index]
        {
            get
            {
                while (list.Count <= index)
                    list.Add(new ContainerListViewSubItem(list.Count) { Owner = owner });
                return list[index];
            }
        }

        /// <summary>Puts the cell at its ColumnIndex, in place of the cell there or after empty ones filling the gap.</summary>
        public void Add(ContainerListViewSubItem subItem)
        {
            _ = this[subItem.ColumnIndex];
            subItem.Owner = owner;
            list[subItem.ColumnIndex] = subItem;
            owner.Changed();
        }

        internal ContainerListViewSubItem Existing(int index) => index < list.Count ? list[index] : null;
        internal string TextOf(int index) => index < list.Count ? list[index].Text : "";
        public IEnumerator<ContainerListViewSubItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A row of the list; its Items are its child rows, shown indented under it while Expanded.</summary>
    public class ContainerListViewItem
    {
        internal ContainerListViewItemCollection Owner;
        internal bool selected, expanded;
        Font font;
        Color foreColor, backColor;
        bool visible = true;
        CheckState checkBoxState;

        public ContainerListViewItem() : this("") { }

        public ContainerListViewItem(string text)
        {
            SubItems = new ContainerListViewSubItemCollection(this);
            SubItems[0].Text = text;
            Items = new ContainerListViewItemCollection(null, this);
        }

        public ContainerListViewSubItemCollection SubItems { get; }
        public ContainerListViewItemCollection Items { get; }
        public string Text { get { return SubItems[0].Text; } set { SubItems[0].Text = value; } }
        public ContainerListViewItem ParentItem => Owner?.ParentItem;
        public ContainerListView ListView => Owner?.ListView;
        /// <summary>1 for a top row, 2 for its children, and so on.</summary>
        public int Level => ParentItem == null ? 1 : ParentItem.Level + 1;
        public bool HasChildren => Items.Count > 0;
        public int Id { get; set; }
        public object Tag { get; set; }
        public Font Font { get { return font; } set { font = value; Changed(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public CheckState CheckBoxState { get { return checkBoxState; } set { checkBoxState = value; Changed(); } }

        /// <summary>Setting true makes this the only selected row (rows not in a list cannot be selected).</summary>
        public bool Selected { get { return selected; } set { ListView?.SetItemSelected(this, value, value, false); } }

        /// <summary>Shows the child rows; expanding raises the list's ItemExpanded.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value)
                    return;
                expanded = value;
                Changed();
                if (value)
                    ListView?.OnItemExpanded(this);
            }
        }

        public void Expand() => Expanded = true;

        /// <summary>Selects this row alone and scrolls it into view.</summary>
        public void ZaznaczItem() => ListView?.SetItemSelected(this, true, true, true);

        /// <summary>A detached copy: cells, colours, Tag, Id and child rows (Tag is shared).</summary>
        public object Clone()
        {
            var copy = new ContainerListViewItem { Id = Id, Tag = Tag, font = font, foreColor = foreColor, backColor = backColor, visible = visible, checkBoxState = checkBoxState, expanded = expanded };
            foreach (var sub in SubItems)
                copy.SubItems.Add(new ContainerListViewSubItem(sub.ColumnIndex) { Text = sub.Text, ForeColor = sub.ForeColor, ColorName = sub.ColorName });
            foreach (var child in Items)
                copy.Items.Add((ContainerListViewItem)child.Clone());
            return copy;
        }

        internal void Changed() => ListView?.ModelChanged();
    }

    /// <summary>The rows of a list (ContainerListView.Items) or the child rows of a row (ContainerListViewItem.Items).</summary>
    public class ContainerListViewItemCollection : IEnumerable<ContainerListViewItem>
    {
        readonly List<ContainerListViewItem> list = new List<ContainerListViewItem>();
        readonly ContainerListView view;
        internal readonly ContainerListViewItem ParentItem;

        internal ContainerListViewItemCollection(ContainerListView view, ContainerListViewItem parentItem) { this.view = view; ParentItem = parentItem; }

        internal ContainerListView ListView => view ?? ParentItem?.ListView;

        public int Count => list.Count;
        public ContainerListViewItem this[int index] => list[index];
        public int IndexOf(ContainerListViewItem item) => list.IndexOf(item);

        public ContainerListViewItem Add(string text)
        {
            var item = new ContainerListViewItem(text);
            Insert(list.Count, item);
            return item;
        }

        public void Add(ContainerListViewItem item) => Insert(list.Count, item);

        public void Insert(int index, ContainerListViewItem item)
        {
            item.Owner = this;
            list.Insert(index, item);
            ListView?.ModelChanged();
        }

        public void Remove(ContainerListViewItem item)
        {
            var lv = ListView;
            if (item == null || !list.Remove(item))
                return;
            item.Owner = null;
            lv?.ItemsRemoved();
        }

        public void RemoveRange(ContainerListViewSelectedItemCollection items)
        {
            foreach (var item in items.ToList())
                Remove(item);
        }

        public void Clear()
        {
            var lv = ListView;
            list.ForEach(i => i.Owner = null);
            list.Clear();
            lv?.ItemsRemoved();
        }

        public IEnumerator<ContainerListViewItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The rows selected when ContainerListView.SelectedItems was read; [i] past the end gives null.</summary>
    public class ContainerListViewSelectedItemCollection : IEnumerable<ContainerListViewItem>
    {
        readonly ContainerListView owner;
        readonly List<ContainerListViewItem> list;

        internal ContainerListViewSelectedItemCollection(ContainerListView owner, IEnumerable<ContainerListViewItem> items) { this.owner = owner; list = items.ToList(); }

        public int Count => list.Count;
        public ContainerListViewItem this[int index] => index >= 0 && index < list.Count ? list[index] : null;

        /// <summary>Unselects every row of the list.</summary>
        public void Clear() { list.Clear(); owner.ClearSelection(); }

        public IEnumerator<ContainerListViewItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
