/*
 * Opens a job card: OnLoad titles the form with sJobNumber, fetches the open job card with that
 * JobNumber and lists its fields, or shows an empty list if none matches.
 */
using System;
using System.Linq;
using IxveTia;
using MelvinixCore;

namespace MelvinixJC
{
    /// <summary>
    /// Shows an existing job card, read-only.
    /// </summary>
    public class frmJobCardN : frmDocument
    {
        public string sJobNumber { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = "Job Card " + sJobNumber;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                ShowRow(db.JobCardOpens.FirstOrDefault(T => T.JobNumber == sJobNumber));
            }
        }
    }
}
