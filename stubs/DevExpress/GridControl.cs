// Stand-in for the DevExpress WinForms controls (commercial, not available here): the grid
// control, its columns, summaries and sort settings. The rows are shown by a read-only
// DataGridView docked inside the GridControl and filled by the MainView.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private object dataSource;
        private BaseView mainView;
        private int initCount;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            // Users can never edit cells or resize columns here, whatever the columns'
            // OptionsColumn say, unlike DevExpress, which allows both by default.
            grid.ReadOnly = true;
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AllowUserToResizeColumns = false;
            grid.AllowUserToOrderColumns = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.BackgroundColor = System.Drawing.SystemColors.Window;
            Controls.Add(grid);
        }

        // A BindingSource (its List gives the rows), or any list.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                BindingSource old = dataSource as BindingSource;
                if (old != null)
                {
                    old.ListChanged -= OnSourceChanged;
                    old.DataSourceChanged -= OnSourceChanged;
                }
                dataSource = value;
                BindingSource source = value as BindingSource;
                // Change events are followed only for a BindingSource. A plain IBindingList's own
                // changes don't refresh this grid, unlike DevExpress, which follows them.
                if (source != null)
                {
                    source.ListChanged += OnSourceChanged;
                    source.DataSourceChanged += OnSourceChanged;
                }
                RefreshData();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
                RefreshData();
            }
        }

        public DXCollection<RepositoryItem> RepositoryItems { get; } = new DXCollection<RepositoryItem>();

        public DXCollection<BaseView> ViewCollection { get; } = new DXCollection<BaseView>();

        internal DataGridView Grid
        {
            get { return grid; }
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
            RefreshData();
        }

        internal IEnumerable GetRows()
        {
            BindingSource source = dataSource as BindingSource;
            object list = source != null ? source.List : dataSource;
            IListSource listSource = list as IListSource;
            return listSource != null ? listSource.GetList() : list as IEnumerable;
        }

        internal void RefreshData()
        {
            if (initCount == 0 && mainView != null && !mainView.IsInitializing)
            {
                mainView.Populate();
            }
        }

        private void OnSourceChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
    }

    public abstract class GridSummaryItem
    {
        protected GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; private set; }
        public string FieldName { get; private set; }
        public string DisplayFormat { get; private set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        /// <summary>
        /// Only held: this stub writes group summaries into the group row's text, not under a
        /// column in a group footer as DevExpress does.
        /// </summary>
        public GridColumn ShowInGroupColumnFooter { get; private set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    // Orders the groups of GroupColumn by the value of SummaryItem.
    public class GroupSummarySortInfo
    {
        public GroupSummarySortInfo(GridSummaryItem summaryItem, ColumnSortOrder sortOrder, GridColumn groupColumn)
        {
            SummaryItem = summaryItem;
            SortOrder = sortOrder;
            GroupColumn = groupColumn;
        }

        public GridSummaryItem SummaryItem { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
        public GridColumn GroupColumn { get; private set; }
    }

    public class GroupSummarySortInfoCollection : DXCollection<GroupSummarySortInfo>
    {
        public GroupSummarySortInfo Add(GridSummaryItem summaryItem, ColumnSortOrder sortOrder, GridColumn groupColumn)
        {
            GroupSummarySortInfo info = new GroupSummarySortInfo(summaryItem, sortOrder, groupColumn);
            Add(info);
            return info;
        }

        // A group column has one group sort: adding another replaces it.
        protected override bool SameKey(GroupSummarySortInfo existing, GroupSummarySortInfo item)
        {
            return existing.GroupColumn == item.GroupColumn;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        /// <summary>
        /// None of these options is read by this stub.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    // Column settings are read whenever the view fills its rows (EndInit, a data or sort change).
    public class GridColumn
    {
        private int visibleIndex = -1;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; } = 75;
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        // Setting an index of 0 or more shows the column; -1 hides it.
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                Visible = value >= 0;
            }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public DXCollection<GridSummaryItem> Summary { get; } = new DXCollection<GridSummaryItem>();

        internal string GetCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : DXCollection<GridColumnSortInfo>
    {
        // A column sorts once: adding it again replaces its entry in place.
        protected override bool SameKey(GridColumnSortInfo existing, GridColumnSortInfo item)
        {
            return existing.Column == item.Column;
        }
    }
}
