namespace IxveTia
{
    partial class ctrlServDocketNotClosed
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsServDocket = new System.Windows.Forms.BindingSource(this.components);
            this.gvSD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceDocketNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnServDockNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnJobNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobCardUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsServDocket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnServDockNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnJobNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(764, 426);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Service Dockets Not Closed";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsServDocket;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gvSD;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnServDockNumber,
            this.rbtnJobNumber});
            this.gridControl1.Size = new System.Drawing.Size(760, 403);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSD});
            // 
            // bsServDocket
            // 
            this.bsServDocket.DataSource = typeof(GetTransactions.SDAndJC);
            this.bsServDocket.CurrentChanged += new System.EventHandler(this.bsServDocket_CurrentChanged);
            // 
            // gvSD
            // 
            this.gvSD.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvSD.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Green;
            this.gvSD.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvSD.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvSD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceDocketNumber,
            this.colJobNumber,
            this.colSupplierName,
            this.colCustomerName,
            this.colUserName,
            this.colCourierDate,
            this.colJobCardUserName});
            this.gvSD.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSD.GridControl = this.gridControl1;
            this.gvSD.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServiceDocketNumber", null, " ({0})")});
            this.gvSD.Name = "gvSD";
            this.gvSD.OptionsView.ShowFooter = true;
            this.gvSD.OptionsView.ShowGroupPanel = false;
            this.gvSD.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSD_RowClick);
            this.gvSD.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSD_RowCellClick);
            this.gvSD.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSD_FocusedRowChanged);
            // 
            // colServiceDocketNumber
            // 
            this.colServiceDocketNumber.Caption = "Service Docket #";
            this.colServiceDocketNumber.ColumnEdit = this.rbtnServDockNumber;
            this.colServiceDocketNumber.FieldName = "ServiceDocketNumber";
            this.colServiceDocketNumber.Name = "colServiceDocketNumber";
            this.colServiceDocketNumber.OptionsColumn.AllowSize = false;
            this.colServiceDocketNumber.OptionsColumn.FixedWidth = true;
            this.colServiceDocketNumber.OptionsColumn.ReadOnly = true;
            this.colServiceDocketNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colServiceDocketNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ServiceDocketNumber", "Total: {0}")});
            this.colServiceDocketNumber.Visible = true;
            this.colServiceDocketNumber.VisibleIndex = 1;
            this.colServiceDocketNumber.Width = 90;
            // 
            // rbtnServDockNumber
            // 
            this.rbtnServDockNumber.AutoHeight = false;
            this.rbtnServDockNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rbtnServDockNumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.rbtnServDockNumber.Name = "rbtnServDockNumber";
            this.rbtnServDockNumber.Click += new System.EventHandler(this.rbtnServDockNumber_Click);
            // 
            // colJobNumber
            // 
            this.colJobNumber.ColumnEdit = this.rbtnJobNumber;
            this.colJobNumber.FieldName = "JobNumber";
            this.colJobNumber.Name = "colJobNumber";
            this.colJobNumber.OptionsColumn.AllowSize = false;
            this.colJobNumber.OptionsColumn.FixedWidth = true;
            this.colJobNumber.OptionsColumn.ReadOnly = true;
            this.colJobNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colJobNumber.Visible = true;
            this.colJobNumber.VisibleIndex = 2;
            this.colJobNumber.Width = 90;
            // 
            // rbtnJobNumber
            // 
            this.rbtnJobNumber.AutoHeight = false;
            this.rbtnJobNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.rbtnJobNumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.rbtnJobNumber.Name = "rbtnJobNumber";
            this.rbtnJobNumber.Click += new System.EventHandler(this.rbtnJobNumber_Click);
            // 
            // colSupplierName
            // 
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 3;
            this.colSupplierName.Width = 214;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 4;
            this.colCustomerName.Width = 264;
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Width = 120;
            // 
            // colCourierDate
            // 
            this.colCourierDate.Caption = "Date";
            this.colCourierDate.FieldName = "CourierDate";
            this.colCourierDate.Name = "colCourierDate";
            this.colCourierDate.OptionsColumn.AllowEdit = false;
            this.colCourierDate.OptionsColumn.AllowSize = false;
            this.colCourierDate.OptionsColumn.FixedWidth = true;
            this.colCourierDate.OptionsColumn.ReadOnly = true;
            this.colCourierDate.Visible = true;
            this.colCourierDate.VisibleIndex = 0;
            this.colCourierDate.Width = 85;
            // 
            // colJobCardUserName
            // 
            this.colJobCardUserName.Caption = "JC User";
            this.colJobCardUserName.FieldName = "JobCardUserName";
            this.colJobCardUserName.Name = "colJobCardUserName";
            this.colJobCardUserName.OptionsColumn.AllowEdit = false;
            this.colJobCardUserName.OptionsColumn.AllowSize = false;
            this.colJobCardUserName.OptionsColumn.FixedWidth = true;
            this.colJobCardUserName.OptionsColumn.ReadOnly = true;
            this.colJobCardUserName.Visible = true;
            this.colJobCardUserName.VisibleIndex = 5;
            // 
            // ctrlServDocketNotClosed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "ctrlServDocketNotClosed";
            this.Size = new System.Drawing.Size(764, 426);
            this.Load += new System.EventHandler(this.ctrlServDocketNotClosed_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsServDocket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnServDockNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnJobNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsServDocket;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSD;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceDocketNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnServDockNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colJobCardUserName;
    }
}
