/*
 * Shows a user's open, not-yet-received purchase orders in a grid and lets users with the cancel
 * right cancel older ones in bulk. LoadPONotReceived fills the binding source according to the
 * caller's role. The grid's row events keep SelectedRow current so the order-number button can
 * open that order. The cancel button filters the orders already loaded into the grid, asks for
 * confirmation, then passes their numbers to CancelOrders. CancelOrders cancels them and
 * recomputes on-order quantities in one transaction on its own context, after which the form
 * replaces its context and reloads the list.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace IxveTia
{
	/// <summary>
	/// The constructor only builds the controls and the Load handler only prepares the cancel
	/// panel, so the grid stays empty until the host calls LoadPONotReceived.
	/// </summary>
	public class ctrlNotRecPO : XtraUserControl
	{
		private const string OpenLines = "FROM dbo.OrderLine ol INNER JOIN dbo.OrderHeader oh ON oh.OrderNumber = ol.OrderNumber WHERE oh.Cancelled = 0 AND oh.Closed = 0 AND ol.Quantity > ISNULL(ol.GRVQty, 0)";

		private IContainer components;

		private GroupControl groupControl1;

		private GridControl gridControl1;

		private GridView gvPO;

		private BindingSource bsPONotGRV;

		private GridColumn colOrderNumber;

		private GridColumn colSupplierName;

		private GridColumn colInclusive;

		private RepositoryItemButtonEdit rbtnPONumber;

		private GridColumn colOrderDate;

		private GridColumn colCancelled;

		private GridColumn colClosed;

		private GridColumn colCompleted;

		private GridColumn colEDDate;

		private GridColumn colGRV;

		private GridColumn colUser;

		private PanelControl pnlCancelOld;

		private LabelControl lblCancelBefore;

		private DateEdit dtCancelBefore;

		private LabelControl lblCancelReason;

		private TextEdit txtCancelReason;

		private SimpleButton btnCancelOld;

		/// <summary>
		/// Role flags and the user name are copied in by LoadPONotReceived and reused when the list
		/// is reloaded after a bulk cancel.
		/// </summary>
		public bool IsSupervisor;

		public bool IsMaster;

		public string _User;

		/// <summary>
		/// Context for the list queries; btnCancelOld_Click replaces it with a new one before
		/// reloading.
		/// </summary>
		public MelvinixDataContext db = new MelvinixDataContext();

		/// <summary>
		/// Grid row handle last focused or clicked, read by the order-number button to know which
		/// order to open.
		/// </summary>
		private int SelectedRow;

		public void LoadPONotReceived(string User)
		{
			IsSupervisor = melvinix.PubClass.IsSupervisor;
			IsMaster = melvinix.PubClass.IsMaster;
			_User = User;
			if ((IsSupervisor || IsMaster))
			{
				// GroupCount 1 groups by the first sort column, which is colUser as added next.
				this.gvPO.GroupCount = 1;
				this.gvPO.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colUser, ColumnSortOrder.Ascending) });
				// Groups are ordered by GroupSummary[0], the sum of Inclusive, so the users with
				// the largest open value come first.
				this.gvPO.GroupSummarySortInfo.Add(this.gvPO.GroupSummary[0], ColumnSortOrder.Descending, this.gvPO.SortInfo[0].Column);
				if (this.IsMaster)
				{
					List<OrderHeaderOpen> list = new List<OrderHeaderOpen>();
					list = (from T in db.OrderHeaderOpens
									where T.Cancelled == false && T.Closed == false && T.GRV == false
									select T).ToList<OrderHeaderOpen>();
					// Uppercasing makes names that differ only in case, such as "bob" and "BOB",
					// fall into one user group.
					foreach (OrderHeaderOpen current in list)
					{
						current.User = current.User.ToUpper();
					}
					this.bsPONotGRV.DataSource = list;
				}
				if (this.IsSupervisor && !this.IsMaster)
				{
					this.bsPONotGRV.DataSource = GetTransactions.GetSuperVisorUserPO(this._User.ToUpper());
				}
			}
			else
			{
				this.gvPO.OptionsView.ShowGroupPanel = false;

				List<OrderHeaderOpen> list = new List<OrderHeaderOpen>();
				// Both sides are uppercased, so the user match ignores case.
				list = (from T in db.OrderHeaderOpens
								where T.Cancelled == false && T.Closed == false && T.GRV == false && (T.User.ToUpper() == this._User.ToUpper())
								select T).ToList<OrderHeaderOpen>();
				foreach (OrderHeaderOpen current in list)
				{
					current.User = current.User.ToUpper();
				}

				this.bsPONotGRV.DataSource = list;
			}
		}

		private void gvPO_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			this.SelectedRow = e.FocusedRowHandle;
		}

		private void gvPO_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			this.SelectedRow = e.RowHandle;
		}

		private void gvPO_RowClick(object sender, RowClickEventArgs e)
		{
			this.SelectedRow = e.RowHandle;
		}

		public ctrlNotRecPO()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Opens the existing order in the purchase order form, flagged as opened from outside and
		/// not new.
		/// </summary>
		private void rbtnPONumber_Click(object sender, EventArgs e)
		{
			object rowCellValue = this.gvPO.GetRowCellValue(this.SelectedRow, "OrderNumber");
			frmPurchaseOrders frmPurchaseOrders = new frmPurchaseOrders();
			frmPurchaseOrders.PONumber = rowCellValue.ToString();
			frmPurchaseOrders.BONumber = "";
			frmPurchaseOrders.JobNumber = "";
			frmPurchaseOrders.SupplierNumber = "";
			frmPurchaseOrders.IsFromSupplier = false;
			frmPurchaseOrders.IsFromExternal = true;
			frmPurchaseOrders.IsNewPO = false;
			frmPurchaseOrders.IsSaved = false;
			frmPurchaseOrders.Show();
		}

		private void bsPONotGRV_CurrentChanged(object sender, EventArgs e)
		{

		}

		private void ctrlNotRecPO_Load(object sender, EventArgs e)
		{
			// The cutoff defaults to six months before today.
			this.dtCancelBefore.DateTime = DateTime.Today.AddMonths(-6);
			bool canCancel;
			// If the rights lookup throws, the panel stays hidden rather than failing the load.
			try { canCancel = melvinix.PubClass.CancelPurchaseOrder || melvinix.PubClass.IsMaster; }
			catch { canCancel = false; }
			this.pnlCancelOld.Visible = canCancel;
		}

		/// <summary>
		/// Cancels still-open, un-received, non-pay-on-PO purchase orders dated before the chosen date.
		/// </summary>
		private void btnCancelOld_Click(object sender, EventArgs e)
		{
			// Rights are checked again here because panel visibility is only set once, at load.
			if (!(melvinix.PubClass.CancelPurchaseOrder || melvinix.PubClass.IsMaster))
			{
				XtraMessageBox.Show("You do not have the right to cancel purchase orders. Ask an administrator to add it to one of your rights groups.", "Access Rights",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string reason = (this.txtCancelReason.Text ?? "").Trim();
			if (reason.Length == 0) { XtraMessageBox.Show("Please enter a reason for the cancellation!", "Purchase Order", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
			if (this.dtCancelBefore.EditValue == null) { XtraMessageBox.Show("Choose the date: orders dated before it are cancelled.", "Purchase Order", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

			// Only the orders actually on screen for this user are considered.
			DateTime before = this.dtCancelBefore.DateTime.Date;
			// The comparison is strict against midnight of the chosen day, so orders dated on that
			// day are kept. If the bound data is not a sequence of OrderHeaderOpen, the as-cast
			// gives null and nothing is a candidate.
			List<OrderHeaderOpen> cand = ((this.bsPONotGRV.DataSource as IEnumerable<OrderHeaderOpen>) ?? Enumerable.Empty<OrderHeaderOpen>()).Where(o => o.OrderDate < before).ToList();
			List<OrderHeaderOpen> orders = cand.Where(o => !o.PPO).ToList();                    // pay-on-PO orders are cancelled on the purchase order itself
			// For example, 5 candidates of which 2 are pay-on-PO give 3 orders to cancel and 2
			// skipped.
			int skipped = cand.Count - orders.Count;
			if (orders.Count == 0)
			{
				XtraMessageBox.Show("There are no orders in the list dated before " + before.ToString("d MMM yyyy") + " that can be cancelled here" +
					(skipped > 0 ? " (" + skipped + " pay-on-PO order(s) must be cancelled on the purchase order itself)." : "."),
					"Purchase Order", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (XtraMessageBox.Show("Cancel " + orders.Count + " purchase order(s) dated before " + before.ToString("d MMM yyyy") + ", worth " + orders.Sum(o => o.Inclusive).ToString("N2") + " incl. VAT, with the reason \"" + reason + "\"?" +
				(skipped > 0 ? "\n\n" + skipped + " pay-on-PO order(s) are left out; cancel those on the purchase order itself." : "") + "\n\nThis can't be undone.",
				"Cancel old purchase orders", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				return;

			int cancelled = 0;
			Cursor previousCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			// On failure the cursor is restored before the message box, so the box doesn't show
			// the wait cursor.
			try { cancelled = CancelOrders(orders.Select(o => o.OrderNumber).ToList(), reason); }
			catch (Exception ex) { Cursor.Current = previousCursor; XtraMessageBox.Show("Nothing was cancelled: " + (ex.InnerException ?? ex).Message, "Purchase Order", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
			finally { Cursor.Current = previousCursor; }

			// this form's own db still holds the open entities from this load; re-query on a fresh one so the grid can't fight them
			this.db = new MelvinixDataContext();
			// The reload drops the cancelled orders from the grid.
			this.LoadPONotReceived(this._User);
			XtraMessageBox.Show("Cancelled " + cancelled + " purchase order(s).", "Purchase Order", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>Cancels the given (unclosed, un-received, non-pay-on-PO) orders and refreshes on-order for each one's lines, in one transaction on a fresh context.</summary>
		private static int CancelOrders(List<string> orderNumbers, string reason)
		{
			// A separate context and transaction mean either every update below commits or none
			// does. An exception skips Commit, and disposing the uncommitted transaction rolls it
			// back, which matches the caller's "Nothing was cancelled" message.
			using (var db = new MelvinixDataContext())
			{
				db.CommandTimeout = 180;
				db.Connection.Open();
				using (DbTransaction tran = db.Connection.BeginTransaction())
				{
					// Setting the transaction makes every ExecuteCommand on this context run
					// inside it.
					db.Transaction = tran;
					int cancelled = 0;
					foreach (string orderNumber in orderNumbers)
					{
						// The WHERE repeats the open, un-received and not pay-on-PO checks against
						// current data. An order cancelled, closed or received since the grid
						// loaded changes no row and is neither counted nor recalculated, so the
						// return value can be less than the count confirmed.
						if (db.ExecuteCommand("UPDATE dbo.OrderHeader SET Cancelled = 1, CancelReason = {0} " +
							"WHERE OrderNumber = {1} AND Cancelled = 0 AND Closed = 0 AND ISNULL(GRV, 0) = 0 AND ISNULL(PPO, 0) = 0", reason, orderNumber) != 0)
						{
							// On-order is the sum of Quantity minus GRVQty over outstanding lines
							// of orders still open. For example, a part with 10 ordered and 4
							// received on this order and 5 outstanding on another goes from 11 to
							// 5. OUTER APPLY with ISNULL gives 0 when nothing is left.
							cancelled++;
							// this order's lines no longer count towards on order, so recompute that on-order for every part it touched
							db.ExecuteCommand("UPDATE i SET OnOrderQty = ISNULL(o.Q, 0), LastActionDate = GETDATE() " +
								"FROM dbo.Inventory i OUTER APPLY (SELECT SUM(ol.Quantity - ISNULL(ol.GRVQty, 0)) AS Q FROM dbo.OrderLine ol " +
								"INNER JOIN dbo.OrderHeader oh ON oh.OrderNumber = ol.OrderNumber WHERE oh.Cancelled = 0 AND oh.Closed = 0 AND ol.Quantity > ISNULL(ol.GRVQty, 0) AND ol.PartNumber = i.PartNumber) o " +
								"WHERE i.PartNumber IN (SELECT PartNumber FROM dbo.OrderLine WHERE OrderNumber = {0})", orderNumber);
							// The same total is computed per warehouse, matching warehouse names
							// after trimming spaces.
							db.ExecuteCommand("UPDATE w SET OnOrderQty = ISNULL(o.Q, 0) FROM dbo.InventoryWarehouse w OUTER APPLY " +
								"(SELECT SUM(ol.Quantity - ISNULL(ol.GRVQty, 0)) AS Q FROM dbo.OrderLine ol INNER JOIN dbo.OrderHeader oh ON oh.OrderNumber = ol.OrderNumber " +
								"WHERE oh.Cancelled = 0 AND oh.Closed = 0 AND ol.Quantity > ISNULL(ol.GRVQty, 0) AND ol.PartNumber = w.PartNumber AND LTRIM(RTRIM(ol.Warehouse)) = LTRIM(RTRIM(w.WareHouse))) o " +
								"WHERE w.PartNumber IN (SELECT PartNumber FROM dbo.OrderLine WHERE OrderNumber = {0})", orderNumber);
							// Alias stock counts only lines flagged IsAlias, matched on the
							// trimmed AliasItemcode.
							db.ExecuteCommand("UPDATE a SET OnOrderQty = ISNULL(o.Q, 0) FROM dbo.InventoryAlias a OUTER APPLY " +
								"(SELECT SUM(ol.Quantity - ISNULL(ol.GRVQty, 0)) AS Q FROM dbo.OrderLine ol INNER JOIN dbo.OrderHeader oh ON oh.OrderNumber = ol.OrderNumber " +
								"WHERE oh.Cancelled = 0 AND oh.Closed = 0 AND ol.Quantity > ISNULL(ol.GRVQty, 0) AND ol.IsAlias = 1 AND LTRIM(RTRIM(ol.AliasItemcode)) = a.Alias) o " +
								"WHERE a.Alias IN (SELECT LTRIM(RTRIM(AliasItemcode)) FROM dbo.OrderLine WHERE OrderNumber = {0} AND IsAlias = 1)", orderNumber);
						}
					}
					// Reached only if every order's updates succeeded.
					tran.Commit();
					return cancelled;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the cancel panel above the grid and binds the grid through bsPONotGRV.
		/// GroupSummary[0] must stay the Inclusive sum because LoadPONotReceived sorts groups by
		/// it.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsPONotGRV = new System.Windows.Forms.BindingSource(this.components);
            this.gvPO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnPONumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEDDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCancelOld = new DevExpress.XtraEditors.PanelControl();
            this.lblCancelBefore = new DevExpress.XtraEditors.LabelControl();
            this.dtCancelBefore = new DevExpress.XtraEditors.DateEdit();
            this.lblCancelReason = new DevExpress.XtraEditors.LabelControl();
            this.txtCancelReason = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelOld = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCancelOld)).BeginInit();
            this.pnlCancelOld.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCancelBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCancelBefore.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelReason.Properties)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPONotGRV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPONumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.pnlCancelOld);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(764, 426);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Purchase Orders Not Received";
            // 
            // pnlCancelOld
            // 
            this.pnlCancelOld.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCancelOld.Controls.Add(this.btnCancelOld);
            this.pnlCancelOld.Controls.Add(this.txtCancelReason);
            this.pnlCancelOld.Controls.Add(this.lblCancelReason);
            this.pnlCancelOld.Controls.Add(this.dtCancelBefore);
            this.pnlCancelOld.Controls.Add(this.lblCancelBefore);
            this.pnlCancelOld.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCancelOld.Location = new System.Drawing.Point(2, 23);
            this.pnlCancelOld.Name = "pnlCancelOld";
            this.pnlCancelOld.Size = new System.Drawing.Size(760, 38);
            this.pnlCancelOld.TabIndex = 1;
            // 
            // lblCancelBefore
            // 
            this.lblCancelBefore.Location = new System.Drawing.Point(8, 12);
            this.lblCancelBefore.Name = "lblCancelBefore";
            this.lblCancelBefore.TabIndex = 0;
            this.lblCancelBefore.Text = "Cancel orders dated before";
            // 
            // dtCancelBefore
            // 
            this.dtCancelBefore.EditValue = null;
            this.dtCancelBefore.Location = new System.Drawing.Point(150, 9);
            this.dtCancelBefore.Name = "dtCancelBefore";
            this.dtCancelBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCancelBefore.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCancelBefore.Properties.DisplayFormat.FormatString = "d MMM yyyy";
            this.dtCancelBefore.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCancelBefore.Properties.EditFormat.FormatString = "d MMM yyyy";
            this.dtCancelBefore.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCancelBefore.Properties.MaskSettings.Set("mask", "d MMM yyyy");
            this.dtCancelBefore.Size = new System.Drawing.Size(100, 20);
            this.dtCancelBefore.TabIndex = 1;
            // 
            // lblCancelReason
            // 
            this.lblCancelReason.Location = new System.Drawing.Point(262, 12);
            this.lblCancelReason.Name = "lblCancelReason";
            this.lblCancelReason.TabIndex = 2;
            this.lblCancelReason.Text = "Reason";
            // 
            // txtCancelReason
            // 
            this.txtCancelReason.EditValue = "Old order, never received";
            this.txtCancelReason.Location = new System.Drawing.Point(305, 9);
            this.txtCancelReason.Name = "txtCancelReason";
            this.txtCancelReason.Properties.MaxLength = 255;
            this.txtCancelReason.Size = new System.Drawing.Size(220, 20);
            this.txtCancelReason.TabIndex = 3;
            // 
            // btnCancelOld
            // 
            this.btnCancelOld.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancelOld.ImageOptions.ImageUri.Uri = "Cancel;Svg";
            this.btnCancelOld.Location = new System.Drawing.Point(535, 6);
            this.btnCancelOld.Name = "btnCancelOld";
            this.btnCancelOld.Size = new System.Drawing.Size(170, 26);
            this.btnCancelOld.TabIndex = 4;
            this.btnCancelOld.Text = "Cancel older orders...";
            this.btnCancelOld.Click += new System.EventHandler(this.btnCancelOld_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsPONotGRV;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 61);
            this.gridControl1.MainView = this.gvPO;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnPONumber});
            this.gridControl1.Size = new System.Drawing.Size(760, 363);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPO});
            // 
            // bsPONotGRV
            // 
            this.bsPONotGRV.DataSource = typeof(IxveTia.OrderHeaderOpen);
            this.bsPONotGRV.CurrentChanged += new System.EventHandler(this.bsPONotGRV_CurrentChanged);
            // 
            // gvPO
            // 
            this.gvPO.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvPO.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Green;
            this.gvPO.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvPO.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvPO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderDate,
            this.colOrderNumber,
            this.colSupplierName,
            this.colInclusive,
            this.colCancelled,
            this.colClosed,
            this.colCompleted,
            this.colEDDate,
            this.colGRV,
            this.colUser});
            this.gvPO.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPO.GridControl = this.gridControl1;
            this.gvPO.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inclusive", null, " {0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, " ({0:0})")});
            this.gvPO.Name = "gvPO";
            this.gvPO.OptionsView.ShowFooter = true;
            this.gvPO.OptionsView.ShowGroupPanel = false;
            this.gvPO.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPO_RowClick);
            this.gvPO.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvPO_RowCellClick);
            this.gvPO.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPO_FocusedRowChanged);
            // 
            // colOrderDate
            // 
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.OptionsColumn.AllowSize = false;
            this.colOrderDate.OptionsColumn.FixedWidth = true;
            this.colOrderDate.OptionsColumn.ReadOnly = true;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 0;
            this.colOrderDate.Width = 80;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.ColumnEdit = this.rbtnPONumber;
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.OptionsColumn.AllowSize = false;
            this.colOrderNumber.OptionsColumn.FixedWidth = true;
            this.colOrderNumber.OptionsColumn.ReadOnly = true;
            this.colOrderNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colOrderNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderNumber", "Total: {0}")});
            this.colOrderNumber.Visible = true;
            this.colOrderNumber.VisibleIndex = 1;
            this.colOrderNumber.Width = 95;
            // 
            // rbtnPONumber
            // 
            this.rbtnPONumber.AutoHeight = false;
            this.rbtnPONumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.rbtnPONumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.rbtnPONumber.Name = "rbtnPONumber";
            this.rbtnPONumber.Click += new System.EventHandler(this.rbtnPONumber_Click);
            // 
            // colSupplierName
            // 
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.FixedWidth = true;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 2;
            this.colSupplierName.Width = 120;
            // 
            // colInclusive
            // 
            this.colInclusive.DisplayFormat.FormatString = "{0:N2}";
            this.colInclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInclusive.FieldName = "Inclusive";
            this.colInclusive.Name = "colInclusive";
            this.colInclusive.OptionsColumn.AllowEdit = false;
            this.colInclusive.OptionsColumn.AllowSize = false;
            this.colInclusive.OptionsColumn.FixedWidth = true;
            this.colInclusive.OptionsColumn.ReadOnly = true;
            this.colInclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inclusive", "{0:N2}")});
            this.colInclusive.Visible = true;
            this.colInclusive.VisibleIndex = 8;
            // 
            // colCancelled
            // 
            this.colCancelled.FieldName = "Cancelled";
            this.colCancelled.Name = "colCancelled";
            this.colCancelled.OptionsColumn.AllowEdit = false;
            this.colCancelled.OptionsColumn.AllowSize = false;
            this.colCancelled.OptionsColumn.FixedWidth = true;
            this.colCancelled.OptionsColumn.ReadOnly = true;
            this.colCancelled.Visible = true;
            this.colCancelled.VisibleIndex = 5;
            this.colCancelled.Width = 65;
            // 
            // colClosed
            // 
            this.colClosed.FieldName = "Closed";
            this.colClosed.Name = "colClosed";
            this.colClosed.OptionsColumn.AllowEdit = false;
            this.colClosed.OptionsColumn.AllowSize = false;
            this.colClosed.OptionsColumn.FixedWidth = true;
            this.colClosed.OptionsColumn.ReadOnly = true;
            this.colClosed.Visible = true;
            this.colClosed.VisibleIndex = 6;
            this.colClosed.Width = 50;
            // 
            // colCompleted
            // 
            this.colCompleted.FieldName = "Completed";
            this.colCompleted.Name = "colCompleted";
            this.colCompleted.OptionsColumn.AllowEdit = false;
            this.colCompleted.OptionsColumn.AllowSize = false;
            this.colCompleted.OptionsColumn.FixedWidth = true;
            this.colCompleted.OptionsColumn.ReadOnly = true;
            this.colCompleted.Visible = true;
            this.colCompleted.VisibleIndex = 7;
            this.colCompleted.Width = 65;
            // 
            // colEDDate
            // 
            this.colEDDate.FieldName = "EDDate";
            this.colEDDate.Name = "colEDDate";
            this.colEDDate.OptionsColumn.AllowEdit = false;
            this.colEDDate.OptionsColumn.AllowSize = false;
            this.colEDDate.OptionsColumn.FixedWidth = true;
            this.colEDDate.OptionsColumn.ReadOnly = true;
            this.colEDDate.Visible = true;
            this.colEDDate.VisibleIndex = 3;
            this.colEDDate.Width = 65;
            // 
            // colGRV
            // 
            this.colGRV.FieldName = "GRV";
            this.colGRV.Name = "colGRV";
            this.colGRV.OptionsColumn.AllowEdit = false;
            this.colGRV.OptionsColumn.AllowSize = false;
            this.colGRV.OptionsColumn.FixedWidth = true;
            this.colGRV.OptionsColumn.ReadOnly = true;
            this.colGRV.Visible = true;
            this.colGRV.VisibleIndex = 4;
            this.colGRV.Width = 50;
            // 
            // colUser
            // 
            this.colUser.FieldName = "User";
            this.colUser.Name = "colUser";
            // 
            // ctrlNotRecPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "ctrlNotRecPO";
            this.Size = new System.Drawing.Size(764, 426);
            this.Load += new System.EventHandler(this.ctrlNotRecPO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCancelBefore.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCancelBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCancelOld)).EndInit();
            this.pnlCancelOld.ResumeLayout(false);
            this.pnlCancelOld.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPONotGRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPONumber)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
