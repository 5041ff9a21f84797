// Stand-in for the ObjectListView library's list controls: only the members this program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A details list that shows model objects, one per row, in virtual mode: each row's cells are read
    /// through its columns only when the row is drawn, so getters bound after SetObjects still show.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        private List<object> objects = new List<object>();

        private List<object> shownObjects = new List<object>();

        private IModelFilter modelFilter;

        private bool useFiltering;

        public ObjectListView()
        {
            AllColumns = new List<OLVColumn>();
            ShowGroups = false;
            VirtualMode = true;
            OwnerDraw = true;
            ColumnWidthChanging += LimitColumnWidth;
        }

        public event EventHandler<CellClickEventArgs> CellClick;

        /// <summary>
        /// Every column, hidden ones included; only the visible ones are in Columns.
        /// </summary>
        public List<OLVColumn> AllColumns { get; private set; }

        /// <summary>
        /// The visible columns in the order the user sees them.
        /// </summary>
        public List<OLVColumn> ColumnsInDisplayOrder
        {
            get
            {
                return Columns.OfType<OLVColumn>().OrderBy(column => column.DisplayIndex).ToList();
            }
        }

        /// <summary>
        /// Every model given to SetObjects, filtered out or not.
        /// </summary>
        public IEnumerable Objects
        {
            get
            {
                return objects;
            }
        }

        public IModelFilter ModelFilter
        {
            get
            {
                return modelFilter;
            }
            set
            {
                modelFilter = value;
                ApplyFilter();
            }
        }

        /// <summary>
        /// ModelFilter hides rows only while this is true.
        /// </summary>
        public bool UseFiltering
        {
            get
            {
                return useFiltering;
            }
            set
            {
                useFiltering = value;
                ApplyFilter();
            }
        }

        public HeaderFormatStyle HeaderFormatStyle { get; set; }

        /// <summary>
        /// Back colour of selected rows.
        /// </summary>
        public Color SelectedBackColor { get; set; }

        /// <summary>
        /// Text colour of selected rows; Color.Empty keeps the list's ForeColor.
        /// </summary>
        public Color HighlightForegroundColor { get; set; }

        /// <summary>
        /// Kept for the designers, which set it to the same colour as SelectedBackColor.
        /// </summary>
        public Color HighlightBackgroundColor { get; set; }

        /// <summary>
        /// Kept for the designers; rows are not painted in alternating colours.
        /// </summary>
        public Color AlternateRowBackColor { get; set; }

        /// <summary>
        /// Kept for the designers; cells are never edited.
        /// </summary>
        public bool CellEditUseWholeCell { get; set; }

        /// <summary>
        /// Kept for the designers; the list shows no groups.
        /// </summary>
        public bool HasCollapsibleGroups { get; set; }

        /// <summary>
        /// Copies the items into a new list, or returns the collection itself when it is a list and
        /// alwaysCreate is false.
        /// </summary>
        public static IList EnumerableToArray(IEnumerable collection, bool alwaysCreate)
        {
            IList list = collection as IList;
            if (list != null && !alwaysCreate)
            {
                return list;
            }
            return new ArrayList(collection.Cast<object>().ToList());
        }

        /// <summary>
        /// Shows these models (null shows none) through the current filter. May be called from a
        /// worker thread: the change then runs on the list's own thread.
        /// </summary>
        public void SetObjects(IEnumerable collection)
        {
            if (InvokeRequired && IsHandleCreated)
            {
                Invoke(new Action<IEnumerable>(SetObjects), collection);
                return;
            }
            objects = collection == null ? new List<object>() : collection.Cast<object>().ToList();
            ApplyFilter();
        }

        /// <summary>
        /// The number of rows shown, after filtering.
        /// </summary>
        public int GetItemCount()
        {
            return shownObjects.Count;
        }

        /// <summary>
        /// Applies the filter again and redraws every row.
        /// </summary>
        public override void Refresh()
        {
            ApplyFilter();
            base.Refresh();
        }

        /// <summary>
        /// The designers bracket their settings with BeginInit and EndInit; nothing waits for them.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            object model = shownObjects[e.ItemIndex];
            ListViewItem item = new ListViewItem(CellText(0, model));
            for (int i = 1; i < Columns.Count; i++)
            {
                item.SubItems.Add(CellText(i, model));
            }
            e.Item = item;
            base.OnRetrieveVirtualItem(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            RaiseCellClick(e.Location, 1);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            RaiseCellClick(e.Location, 2);
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            if (HeaderFormatStyle == null)
            {
                e.DrawDefault = true;
                return;
            }
            Color back = HeaderFormatStyle.BackColor.IsEmpty ? SystemColors.Control : HeaderFormatStyle.BackColor;
            using (Brush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, e.Bounds.Right - 1, e.Bounds.Top, e.Bounds.Right - 1, e.Bounds.Bottom - 1);
            e.Graphics.DrawLine(SystemPens.ControlDark, e.Bounds.Left, e.Bounds.Bottom - 1, e.Bounds.Right - 1, e.Bounds.Bottom - 1);
            Rectangle textBounds = new Rectangle(e.Bounds.X + 3, e.Bounds.Y, e.Bounds.Width - 6, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, e.Header.Text, HeaderFormatStyle.Font ?? Font, textBounds, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // Details rows are painted cell by cell in OnDrawSubItem.
            e.DrawDefault = View != View.Details;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            if (!SelectedIndices.Contains(e.ItemIndex) || SelectedBackColor.IsEmpty)
            {
                e.DrawDefault = true;
                return;
            }
            using (Brush brush = new SolidBrush(SelectedBackColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            Color fore = HighlightForegroundColor.IsEmpty ? ForeColor : HighlightForegroundColor;
            Rectangle textBounds = new Rectangle(e.Bounds.X + 1, e.Bounds.Y, e.Bounds.Width - 2, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, textBounds, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }

        /// <summary>
        /// Keeps a column the user drags between its MinimumWidth and MaximumWidth.
        /// </summary>
        private void LimitColumnWidth(object sender, ColumnWidthChangingEventArgs e)
        {
            OLVColumn column = Columns[e.ColumnIndex] as OLVColumn;
            if (column != null && (e.NewWidth < column.MinimumWidth || (column.MaximumWidth >= 0 && e.NewWidth > column.MaximumWidth)))
            {
                e.NewWidth = column.Width;
                e.Cancel = true;
            }
        }

        private string CellText(int columnIndex, object model)
        {
            OLVColumn column = Columns[columnIndex] as OLVColumn;
            return column == null ? string.Empty : column.GetStringValue(model);
        }

        private void ApplyFilter()
        {
            // Cleared first: clearing reads the selected rows, which must still be the old ones.
            SelectedIndices.Clear();
            shownObjects = useFiltering && modelFilter != null ? objects.Where(modelFilter.Filter).ToList() : objects;
            VirtualListSize = shownObjects.Count;
            Invalidate();
        }

        private void RaiseCellClick(Point location, int clickCount)
        {
            if (CellClick == null)
            {
                return;
            }
            ListViewHitTestInfo hit = HitTest(location);
            object model = hit.Item == null ? null : shownObjects[hit.Item.Index];
            OLVColumn column = null;
            for (int i = 0; hit.Item != null && i < hit.Item.SubItems.Count; i++)
            {
                if (hit.Item.SubItems[i].Bounds.Contains(location))
                {
                    column = Columns[i] as OLVColumn;
                }
            }
            CellClick(this, new CellClickEventArgs(clickCount, column, model));
        }
    }

    /// <summary>
    /// The program's lists are all of this kind; it adds nothing to ObjectListView.
    /// </summary>
    public class FastObjectListView : ObjectListView
    {
    }
}
