/*
 * Drives the bulk cancel of BOB's old purchase orders. Each test rebuilds the database with orders
 * and the stock counts they feed, loads the list for BOB, then presses btnCancelOld while Dialogs
 * answers the boxes. Results are read back as the cancelled order numbers and the on-order
 * quantities in the three stock tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxveTia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Cancel older orders..." on BOB's list of purchase orders not received.
    /// </summary>
    public class CancelOrdersTests : IDisposable
    {
        private readonly ctrlNotRecPO list;

        public CancelOrdersTests()
        {
            Db.Fresh();
            Db.Users();
            // A year back falls before the starting cutoff of six months ago that the first test's
            // message names; P4, ten days back, does not.
            DateTime old = DateTime.Today.AddYears(-1);
            // P1 is ANN's, so not listed for BOB; P3 is pay-on-PO; P4 is recent.
            Db.Exec("INSERT INTO OrderHeader(OrderNumber, OrderDate, User, PPO, Inclusive) VALUES " +
                "('P1', @p0, 'ann', 0, 10), ('P2', @p0, 'bob', 0, 20), ('P3', @p0, 'bob', 1, 30), ('P4', @p1, 'bob', 0, 40), ('P5', @p0, 'bob', 0, 50)",
                old, DateTime.Today.AddDays(-10));
            Db.Exec("INSERT INTO OrderLine(OrderNumber, PartNumber, Quantity, GRVQty, Warehouse, IsAlias, AliasItemcode) VALUES " +
                "('P2', 'A', 10, 4, 'MAIN ', 1, ' AL1'), ('P4', 'A', 5, NULL, 'MAIN', 1, 'AL1'), ('P5', 'B', 3, 0, 'MAIN', 0, NULL), ('P1', 'B', 2, 1, 'MAIN', 0, NULL)");
            Db.Exec("INSERT INTO Inventory(PartNumber, OnOrderQty) VALUES ('A', 11), ('B', 4), ('C', 7)");
            Db.Exec("INSERT INTO InventoryWarehouse(PartNumber, WareHouse, OnOrderQty) VALUES ('A', 'MAIN', 11), ('A', 'OTHER', 9), ('B', 'MAIN', 4)");
            Db.Exec("INSERT INTO InventoryAlias(Alias, OnOrderQty) VALUES ('AL1', 11)");
            melvinix.PubClass.CancelPurchaseOrder = true;
            list = Ui.Show(new ctrlNotRecPO());
            list.LoadPONotReceived("bob");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Answers go to the boxes in the order they open, then OK after that. Returns each box's
        /// caption and text, one per line.
        /// </summary>
        private string Cancel(params string[] answers)
        {
            using (Dialogs dialogs = new Dialogs(answers))
            {
                Ui.Find<SimpleButton>(list, "btnCancelOld").PerformClick();
                return string.Join("\n", dialogs.Seen);
            }
        }

        private static string Cancelled()
        {
            return Db.Scalar("SELECT IFNULL(group_concat(OrderNumber), '') FROM (SELECT OrderNumber FROM OrderHeader WHERE Cancelled = 1 ORDER BY OrderNumber)").ToString();
        }

        private static string OnOrder()
        {
            return Db.Scalar("SELECT group_concat(q) FROM (SELECT OnOrderQty AS q FROM Inventory UNION ALL SELECT OnOrderQty FROM InventoryWarehouse UNION ALL SELECT OnOrderQty FROM InventoryAlias)").ToString();
        }

        [Fact]
        public void CancelsTheListedOldOrdersAndRecomputesOnOrder()
        {
            string seen = Cancel("Yes", "OK");

            // P2 (20) and P5 (50) are BOB's only old orders that are not pay-on-PO, so the worth
            // is 70.
            Assert.Contains("Cancel 2 purchase order(s) dated before " + DateTime.Today.AddMonths(-6).ToString("d MMM yyyy") + ", worth " + 70m.ToString("N2"), seen);
            Assert.Contains("1 pay-on-PO order(s) are left out", seen);
            Assert.EndsWith("Purchase Order: Cancelled 2 purchase order(s).", seen);
            Assert.Equal("P2,P5", Cancelled());
            Assert.Equal("Old order, never received", Db.Scalar("SELECT CancelReason FROM OrderHeader WHERE OrderNumber = 'P2'"));
            // Inventory A, B, C; InventoryWarehouse A/MAIN, A/OTHER, B/MAIN; InventoryAlias AL1.
            Assert.Equal("5.0,1.0,7.0,5.0,0.0,1.0,5.0", OnOrder());
            // The figures above equal what open orders still owe: A is P4's 5 with its NULL
            // received quantity taken as 0, B is P1's 2 less 1, A/OTHER has no open line so falls
            // to 0, and C, on no cancelled order, keeps 7 and gets no LastActionDate.
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM Inventory WHERE LastActionDate IS NOT NULL"));
            Assert.Equal(new[] { "P3", "P4" }, Ui.Rows(list, "OrderNumber").OrderBy(o => o));
        }

        [Fact]
        public void RefusesWithoutReasonDateOrRightAndWhenAStatementFails()
        {
            // A reason of only a space counts as none.
            Ui.Find<TextEdit>(list, "txtCancelReason").Text = " ";
            Assert.Equal("Purchase Order: Please enter a reason for the cancellation!", Cancel());
            Ui.Find<TextEdit>(list, "txtCancelReason").Text = "Late";
            Ui.Find<DateEdit>(list, "dtCancelBefore").EditValue = null;
            Assert.StartsWith("Purchase Order: Choose the date", Cancel());
            Ui.Find<DateEdit>(list, "dtCancelBefore").DateTime = DateTime.Today;
            melvinix.PubClass.CancelPurchaseOrder = false;
            Assert.StartsWith("Access Rights: You do not have the right", Cancel());
            melvinix.PubClass.CancelPurchaseOrder = true;
            // With the cutoff moved to today, P4 qualifies too; answering No leaves every order as
            // it was.
            Assert.Contains("Cancel 3 purchase order(s)", Cancel("No"));
            // This makes the alias update fail mid-cancel. The checks below find no order flagged
            // and every figure at its start, so the earlier changes are undone with it.
            Db.Exec("CREATE TRIGGER AliasLocked BEFORE UPDATE ON InventoryAlias BEGIN SELECT RAISE(ABORT, 'alias locked'); END");
            Assert.Contains("Purchase Order: Nothing was cancelled: ", Cancel("Yes"));

            Assert.Equal("", Cancelled());
            Assert.Equal("11.0,4.0,7.0,11.0,9.0,4.0,11.0", OnOrder());
        }
    }
}
