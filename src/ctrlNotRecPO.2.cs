using System;
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace IxveTia
{
    public class ctrlNotRecPO : DevExpress.XtraEditors.XtraUserControl
    {
        public string _User;
        public MelvinixDataContext db = new MelvinixDataContext();
        public bool IsSupervisor = false;
        public bool IsMaster = false;

       int SelectedRow;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPO;
        private System.Windows.Forms.BindingSource bsPONotGRV;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colInclusive;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelled;
        private DevExpress.XtraGrid.Columns.GridColumn colClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn colEDDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGRV;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private System.ComponentModel.IContainer components = null;

        public ctrlNotRecPO()
        {
            InitializeComponent();
        }

        private void ctrlNotRecPO_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// This is called from outside with the user name. Load does nothing, so the grid stays
        /// empty until it runs.
        /// </summary>
        public void LoadPONotReceived(string User)
        {
            IsSupervisor = melvinix.PubClass.IsSupervisor;
            IsMaster = melvinix.PubClass.IsMaster;
            _User = User;
         
            if (IsSupervisor || IsMaster)
            {
                // One grouped column takes the first sorted column, colUser, so orders group by
                // user. The sort must be added in the same step or nothing groups.
                gvPO.GroupCount = 1;
                gvPO.SortInfo.AddRange(new GridColumnSortInfo[] {
                    new GridColumnSortInfo(colUser, ColumnSortOrder.Ascending)

                });
                // Groups are ordered by the first group summary, the Inclusive sum, largest first,
                // so the user with the highest open order value comes first. This relies on
                // GroupSummary[0] being the Sum item and on the colUser sort added just above.
                gvPO.GroupSummarySortInfo.Add(gvPO.GroupSummary[0], ColumnSortOrder.Descending, gvPO.SortInfo[0].Column);

                if (IsMaster)
                {
                    var PO = new List<OrderHeaderOpen>();
                    PO = db.OrderHeaderOpens.Where(T => T.Cancelled == false && T.Closed == false && T.GRV == false).ToList();
                    foreach (var item in PO)
                    {
                        // Users are upper-cased after loading so one person's orders fall into a
                        // single group regardless of how the name was stored.
                        item.User = item.User.ToUpper();
                    }

                    bsPONotGRV.DataSource = PO;
                }
                // A user who is both supervisor and master takes only the master branch and sees
                // every open order.
                if (IsSupervisor && !IsMaster)
                {
                    bsPONotGRV.DataSource = GetTransactions.GetSuperVisorUserPO(_User.ToUpper());
                }
            }
           else
            {
                gvPO.OptionsView.ShowGroupPanel = false;
                var PO = new List<OrderHeaderOpen>();
                // The user comparison ignores case on both sides. The lists are also filtered to
                // orders not cancelled, not closed and with no GRV.
                PO = db.OrderHeaderOpens.Where(T => T.Cancelled == false && T.Closed == false && T.GRV == false && T.User.ToUpper() == _User.ToUpper()).ToList();
                foreach (var item in PO)
                {
                    item.User = item.User.ToUpper();
                }
                bsPONotGRV.DataSource = PO;
            }

            
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void rbtnPONumber_Click(object sender, EventArgs e)
        {
            // SelectedRow is kept by the focus and click handlers. It is zero until one of them
            // fires, and a group row handle gives no OrderNumber, so ToString below would then
            // fail.
            var PoNumber = gvPO.GetRowCellValue(SelectedRow, "OrderNumber");
            var frm = new MelvinixCore.frmPurchaseOrders();
            frm.PONumber = PoNumber.ToString();
            frm.BONumber = "";
            frm.JobNumber = "";
            frm.SupplierNumber = "";
            frm.IsFromSupplier = false;
            frm.IsFromExternal = true;
            frm.IsNewPO = false;
            frm.IsSaved = false;
            frm.Show();
        }

        private void bsPONotGRV_CurrentChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject buttonAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bsPONotGRV = new System.Windows.Forms.BindingSource(components);
            gvPO = new DevExpress.XtraGrid.Views.Grid.GridView();
            colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            rbtnPONumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            colInclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            colCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            colClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            colCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            colEDDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colGRV = new DevExpress.XtraGrid.Columns.GridColumn();
            colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsPONotGRV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rbtnPONumber)).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(gridControl1);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(764, 426);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Purchase Orders Not Received";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bsPONotGRV;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(2, 23);
            gridControl1.MainView = gvPO;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            rbtnPONumber});
            gridControl1.Size = new System.Drawing.Size(760, 401);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvPO});
            // 
            // bsPONotGRV
            // 
            bsPONotGRV.DataSource = typeof(OrderHeaderOpen);
            bsPONotGRV.CurrentChanged += new System.EventHandler(bsPONotGRV_CurrentChanged);
            // 
            // gvPO
            // 
            gvPO.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gvPO.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Green;
            gvPO.Appearance.FocusedRow.Options.UseBackColor = true;
            gvPO.Appearance.FocusedRow.Options.UseForeColor = true;
            gvPO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colOrderDate,
            colOrderNumber,
            colSupplierName,
            colInclusive,
            colCancelled,
            colClosed,
            colCompleted,
            colEDDate,
            colGRV,
            colUser});
            gvPO.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvPO.GridControl = gridControl1;
            gvPO.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inclusive", null, " {0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, " ({0:0})")});
            gvPO.Name = "gvPO";
            gvPO.OptionsView.ShowFooter = true;
            gvPO.OptionsView.ShowGroupPanel = false;
            gvPO.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridView1_RowClick);
            gvPO.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gridView1_RowCellClick);
            gvPO.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            // 
            // colOrderDate
            // 
            colOrderDate.FieldName = "OrderDate";
            colOrderDate.Name = "colOrderDate";
            colOrderDate.OptionsColumn.AllowEdit = false;
            colOrderDate.OptionsColumn.AllowSize = false;
            colOrderDate.OptionsColumn.FixedWidth = true;
            colOrderDate.OptionsColumn.ReadOnly = true;
            colOrderDate.Visible = true;
            colOrderDate.VisibleIndex = 0;
            colOrderDate.Width = 80;
            // 
            // colOrderNumber
            // 
            colOrderNumber.ColumnEdit = rbtnPONumber;
            colOrderNumber.FieldName = "OrderNumber";
            colOrderNumber.Name = "colOrderNumber";
            colOrderNumber.OptionsColumn.AllowSize = false;
            colOrderNumber.OptionsColumn.FixedWidth = true;
            colOrderNumber.OptionsColumn.ReadOnly = true;
            colOrderNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colOrderNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderNumber", "Total: {0}")});
            colOrderNumber.Visible = true;
            colOrderNumber.VisibleIndex = 1;
            colOrderNumber.Width = 95;
            // 
            // rbtnPONumber
            // 
            rbtnPONumber.AutoHeight = false;
            rbtnPONumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonAppearance, "", null, null, true)});
            rbtnPONumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            rbtnPONumber.Name = "rbtnPONumber";
            rbtnPONumber.Click += new System.EventHandler(rbtnPONumber_Click);
            // 
            // colSupplierName
            // 
            colSupplierName.FieldName = "SupplierName";
            colSupplierName.Name = "colSupplierName";
            colSupplierName.OptionsColumn.AllowEdit = false;
            colSupplierName.OptionsColumn.FixedWidth = true;
            colSupplierName.OptionsColumn.ReadOnly = true;
            colSupplierName.Visible = true;
            colSupplierName.VisibleIndex = 2;
            colSupplierName.Width = 120;
            // 
            // colInclusive
            // 
            colInclusive.DisplayFormat.FormatString = "{0:N2}";
            colInclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colInclusive.FieldName = "Inclusive";
            colInclusive.Name = "colInclusive";
            colInclusive.OptionsColumn.AllowEdit = false;
            colInclusive.OptionsColumn.AllowSize = false;
            colInclusive.OptionsColumn.FixedWidth = true;
            colInclusive.OptionsColumn.ReadOnly = true;
            colInclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inclusive", "{0:N2}")});
            colInclusive.Visible = true;
            colInclusive.VisibleIndex = 8;
            // 
            // colCancelled
            // 
            colCancelled.FieldName = "Cancelled";
            colCancelled.Name = "colCancelled";
            colCancelled.OptionsColumn.AllowEdit = false;
            colCancelled.OptionsColumn.AllowSize = false;
            colCancelled.OptionsColumn.FixedWidth = true;
            colCancelled.OptionsColumn.ReadOnly = true;
            colCancelled.Visible = true;
            colCancelled.VisibleIndex = 5;
            colCancelled.Width = 65;
            // 
            // colClosed
            // 
            colClosed.FieldName = "Closed";
            colClosed.Name = "colClosed";
            colClosed.OptionsColumn.AllowEdit = false;
            colClosed.OptionsColumn.AllowSize = false;
            colClosed.OptionsColumn.FixedWidth = true;
            colClosed.OptionsColumn.ReadOnly = true;
            colClosed.Visible = true;
            colClosed.VisibleIndex = 6;
            colClosed.Width = 50;
            // 
            // colCompleted
            // 
            colCompleted.FieldName = "Completed";
            colCompleted.Name = "colCompleted";
            colCompleted.OptionsColumn.AllowEdit = false;
            colCompleted.OptionsColumn.AllowSize = false;
            colCompleted.OptionsColumn.FixedWidth = true;
            colCompleted.OptionsColumn.ReadOnly = true;
            colCompleted.Visible = true;
            colCompleted.VisibleIndex = 7;
            colCompleted.Width = 65;
            // 
            // colEDDate
            // 
            colEDDate.FieldName = "EDDate";
            colEDDate.Name = "colEDDate";
            colEDDate.OptionsColumn.AllowEdit = false;
            colEDDate.OptionsColumn.AllowSize = false;
            colEDDate.OptionsColumn.FixedWidth = true;
            colEDDate.OptionsColumn.ReadOnly = true;
            colEDDate.Visible = true;
            colEDDate.VisibleIndex = 3;
            colEDDate.Width = 65;
            // 
            // colGRV
            // 
            colGRV.FieldName = "GRV";
            colGRV.Name = "colGRV";
            colGRV.OptionsColumn.AllowEdit = false;
            colGRV.OptionsColumn.AllowSize = false;
            colGRV.OptionsColumn.FixedWidth = true;
            colGRV.OptionsColumn.ReadOnly = true;
            colGRV.Visible = true;
            colGRV.VisibleIndex = 4;
            colGRV.Width = 50;
            // 
            // colUser
            // 
            colUser.FieldName = "User";
            colUser.Name = "colUser";
            // 
            // ctrlNotRecPO
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl1);
            Name = "ctrlNotRecPO";
            Size = new System.Drawing.Size(764, 426);
            Load += new System.EventHandler(ctrlNotRecPO_Load);
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsPONotGRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rbtnPONumber)).EndInit();
            ResumeLayout(false);
        }
    }
}
