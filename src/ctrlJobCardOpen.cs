/*
 * Lists open job cards in a grid and opens a job card form for a chosen row. Rows appear only
 * after a caller invokes LoadJobcardOpen, which reads the role flags and fills the binding source
 * behind the grid to match them. The grid's focus and click events keep SelectedRow current, and
 * the job number button reads JobNumber from that row.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using MelvinixJC;

namespace IxveTia
{
    public partial class ctrlJobCardOpen : DevExpress.XtraEditors.XtraUserControl
    {
        public string _User;
        /// <summary>
        /// Row handle of the last focused or clicked row; it starts at 0, so the button reads the
        /// first row before any click.
        /// </summary>
        private int SelectedRow = 0;

        public MelvinixDataContext db = new MelvinixDataContext();

        public ctrlJobCardOpen()
        {
            InitializeComponent();

        }

        public bool IsSupervisor = false;
        public bool IsMaster = false;

        private void ctrlJobCardOpen_Load(object sender, EventArgs e)
        {


        }

        public void LoadJobcardOpen(string User)
        {


            // The role flags are copied from melvinix.PubClass on each call, so a reload uses
            // their current values.
            IsSupervisor = melvinix.PubClass.IsSupervisor;
            IsMaster = melvinix.PubClass.IsMaster;
            _User = User;

            if(IsSupervisor || IsMaster)
            {
                // One group level on CreateUser, with groups ordered by row count, largest first:
                // groups of 5 and 2 cards show 5 first.
                gvJC.GroupCount = 1;
                gvJC.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colCreateUser, DevExpress.Data.ColumnSortOrder.Ascending) });
                gvJC.GroupSummarySortInfo.Add(gvJC.GroupSummary[0], DevExpress.Data.ColumnSortOrder.Descending, gvJC.SortInfo[0].Column);

                if (IsMaster)
                {

                    List<JobCardOpen> JC = new List<JobCardOpen>();
                    // Keeps cards that are not DISPATCHED or COMPLETE and whose job number has no
                    // row in ServiceDocketOpens.
                    JC = (from T in db.JobCardOpens
                          where ((T.Status != "DISPATCHED") && (T.Status != "COMPLETE") && (!(from SD in db.ServiceDocketOpens select SD.JobNumber).Contains(T.JobNumber)))
                          select T).ToList();
                    // Upper-casing puts creator names that differ only in case into one group.
                    foreach (var o in JC)
                    {
                        o.CreateUser = o.CreateUser.ToUpper();
                    }
                    bsJobCard.DataSource = JC;
                }
                if (IsSupervisor && !IsMaster)
                {
                    // A supervisor who is not a master gets rows from GetTransactions, passed the
                    // upper-cased user name.
                    bsJobCard.DataSource = GetTransactions.GetSuperVisorUserJC(_User.ToUpper());
                }
                               
            }
            else
            {
                gvJC.OptionsView.ShowGroupPanel = false;
                List<JobCardOpen> JC = new List<JobCardOpen>();
                // Same open-card filter, limited to cards the user created or is technician on,
                // matched case-insensitively by upper-casing both sides.
                JC = (from T in db.JobCardOpens
                      where ((T.Status != "DISPATCHED") && (T.Status != "COMPLETE") 
                      && ((T.CreateUser.ToUpper() == _User.ToUpper()) || (T.Technician.ToUpper() == _User.ToUpper()))
                      && !(from SD in db.ServiceDocketOpens select SD.JobNumber).Contains(T.JobNumber))
                      select T).ToList();
                foreach(var p in JC)
                {
                    p.CreateUser = p.CreateUser.ToUpper();
                }
                bsJobCard.DataSource = JC;
            }
        }

        private void rbtnJobNumber_Click(object sender, EventArgs e)
        {
            object JobNumber = gvJC.GetRowCellValue(SelectedRow, "JobNumber");

            MelvinixJC.frmJobCardN frm = new MelvinixJC.frmJobCardN();
            frm.sJobNumber = JobNumber.ToString();
            frm.Show();
        }

        private void gvJC_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvJC_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvJC_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bsJobCard_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
