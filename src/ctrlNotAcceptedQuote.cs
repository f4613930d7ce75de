/*
 * Lists quotes that are not accepted, not closed and have no delivery note printed, and opens a
 * chosen one in a quotation form. Nothing is shown until LoadNotAcceptedQuotes is called, which
 * picks the rows by role: a master sees every such quote grouped by user, a supervisor gets the
 * list from GetSuperVisorUserQuotes, and anyone else sees only their own quotes. The focus and
 * click handlers keep SelectedRow up to date, and the quote-number button reads it to know which
 * quote to open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib;
using System.Data.Linq;
using MelvinixCore;

namespace IxveTia
{
    public partial class ctrlNotAcceptedQuote : XtraUserControl
    {
        public MelvinixDataContext db = new MelvinixDataContext();
        public string _User;
        public bool IsSupervisor = false;
        public bool IsMaster = false;
        /// <summary>
        /// Grid row handle of the last focused or clicked row; starts at 0, the first row.
        /// </summary>
        int SelectedRow = 0;
        public ctrlNotAcceptedQuote()
        {
            InitializeComponent();
        }

        private void ctrlNotAcceptedQuote_Load(object sender, EventArgs e)
        {

        }

        public void LoadNotAcceptedQuotes(string User)
        {

            IsSupervisor = melvinix.PubClass.IsSupervisor;
            IsMaster = melvinix.PubClass.IsMaster;
            _User = User;
            if (IsSupervisor || IsMaster)
            {

                // Only masters and supervisors get grouping; with one group level, the grid groups
                // by the first sorted column, colUser.
                gridVQuote.GroupCount = 1;
                gridVQuote.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colUser, DevExpress.Data.ColumnSortOrder.Ascending) });
                // Orders the user groups by the first group summary, the sum of Inclusive, from
                // largest to smallest.
                gridVQuote.GroupSummarySortInfo.Add(gridVQuote.GroupSummary[0], DevExpress.Data.ColumnSortOrder.Descending, gridVQuote.SortInfo[0].Column);

                if (IsMaster)
                {
                    List<QuoteHeaderOpen> quotes = new List<QuoteHeaderOpen>();
                    quotes = db.QuoteHeaderOpens.Where(T => T.Accepted == false && T.TransactionClosed == false && T.DNPrinted == false).ToList();

                    foreach (QuoteHeaderOpen qho in quotes)
                    {
                        // Upper-casing the names puts users whose names differ only in case into
                        // one group.
                        qho.User = qho.User.ToUpper();
                    }

                    bsQuote.DataSource = quotes;
                }
                if (IsSupervisor && IsMaster == false)
                {

                    bsQuote.DataSource = GetTransactions.GetSuperVisorUserQuotes(_User.ToUpper());
                }

            }
            else
            {
                gridVQuote.OptionsView.ShowGroupPanel = false;
                // Both sides are upper-cased, so the user match ignores case.
                bsQuote.DataSource = db.QuoteHeaderOpens.Where(T => T.Accepted == false && T.TransactionClosed == false && T.DNPrinted == false && T.User.ToUpper() == _User.ToUpper());
            }
        }

        private void gridVQuote_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gridVQuote_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gridVQuote_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void rbtnQuoteNumber_Click(object sender, EventArgs e)
        {

            // The quote number is read from the row saved in SelectedRow, not from the button's
            // own cell.
            Object obj = gridVQuote.GetRowCellValue(SelectedRow, "QuoteNumber");
            string Title = Parameters.GetQuotationString();
            MelvinixCore.frmQuoteN ff = new MelvinixCore.frmQuoteN();
            ff.IsNewQuote = false;
            ff.IsFromCustomer = true;
            ff.QuoteNumber = obj.ToString();
            ff.Text = Title;
            ff.QT = MelvinixCore.frmQuoteN.QuoteType.Quotation;
            ff.Show();

        }

        private void bsQuote_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
