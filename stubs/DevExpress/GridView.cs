// Stand-in for the DevExpress WinForms controls (commercial, not available here): the grid view.
// It fills its GridControl's DataGridView with group, data and footer rows and turns the
// DataGridView's clicks and current-cell moves into the view's row events. Row handles follow
// the real grid: data rows 0..n-1 in the order shown, group rows -1, -2, ... from the top.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum
    {
        ShowAlways
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public abstract class BaseView : ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl != value)
                {
                    gridControl = value;
                    OnGridControlChanged();
                }
            }
        }

        internal bool IsInitializing
        {
            get { return initCount > 0; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            if (gridControl != null && gridControl.MainView == this)
            {
                gridControl.RefreshData();
            }
        }

        internal abstract void OnGridControlChanged();

        internal abstract void Populate();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle
    {
        RowFocus,
        RowFullFocus
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Not read by this stub, so no group panel is ever drawn, unlike DevExpress, which shows
        /// one above the rows when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
    }

    public class RowClickEventArgs : EventArgs
    {
        public RowClickEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class GridView : BaseView
    {
        private const int InvalidRowHandle = int.MinValue;
        private int groupCount;
        private int focusedRowHandle = InvalidRowHandle;
        private GridViewInfo viewInfo;
        private DataGridView grid;
        private Font boldFont;
        private bool populating;

        public GridView()
        {
            EventHandler changed = (s, e) => LayoutChanged();
            Columns.Changed += changed;
            GroupSummary.Changed += changed;
            SortInfo.Changed += changed;
            GroupSummarySortInfo.Changed += changed;
        }

        public event RowClickEventHandler RowClick;

        public event RowCellClickEventHandler RowCellClick;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public DXCollection<GridColumn> Columns { get; } = new DXCollection<GridColumn>();

        public DXCollection<GridSummaryItem> GroupSummary { get; } = new DXCollection<GridSummaryItem>();

        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();

        public GroupSummarySortInfoCollection GroupSummarySortInfo { get; } = new GroupSummarySortInfoCollection();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>
        /// Not read by this stub; the focused row is shown only by the selection colours.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        // The number of leading SortInfo columns the rows are grouped by (one level is shown).
        public int GroupCount
        {
            get { return groupCount; }
            set
            {
                groupCount = value;
                LayoutChanged();
            }
        }

        // The field of the data row at rowHandle; null for a group row or an invalid handle.
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (viewInfo == null || rowHandle < 0 || rowHandle >= viewInfo.DataRows.Count)
            {
                return null;
            }
            return GridViewInfo.GetValue(viewInfo.DataRows[rowHandle], fieldName);
        }

        internal override void OnGridControlChanged()
        {
            if (grid != null)
            {
                grid.CurrentCellChanged -= OnCurrentCellChanged;
                grid.CellClick -= OnCellClick;
                grid.CellPainting -= OnCellPainting;
            }
            grid = GridControl != null ? GridControl.Grid : null;
            if (grid != null)
            {
                grid.CurrentCellChanged += OnCurrentCellChanged;
                grid.CellClick += OnCellClick;
                grid.CellPainting += OnCellPainting;
            }
        }

        internal override void Populate()
        {
            if (grid == null)
            {
                return;
            }
            viewInfo = new GridViewInfo(this, GridControl.GetRows());
            if (boldFont == null)
            {
                boldFont = new Font(grid.Font, FontStyle.Bold);
            }
            int first = InvalidRowHandle;
            populating = true;
            try
            {
                grid.Rows.Clear();
                grid.Columns.Clear();
                // Only the focused-row back and fore colours are applied here; other appearance
                // settings, such as the font, are not.
                AppearanceObject focused = Appearance.FocusedRow;
                grid.DefaultCellStyle.SelectionBackColor = focused.Options.UseBackColor ? focused.BackColor : SystemColors.Highlight;
                grid.DefaultCellStyle.SelectionForeColor = focused.Options.UseForeColor ? focused.ForeColor : SystemColors.HighlightText;
                foreach (GridColumn column in viewInfo.Columns)
                {
                    DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                    gridColumn.HeaderText = column.GetCaption();
                    gridColumn.Width = column.Width;
                    // Header clicks never sort in this stub, unlike DevExpress, where clicking a
                    // column header sorts by that column.
                    gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid.Columns.Add(gridColumn);
                }
                if (grid.Columns.Count > 0)
                {
                    for (int i = 0; i < viewInfo.Handles.Count; i++)
                    {
                        grid.Rows.Add(CreateRow(i));
                    }
                }
                if (grid.Rows.Count > 0 && viewInfo.Handles[0] != GridViewInfo.FooterHandle)
                {
                    first = viewInfo.Handles[0];
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                }
                else
                {
                    grid.CurrentCell = null;
                }
            }
            finally
            {
                populating = false;
            }
            SetFocusedRowHandle(first);
        }

        private DataGridViewRow CreateRow(int index)
        {
            int handle = viewInfo.Handles[index];
            DataGridViewRow row = new DataGridViewRow();
            for (int c = 0; c < viewInfo.Columns.Count; c++)
            {
                DataGridViewCell cell = handle >= 0 && viewInfo.Columns[c].ColumnEdit is RepositoryItemButtonEdit
                    ? (DataGridViewCell)new DataGridViewButtonCell()
                    : new DataGridViewTextBoxCell();
                cell.Value = viewInfo.Texts[index][c];
                row.Cells.Add(cell);
            }
            if (handle < 0)
            {
                row.DefaultCellStyle.Font = boldFont;
                row.DefaultCellStyle.BackColor = SystemColors.Control;
            }
            if (handle == GridViewInfo.FooterHandle)
            {
                row.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                row.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            }
            return row;
        }

        private bool IsGroupRow(int index)
        {
            return viewInfo != null && index >= 0 && index < viewInfo.Handles.Count
                && viewInfo.Handles[index] < 0 && viewInfo.Handles[index] != GridViewInfo.FooterHandle;
        }

        private void SetFocusedRowHandle(int handle)
        {
            int previous = focusedRowHandle;
            if (handle != previous)
            {
                focusedRowHandle = handle;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (populating || viewInfo == null || grid.CurrentCell == null || grid.CurrentCell.RowIndex >= viewInfo.Handles.Count)
            {
                return;
            }
            int handle = viewInfo.Handles[grid.CurrentCell.RowIndex];
            if (handle != GridViewInfo.FooterHandle)
            {
                SetFocusedRowHandle(handle);
            }
        }

        // The footer is not a row: clicks on it raise nothing. A button cell's Click follows the
        // row events.
        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (viewInfo == null || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= viewInfo.Handles.Count)
            {
                return;
            }
            int handle = viewInfo.Handles[e.RowIndex];
            if (handle == GridViewInfo.FooterHandle)
            {
                return;
            }
            GridColumn column = viewInfo.Columns[e.ColumnIndex];
            SetFocusedRowHandle(handle);
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(handle, column));
            RowClick?.Invoke(this, new RowClickEventArgs(handle));
            RepositoryItemButtonEdit button = column.ColumnEdit as RepositoryItemButtonEdit;
            if (button != null && handle >= 0)
            {
                button.RaiseClick();
            }
        }

        // A group row's text runs across the whole row: each of its cells paints its background
        // and the slice of the text that falls inside it.
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 || !IsGroupRow(e.RowIndex))
            {
                return;
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.Border);
            int left = e.CellBounds.Left + 4;
            int width = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                left -= column.Index < e.ColumnIndex ? column.Width : 0;
                width += column.Width;
            }
            Rectangle bounds = new Rectangle(left, e.CellBounds.Top, width, e.CellBounds.Height);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Region clip = e.Graphics.Clip;
            e.Graphics.SetClip(e.CellBounds, CombineMode.Intersect);
            TextRenderer.DrawText(e.Graphics, viewInfo.Texts[e.RowIndex][0], e.CellStyle.Font, bounds,
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            e.Graphics.Clip = clip;
            e.Handled = true;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // What a GridView shows: its visible columns and, for each row shown, its row handle and the
    // text of its cells.
    internal sealed class GridViewInfo
    {
        internal const int FooterHandle = int.MinValue;

        private static readonly IComparer<object> ValueComparer = Comparer<object>.Create((a, b) => Comparer.Default.Compare(a, b));

        internal readonly List<GridColumn> Columns;
        internal readonly List<object> DataRows = new List<object>();
        internal readonly List<int> Handles = new List<int>();
        internal readonly List<string[]> Texts = new List<string[]>();

        internal GridViewInfo(GridView view, IEnumerable source)
        {
            Columns = view.Columns.Where(c => c.Visible)
                .OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            List<object> items = source == null ? new List<object>() : source.Cast<object>().ToList();
            List<object> sorted = Sort(items, view.SortInfo);
            GridColumn groupColumn = view.GroupCount > 0 && view.SortInfo.Count > 0 ? view.SortInfo[0].Column : null;
            if (groupColumn == null)
            {
                sorted.ForEach(AddDataRow);
            }
            else
            {
                IEnumerable<IGrouping<object, object>> groups = sorted.GroupBy(r => GetValue(r, groupColumn.FieldName));
                GroupSummarySortInfo groupSort = view.GroupSummarySortInfo.FirstOrDefault(g => g.GroupColumn == groupColumn);
                if (groupSort != null)
                {
                    Func<IGrouping<object, object>, object> key = g => Summary(groupSort.SummaryItem, g);
                    groups = groupSort.SortOrder == ColumnSortOrder.Descending
                        ? groups.OrderByDescending(key, ValueComparer)
                        : groups.OrderBy(key, ValueComparer);
                }
                int groupHandle = -1;
                // Each group row is always followed by all of its data rows and cannot be
                // collapsed, unlike DevExpress, where the user expands and collapses each group.
                foreach (IGrouping<object, object> group in groups.ToList())
                {
                    string text = groupColumn.GetCaption() + ": " + FormatCell(groupColumn, group.Key)
                        + string.Concat(view.GroupSummary.Select(s => FormatInfo.Format(Summary(s, group), s.DisplayFormat)));
                    AddRow(groupHandle--, c => c == 0 ? text : "");
                    group.ToList().ForEach(AddDataRow);
                }
            }
            if (view.OptionsView.ShowFooter)
            {
                // The footer is added as the last grid row and scrolls with the data, unlike
                // DevExpress, whose footer stays fixed below the rows.
                AddRow(FooterHandle, c => string.Concat(Columns[c].Summary.Select(s => FormatInfo.Format(Summary(s, items), s.DisplayFormat))));
            }
        }

        internal static object GetValue(object row, string fieldName)
        {
            PropertyDescriptor property = row == null || fieldName == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, false);
            return property != null ? property.GetValue(row) : null;
        }

        private static List<object> Sort(List<object> items, GridColumnSortInfoCollection sortInfo)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (GridColumnSortInfo info in sortInfo)
            {
                string fieldName = info.Column.FieldName;
                Func<object, object> key = r => GetValue(r, fieldName);
                bool descending = info.SortOrder == ColumnSortOrder.Descending;
                if (sorted == null)
                {
                    sorted = descending ? items.OrderByDescending(key, ValueComparer) : items.OrderBy(key, ValueComparer);
                }
                else
                {
                    sorted = descending ? sorted.ThenByDescending(key, ValueComparer) : sorted.ThenBy(key, ValueComparer);
                }
            }
            return sorted != null ? sorted.ToList() : items;
        }

        private static object Summary(GridSummaryItem item, IEnumerable<object> rows)
        {
            if (item.SummaryType == SummaryItemType.Count)
            {
                return rows.Count();
            }
            // Any summary type other than Count gives the sum of the non-null values here, unlike
            // DevExpress, which computes averages, minimums and maximums as such.
            return rows.Select(r => GetValue(r, item.FieldName)).Where(v => v != null).Sum(v => Convert.ToDecimal(v));
        }

        private static string FormatCell(GridColumn column, object value)
        {
            if (value is DateTime && column.DisplayFormat.FormatString.Length == 0)
            {
                return ((DateTime)value).ToString("d");
            }
            return FormatInfo.Format(value, column.DisplayFormat.FormatString);
        }

        private void AddDataRow(object item)
        {
            Handles.Add(DataRows.Count);
            DataRows.Add(item);
            Texts.Add(Columns.Select(c => FormatCell(c, GetValue(item, c.FieldName))).ToArray());
        }

        private void AddRow(int handle, Func<int, string> text)
        {
            Handles.Add(handle);
            Texts.Add(Enumerable.Range(0, Columns.Count).Select(text).ToArray());
        }
    }
}
