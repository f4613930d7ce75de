namespace IxveTia
{
    partial class ctrlNotAcceptedQuote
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridCQuote = new DevExpress.XtraGrid.GridControl();
            this.bsQuote = new System.Windows.Forms.BindingSource(this.components);
            this.gridVQuote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuoteNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnQuoteNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuoteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnQuoteNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridCQuote);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(764, 426);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Quotes Not Accepted";
            // 
            // gridCQuote
            // 
            this.gridCQuote.DataSource = this.bsQuote;
            this.gridCQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCQuote.Location = new System.Drawing.Point(2, 23);
            this.gridCQuote.MainView = this.gridVQuote;
            this.gridCQuote.Name = "gridCQuote";
            this.gridCQuote.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnQuoteNumber});
            this.gridCQuote.Size = new System.Drawing.Size(760, 401);
            this.gridCQuote.TabIndex = 0;
            this.gridCQuote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVQuote});
            // 
            // bsQuote
            // 
            this.bsQuote.DataSource = typeof(QuoteHeaderOpen);
            this.bsQuote.CurrentChanged += new System.EventHandler(this.bsQuote_CurrentChanged);
            // 
            // gridVQuote
            // 
            this.gridVQuote.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridVQuote.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Green;
            this.gridVQuote.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridVQuote.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridVQuote.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuoteNumber,
            this.colUser,
            this.colQuoteDate,
            this.colCustomerName,
            this.colSubTotal,
            this.colExclusive,
            this.colVAT,
            this.colInclusive});
            this.gridVQuote.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridVQuote.GridControl = this.gridCQuote;
            this.gridVQuote.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inclusive", null, " {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, " ({0:0})")});
            this.gridVQuote.Name = "gridVQuote";
            this.gridVQuote.OptionsView.ShowFooter = true;
            this.gridVQuote.OptionsView.ShowGroupPanel = false;
            this.gridVQuote.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridVQuote_RowClick);
            this.gridVQuote.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridVQuote_RowCellClick);
            this.gridVQuote.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridVQuote_FocusedRowChanged);
            // 
            // colQuoteNumber
            // 
            this.colQuoteNumber.ColumnEdit = this.rbtnQuoteNumber;
            this.colQuoteNumber.FieldName = "QuoteNumber";
            this.colQuoteNumber.Name = "colQuoteNumber";
            this.colQuoteNumber.OptionsColumn.AllowSize = false;
            this.colQuoteNumber.OptionsColumn.FixedWidth = true;
            this.colQuoteNumber.OptionsColumn.ReadOnly = true;
            this.colQuoteNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colQuoteNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "QuoteNumber", "Total: {0}")});
            this.colQuoteNumber.Visible = true;
            this.colQuoteNumber.VisibleIndex = 1;
            this.colQuoteNumber.Width = 90;
            // 
            // rbtnQuoteNumber
            // 
            this.rbtnQuoteNumber.AutoHeight = false;
            this.rbtnQuoteNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rbtnQuoteNumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.rbtnQuoteNumber.Name = "rbtnQuoteNumber";
            this.rbtnQuoteNumber.Click += new System.EventHandler(this.rbtnQuoteNumber_Click);
            // 
            // colUser
            // 
            this.colUser.FieldName = "User";
            this.colUser.Name = "colUser";
            this.colUser.Width = 92;
            // 
            // colQuoteDate
            // 
            this.colQuoteDate.FieldName = "QuoteDate";
            this.colQuoteDate.Name = "colQuoteDate";
            this.colQuoteDate.Visible = true;
            this.colQuoteDate.VisibleIndex = 0;
            this.colQuoteDate.Width = 92;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 159;
            // 
            // colSubTotal
            // 
            this.colSubTotal.DisplayFormat.FormatString = "{0:N2}";
            this.colSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:N2}")});
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 3;
            this.colSubTotal.Width = 87;
            // 
            // colExclusive
            // 
            this.colExclusive.DisplayFormat.FormatString = "{0:N2}";
            this.colExclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExclusive.FieldName = "Exclusive";
            this.colExclusive.Name = "colExclusive";
            this.colExclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Exclusive", "{0:N2}")});
            this.colExclusive.Visible = true;
            this.colExclusive.VisibleIndex = 4;
            this.colExclusive.Width = 81;
            // 
            // colVAT
            // 
            this.colVAT.DisplayFormat.FormatString = "{0:N2}";
            this.colVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVAT.FieldName = "VAT";
            this.colVAT.Name = "colVAT";
            this.colVAT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N2}")});
            this.colVAT.Visible = true;
            this.colVAT.VisibleIndex = 5;
            this.colVAT.Width = 71;
            // 
            // colInclusive
            // 
            this.colInclusive.DisplayFormat.FormatString = "{0:N2}";
            this.colInclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInclusive.FieldName = "Inclusive";
            this.colInclusive.Name = "colInclusive";
            this.colInclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inclusive", "{0:N2}")});
            this.colInclusive.Visible = true;
            this.colInclusive.VisibleIndex = 6;
            this.colInclusive.Width = 71;
            // 
            // ctrlNotAcceptedQuote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "ctrlNotAcceptedQuote";
            this.Size = new System.Drawing.Size(764, 426);
            this.Load += new System.EventHandler(this.ctrlNotAcceptedQuote_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnQuoteNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridCQuote;
        private System.Windows.Forms.BindingSource bsQuote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVQuote;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colExclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colInclusive;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnQuoteNumber;
    }
}
