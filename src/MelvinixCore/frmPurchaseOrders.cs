/*
 * Opens a purchase order by looking up the open order header whose OrderNumber equals PONumber and
 * listing its fields through the base ShowRow. PONumber must be set before the form loads, because
 * OnLoad reads it once for both the title and the query.
 */
using System;
using System.Linq;
using IxveTia;

namespace MelvinixCore
{
    /// <summary>
    /// Shows an existing purchase order, read-only.
    /// </summary>
    public class frmPurchaseOrders : frmDocument
    {
        public string PONumber { get; set; }
        public string BONumber { get; set; }
        public string JobNumber { get; set; }
        public string SupplierNumber { get; set; }
        public bool IsFromSupplier { get; set; }
        public bool IsFromExternal { get; set; }
        public bool IsNewPO { get; set; }
        public bool IsSaved { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = "Purchase Order " + PONumber;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // FirstOrDefault gives null when no header matches, and ShowRow then leaves the
                // list empty.
                ShowRow(db.OrderHeaderOpens.FirstOrDefault(T => T.OrderNumber == PONumber));
            }
        }
    }
}
