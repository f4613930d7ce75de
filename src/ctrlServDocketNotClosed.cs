/*
 * Lists service dockets that are not closed and opens a docket or a job card from the row whose
 * button is clicked. The load handler does nothing, so the host must call
 * LoadServDocketNotComplete to fill the grid. Masters see every docket, supervisors see what
 * GetSuperVisorUserSD returns for their upper-cased name, and other users see only their own. For
 * masters and supervisors, rows are grouped by user name. Three grid events keep SelectedRow in
 * step, and both button handlers read their row from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace IxveTia
{
    public partial class ctrlServDocketNotClosed : XtraUserControl
    {

        public string _User;
        public MelvinixDataContext db = new MelvinixDataContext();

        /// <summary>
        /// Row handle that both button handlers read. It starts at 0, the first row, until a focus
        /// change or click updates it.
        /// </summary>
        private int SelectedRow;

        public bool IsSupervisor = false;
        public bool IsMaster = false;

        public ctrlServDocketNotClosed()
        {
            InitializeComponent();
        }

        private void ctrlServDocketNotClosed_Load(object sender, EventArgs e)
        {

        }

        public void LoadServDocketNotComplete(string User)
        {
            IsSupervisor = melvinix.PubClass.IsSupervisor;
            IsMaster = melvinix.PubClass.IsMaster;

            _User = User;

            // A user who is both supervisor and master takes only the master branch below, because
            // the supervisor branch also requires IsMaster to be false.
            if (IsSupervisor == true || IsMaster == true)
            {
                // GroupCount 1 groups by the first sort column, user name, and the groups are then
                // ordered by their docket-count summary, largest first.
                gvSD.GroupCount = 1;
                gvSD.SortInfo.AddRange(new GridColumnSortInfo[] {
                                           new GridColumnSortInfo(colUserName, DevExpress.Data.ColumnSortOrder.Ascending)});
                gvSD.GroupSummarySortInfo.Add(gvSD.GroupSummary[0], DevExpress.Data.ColumnSortOrder.Descending, gvSD.SortInfo[0].Column);

                if (IsMaster == true)
                {
                    List<GetTransactions.SDAndJC> transactions = new List<GetTransactions.SDAndJC>();

                    transactions = GetTransactions.GetServiceDocs();

                    // User names are upper-cased so that names differing only in case fall into
                    // one group. Every UserName must be non-null here.
                    foreach (GetTransactions.SDAndJC transaction in transactions)
                    {
                        transaction.UserName = transaction.UserName.ToUpper();
                    }

                    bsServDocket.DataSource = transactions;
                }

                if (IsSupervisor == true && IsMaster == false)
                {
                    bsServDocket.DataSource = GetTransactions.GetSuperVisorUserSD(_User.ToUpper());
                }

            }
            else
            {
                gvSD.OptionsView.ShowGroupPanel = false;

                List<GetTransactions.SDAndJC> transactions = new List<GetTransactions.SDAndJC>();

                transactions = GetTransactions.GetServiceDocs(_User);

                foreach (GetTransactions.SDAndJC transaction in transactions)
                {
                    transaction.UserName = transaction.UserName.ToUpper();
                }

                bsServDocket.DataSource = transactions;
            }
        }


        private void rbtnServDockNumber_Click(object sender, EventArgs e)
        {
            // The cells come from SelectedRow, not from the sender, so the handle must already
            // point at the clicked row.
            object OBJServDocket = gvSD.GetRowCellValue(this.SelectedRow, "ServiceDocketNumber");
            object OBJJobNum = gvSD.GetRowCellValue(this.SelectedRow, "JobNumber");

            MelvinixJC.frmServiceDocket frm = new MelvinixJC.frmServiceDocket();
            frm.fAction = 2;
            frm.iJobNumber = OBJJobNum.ToString();
            frm.iServiceDocketNumber = OBJServDocket.ToString();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.BringToFront();
            // ShowDialog blocks until the form closes, so it can be disposed right after.
            frm.ShowDialog();
            frm.Dispose();
        }


        private void gvSD_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.SelectedRow = e.FocusedRowHandle;
        }

        private void gvSD_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            this.SelectedRow = e.RowHandle;
        }

        private void gvSD_RowClick(object sender, RowClickEventArgs e)
        {
            this.SelectedRow = e.RowHandle;
        }

        private void rbtnJobNumber_Click(object sender, EventArgs e)
        {
            object OBJJobNum = gvSD.GetRowCellValue(this.SelectedRow, "JobNumber");

            MelvinixJC.frmJobCardN jobCard = new MelvinixJC.frmJobCardN();
            jobCard.sJobNumber = OBJJobNum.ToString();
            // The job card is shown modeless, so it is not disposed here.
            jobCard.Show();
        }

        private void bsServDocket_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
