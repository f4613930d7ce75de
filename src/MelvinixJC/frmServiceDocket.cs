/*
 * Opens a service docket. OnLoad titles the form with both the docket and job numbers but looks
 * the row up by iServiceDocketNumber alone, listing its fields or nothing if no open docket
 * matches.
 */
using System;
using System.Linq;
using IxveTia;
using MelvinixCore;

namespace MelvinixJC
{
    /// <summary>
    /// Shows an existing service docket, read-only; the lists open it with fAction 2.
    /// </summary>
    public class frmServiceDocket : frmDocument
    {
        public int fAction { get; set; }
        public string iJobNumber { get; set; }
        public string iServiceDocketNumber { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = "Service Docket " + iServiceDocketNumber + " (Job " + iJobNumber + ")";
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                ShowRow(db.ServiceDocketOpens.FirstOrDefault(T => T.ServiceDocketNumber == iServiceDocketNumber));
            }
        }
    }
}
