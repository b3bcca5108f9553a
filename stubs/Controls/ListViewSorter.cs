// Stand-in for the ListViewSorter control library: list views that sort by the clicked column, and
// one that also types its columns and edits a cell in place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ListViewSorter
{
    public enum HeaderStyles { Number }

    public class ExListViewSorter : ListView
    {
        private int sortColumn;

        public ExListViewSorter()
        {
            ListViewItemSorter = new ColumnComparer(this);
        }

        /// <summary>
        /// A click on a column sorts by it; a second click on the same column reverses the order.
        /// </summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (e.Column == sortColumn && Sorting == SortOrder.Ascending)
                Sorting = SortOrder.Descending;
            else
                Sorting = SortOrder.Ascending;
            sortColumn = e.Column;
            Sort();
        }

        public void ReSort()
        {
            Sort();
        }

        protected virtual int CompareCells(int column, string x, string y)
        {
            return string.Compare(x, y, StringComparison.CurrentCulture);
        }

        private class ColumnComparer : IComparer
        {
            private readonly ExListViewSorter owner;

            public ColumnComparer(ExListViewSorter owner)
            {
                this.owner = owner;
            }

            public int Compare(object x, object y)
            {
                int column = owner.sortColumn;
                int result = owner.CompareCells(column, CellText((ListViewItem)x, column), CellText((ListViewItem)y, column));
                return owner.Sorting == SortOrder.Descending ? -result : result;
            }

            private static string CellText(ListViewItem item, int column)
            {
                return column < item.SubItems.Count ? item.SubItems[column].Text : "";
            }
        }
    }

    public class SubItemEventArgs : EventArgs
    {
        public SubItemEventArgs(ListViewItem item, int subItem)
        {
            Item = item;
            SubItem = subItem;
        }

        public ListViewItem Item { get; private set; }
        public int SubItem { get; private set; }
    }

    public class SubItemEndEditingEventArgs : SubItemEventArgs
    {
        public SubItemEndEditingEventArgs(ListViewItem item, int subItem, string displayText)
            : base(item, subItem)
        {
            DisplayText = displayText;
        }

        public string DisplayText { get; set; }
    }

    public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);
    public delegate void SubItemEndEditingEventHandler(object sender, SubItemEndEditingEventArgs e);

    public class ListViewEx : ExListViewSorter
    {
        private readonly Dictionary<int, HeaderStyles> columnStyles = new Dictionary<int, HeaderStyles>();
        private readonly Dictionary<int, CultureInfo> dateColumns = new Dictionary<int, CultureInfo>();
        private Control editor;
        private ListViewItem editItem;
        private int editSubItem;

        public bool DoubleClickActivation { get; set; }

        public event SubItemEventHandler SubItemClicked;
        public event SubItemEndEditingEventHandler SubItemEndEditing;

        public void setColumnStyle(int column, HeaderStyles style)
        {
            columnStyles[column] = style;
        }

        public void setDateColumnStyle(int column, CultureInfo culture)
        {
            dateColumns[column] = culture;
        }

        protected override int CompareCells(int column, string x, string y)
        {
            CultureInfo culture;
            if (dateColumns.TryGetValue(column, out culture))
                return ReadDate(x, culture).CompareTo(ReadDate(y, culture));
            if (columnStyles.ContainsKey(column))
                return ReadNumber(x).CompareTo(ReadNumber(y));
            return base.CompareCells(column, x, y);
        }

        private static DateTime ReadDate(string text, CultureInfo culture)
        {
            DateTime value;
            return DateTime.TryParse(text, culture, DateTimeStyles.None, out value) ? value : DateTime.MinValue;
        }

        private static decimal ReadNumber(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : decimal.MinValue;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!DoubleClickActivation) RaiseSubItemClicked(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickActivation) RaiseSubItemClicked(e);
        }

        private void RaiseSubItemClicked(MouseEventArgs e)
        {
            ListViewItem item = GetItemAt(e.X, e.Y);
            if (item == null || SubItemClicked == null) return;
            foreach (ColumnHeader column in Columns)
            {
                if (CellBounds(item, column.Index).Contains(e.X, e.Y))
                {
                    SubItemClicked(this, new SubItemEventArgs(item, column.Index));
                    return;
                }
            }
        }

        /// <summary>
        /// The cell's rectangle in this list's coordinates, with the columns in display order.
        /// </summary>
        private Rectangle CellBounds(ListViewItem item, int subItem)
        {
            Rectangle row = item.Bounds;
            int left = row.Left;
            foreach (ColumnHeader column in Columns)
            {
                if (column.DisplayIndex < Columns[subItem].DisplayIndex) left += column.Width;
            }
            return new Rectangle(left, row.Top, Columns[subItem].Width, row.Height);
        }

        /// <summary>
        /// Lays the control over the cell with the cell's text. Enter or leaving the control ends
        /// the edit; Escape cancels it.
        /// </summary>
        public void StartEditing(Control control, ListViewItem item, int subItem)
        {
            EndEditing(true);
            editor = control;
            editItem = item;
            editSubItem = subItem;
            Rectangle cell = RectangleToScreen(CellBounds(item, subItem));
            control.Bounds = control.Parent != null ? control.Parent.RectangleToClient(cell) : cell;
            control.Text = item.SubItems[subItem].Text;
            control.Visible = true;
            control.BringToFront();
            control.Focus();
            control.KeyDown += Editor_KeyDown;
            control.Leave += Editor_Leave;
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape) return;
            EndEditing(e.KeyCode == Keys.Enter);
            Focus();
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            EndEditing(true);
        }

        private void EndEditing(bool accept)
        {
            if (editor == null) return;
            Control control = editor;
            editor = null;
            control.KeyDown -= Editor_KeyDown;
            control.Leave -= Editor_Leave;
            if (accept)
            {
                SubItemEndEditingEventArgs args = new SubItemEndEditingEventArgs(editItem, editSubItem, control.Text);
                if (SubItemEndEditing != null) SubItemEndEditing(this, args);
                editItem.SubItems[editSubItem].Text = args.DisplayText;
            }
            control.Visible = false;
            if (control.Parent != null) control.Parent.Controls.Remove(control);
        }
    }
}
