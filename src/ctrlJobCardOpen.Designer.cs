namespace IxveTia
{
    partial class ctrlJobCardOpen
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gdHistory = new DevExpress.XtraGrid.GridControl();
            this.bsJobCard = new System.Windows.Forms.BindingSource();
            this.gvJC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnJobNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobCardStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJobCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnJobNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gdHistory);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(764, 426);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Jobcard Open";
            // 
            // gdHistory
            // 
            this.gdHistory.DataSource = this.bsJobCard;
            this.gdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdHistory.Location = new System.Drawing.Point(2, 23);
            this.gdHistory.MainView = this.gvJC;
            this.gdHistory.Name = "gdHistory";
            this.gdHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnJobNumber});
            this.gdHistory.Size = new System.Drawing.Size(760, 401);
            this.gdHistory.TabIndex = 0;
            this.gdHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJC});
            // 
            // bsJobCard
            // 
            this.bsJobCard.DataSource = typeof(JobCardOpen);
            this.bsJobCard.CurrentChanged += new System.EventHandler(this.bsJobCard_CurrentChanged);
            // 
            // gvJC
            // 
            this.gvJC.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvJC.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Green;
            this.gvJC.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvJC.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvJC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDateTime,
            this.colJobNumber,
            this.colStatus,
            this.colCustomerName,
            this.colCreateUser,
            this.colJobCardStatus,
            this.colLocation,
            this.colTechnician});
            this.gvJC.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvJC.GridControl = this.gdHistory;
            this.gvJC.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, " ({0:N0})")});
            this.gvJC.Name = "gvJC";
            this.gvJC.OptionsView.ShowFooter = true;
            this.gvJC.OptionsView.ShowGroupPanel = false;
            this.gvJC.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvJC_RowClick);
            this.gvJC.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvJC_RowCellClick);
            this.gvJC.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvJC_FocusedRowChanged);
            // 
            // colDateTime
            // 
            this.colDateTime.Caption = "Date";
            this.colDateTime.FieldName = "DateTime";
            this.colDateTime.Name = "colDateTime";
            this.colDateTime.OptionsColumn.AllowEdit = false;
            this.colDateTime.OptionsColumn.AllowSize = false;
            this.colDateTime.OptionsColumn.FixedWidth = true;
            this.colDateTime.OptionsColumn.ReadOnly = true;
            this.colDateTime.Visible = true;
            this.colDateTime.VisibleIndex = 0;
            this.colDateTime.Width = 85;
            // 
            // colJobNumber
            // 
            this.colJobNumber.Caption = "Job Number";
            this.colJobNumber.ColumnEdit = this.rbtnJobNumber;
            this.colJobNumber.FieldName = "JobNumber";
            this.colJobNumber.Name = "colJobNumber";
            this.colJobNumber.OptionsColumn.AllowSize = false;
            this.colJobNumber.OptionsColumn.FixedWidth = true;
            this.colJobNumber.OptionsColumn.ReadOnly = true;
            this.colJobNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colJobNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "JobNumber", "Jobcards:{0:N0}")});
            this.colJobNumber.Visible = true;
            this.colJobNumber.VisibleIndex = 1;
            this.colJobNumber.Width = 80;
            // 
            // rbtnJobNumber
            // 
            this.rbtnJobNumber.AutoHeight = false;
            this.rbtnJobNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rbtnJobNumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.rbtnJobNumber.Name = "rbtnJobNumber";
            this.rbtnJobNumber.Click += new System.EventHandler(this.rbtnJobNumber_Click);
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.AllowSize = false;
            this.colStatus.OptionsColumn.FixedWidth = true;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            this.colStatus.Width = 95;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.AllowSize = false;
            this.colCustomerName.OptionsColumn.FixedWidth = true;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 120;
            // 
            // colCreateUser
            // 
            this.colCreateUser.FieldName = "CreateUser";
            this.colCreateUser.Name = "colCreateUser";
            // 
            // colJobCardStatus
            // 
            this.colJobCardStatus.Caption = "JC Status";
            this.colJobCardStatus.FieldName = "JobCardStatus";
            this.colJobCardStatus.Name = "colJobCardStatus";
            this.colJobCardStatus.OptionsColumn.AllowEdit = false;
            this.colJobCardStatus.OptionsColumn.AllowSize = false;
            this.colJobCardStatus.OptionsColumn.FixedWidth = true;
            this.colJobCardStatus.OptionsColumn.ReadOnly = true;
            this.colJobCardStatus.Visible = true;
            this.colJobCardStatus.VisibleIndex = 4;
            this.colJobCardStatus.Width = 140;
            // 
            // colLocation
            // 
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.OptionsColumn.AllowEdit = false;
            this.colLocation.OptionsColumn.AllowSize = false;
            this.colLocation.OptionsColumn.FixedWidth = true;
            this.colLocation.OptionsColumn.ReadOnly = true;
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 5;
            this.colLocation.Width = 90;
            // 
            // colTechnician
            // 
            this.colTechnician.FieldName = "Technician";
            this.colTechnician.Name = "colTechnician";
            this.colTechnician.OptionsColumn.AllowEdit = false;
            this.colTechnician.OptionsColumn.AllowSize = false;
            this.colTechnician.OptionsColumn.FixedWidth = true;
            this.colTechnician.OptionsColumn.ReadOnly = true;
            this.colTechnician.Visible = true;
            this.colTechnician.VisibleIndex = 6;
            this.colTechnician.Width = 60;
            // 
            // ctrlJobCardOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "ctrlJobCardOpen";
            this.Size = new System.Drawing.Size(764, 426);
            this.Load += new System.EventHandler(this.ctrlJobCardOpen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJobCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnJobNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJC;
        private System.Windows.Forms.BindingSource bsJobCard;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colJobCardStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnician;
    }
}
