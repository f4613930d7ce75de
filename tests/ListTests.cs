/*
 * Checks the four lists the program shows, for each role, against one shared set of job cards,
 * service dockets, quotes and purchase orders. Load sets the static master and supervisor flags
 * from the user name, shows a new list in its own window and loads it for that user; the tests
 * then read one grid column. The last test clicks number cells and checks the document each opens.
 * Every window stays open until Dispose closes them all.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxveTia;
using MelvinixCore;
using MelvinixJC;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The four lists, for a master (BOSS), a supervisor (SUP, who supervises ANN) and a user (BOB).
    /// </summary>
    public class ListTests : IDisposable
    {
        public ListTests()
        {
            Db.Fresh();
            Db.Users();
            // J3 and J4 are not open; J5 was made by 'Ann' but has BOB as technician.
            Db.Exec("INSERT INTO JobCardOpen(JobNumber, Status, CreateUser, Technician, CustomerName) VALUES " +
                "('J1', 'OPEN', 'ann', 'ann', 'Acme'), ('J2', 'OPEN', 'bob', 'bob', 'Bolt'), ('J3', 'DISPATCHED', 'ann', 'ann', 'Acme'), " +
                "('J4', 'COMPLETE', 'bob', 'bob', 'Bolt'), ('J5', 'OPEN', 'Ann', 'bob', 'Cory'), ('J6', 'OPEN', 'ann', 'ann', 'Acme'), " +
                "('J7', 'OPEN', 'ann', 'ann', 'Acme'), ('J8', 'OPEN', 'bob', 'bob', 'Bolt')");
            // J6 is on a closed docket; S3's job number has no job card.
            Db.Exec("INSERT INTO ServiceDocketOpen(ServiceDocketNumber, JobNumber, UserName, SupplierName, Closed) VALUES " +
                "('S1', 'J7', 'bob', 'Parts Inc', 0), ('S2', 'J8', 'bob', 'Tools Ltd', 0), ('S3', 'J99', 'ann', 'Parts Inc', 0), ('S9', 'J6', 'ann', 'Parts Inc', 1)");
            // Q3 is accepted, Q4 has DNPrinted set and Q5 is closed; Q6 is stored for 'Bob'.
            Db.Exec("INSERT INTO QuoteHeaderOpen(QuoteNumber, User, CustomerName, Inclusive, Accepted, TransactionClosed, DNPrinted) VALUES " +
                "('Q1', 'ann', 'Acme', 100, 0, 0, 0), ('Q2', 'bob', 'Bolt', 50, 0, 0, 0), ('Q3', 'ann', 'Acme', 10, 1, 0, 0), " +
                "('Q4', 'bob', 'Bolt', 10, 0, 0, 1), ('Q5', 'ann', 'Acme', 10, 0, 1, 0), ('Q6', 'Bob', 'Cory', 70, 0, 0, 0)");
            // P3 is cancelled, P4 has GRV set and P5 is closed, leaving P1 and P2 as not received.
            Db.Exec("INSERT INTO OrderHeader(OrderNumber, OrderDate, User, SupplierName, Inclusive, Cancelled, Closed, GRV) VALUES " +
                "('P1', @p0, 'ann', 'Parts Inc', 10, 0, 0, 0), ('P2', @p0, 'bob', 'Tools Ltd', 20, 0, 0, 0), ('P3', @p0, 'bob', 'Tools Ltd', 30, 1, 0, 0), " +
                "('P4', @p0, 'ann', 'Parts Inc', 40, 0, 0, 1), ('P5', @p0, 'bob', 'Tools Ltd', 50, 0, 1, 0)", DateTime.Today);
            // The quote form's caption, checked as "Quotation" in the last test, comes from this
            // row.
            Db.Exec("INSERT INTO Parameters(QuotationString) VALUES ('Quotation')");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static T Load<T>(string user, Action<T, string> load) where T : Control, new()
        {
            // Exact lower-case compares: any other name, ANN's or BOB's, loads as a plain user.
            melvinix.PubClass.IsMaster = user == "boss";
            melvinix.PubClass.IsSupervisor = user == "sup";
            T list = Ui.Show(new T());
            load(list, user);
            return list;
        }

        /// <summary>
        /// Sorts the values so membership checks don't depend on the grid's row order.
        /// </summary>
        private static string[] Sorted(Control list, string field)
        {
            return Ui.Rows(list, field).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void OpenJobCardsLeaveOutCardsOnAnyDocket()
        {
            var master = Load<ctrlJobCardOpen>("boss", (l, u) => l.LoadJobcardOpen(u));
            // Creators come back upper-cased and grouped, ANN's J1 and J5 before BOB's J2. J7 and
            // J8 are on open dockets and J6 on a closed one, so all three are left out.
            Assert.Equal(new[] { "ANN", "ANN", "BOB" }, Ui.Rows(master, "CreateUser"));
            Assert.Equal(new[] { "J1", "J2", "J5" }, Sorted(master, "JobNumber"));
            Assert.Equal(new[] { "J1", "J5" }, Sorted(Load<ctrlJobCardOpen>("sup", (l, u) => l.LoadJobcardOpen(u)), "JobNumber"));
            // BOB made J2 and works on J5.
            Assert.Equal(new[] { "J2", "J5" }, Sorted(Load<ctrlJobCardOpen>("bob", (l, u) => l.LoadJobcardOpen(u)), "JobNumber"));
        }

        [Fact]
        public void QuotesNotAcceptedAreGroupedByUserLargestTotalFirst()
        {
            var master = Load<ctrlNotAcceptedQuote>("boss", (l, u) => l.LoadNotAcceptedQuotes(u));
            // BOB's two quotes total 120 (50+70) against ANN's 100, so BOB's rows come first.
            Assert.Equal(new[] { "BOB", "BOB", "ANN" }, Ui.Rows(master, "User"));
            Assert.Equal(new[] { "Q1" }, Sorted(Load<ctrlNotAcceptedQuote>("sup", (l, u) => l.LoadNotAcceptedQuotes(u)), "QuoteNumber"));
            Assert.Equal(new[] { "Q2", "Q6" }, Sorted(Load<ctrlNotAcceptedQuote>("bob", (l, u) => l.LoadNotAcceptedQuotes(u)), "QuoteNumber"));
        }

        [Fact]
        public void PurchaseOrdersNotReceivedLeaveOutCancelledClosedAndReceivedOrders()
        {
            var master = Load<ctrlNotRecPO>("boss", (l, u) => l.LoadPONotReceived(u));
            Assert.Equal(new[] { "P1", "P2" }, Sorted(master, "OrderNumber"));
            Assert.Equal(new[] { "P1" }, Sorted(Load<ctrlNotRecPO>("sup", (l, u) => l.LoadPONotReceived(u)), "OrderNumber"));
            Assert.Equal(new[] { "P2" }, Sorted(Load<ctrlNotRecPO>("bob", (l, u) => l.LoadPONotReceived(u)), "OrderNumber"));
        }

        [Fact]
        public void ServiceDocketsNotClosedNeedAJobCard()
        {
            var master = Load<ctrlServDocketNotClosed>("boss", (l, u) => l.LoadServDocketNotComplete(u));
            // S3 has no job card and S9 is closed.
            Assert.Equal(new[] { "S1", "S2" }, Sorted(master, "ServiceDocketNumber"));
            // SUP sees S1 through its job card's creator, ANN.
            Assert.Equal(new[] { "S1" }, Sorted(Load<ctrlServDocketNotClosed>("sup", (l, u) => l.LoadServDocketNotComplete(u)), "ServiceDocketNumber"));
            // BOB sees both dockets recorded under his user name.
            Assert.Equal(new[] { "S1", "S2" }, Sorted(Load<ctrlServDocketNotClosed>("bob", (l, u) => l.LoadServDocketNotComplete(u)), "ServiceDocketNumber"));
            // ANN's own S3 has no job card.
            Assert.Equal(new[] { "S1" }, Sorted(Load<ctrlServDocketNotClosed>("ann", (l, u) => l.LoadServDocketNotComplete(u)), "ServiceDocketNumber"));
        }

        [Fact]
        public void NumberButtonsOpenTheDocumentOfTheirRow()
        {
            // Clicking a number in the OrderNumber column opens that order's form, titled with its
            // number.
            Ui.Click(Load<ctrlNotRecPO>("boss", (l, u) => l.LoadPONotReceived(u)), "OrderNumber", "P2");
            var order = Application.OpenForms.OfType<frmPurchaseOrders>().Single();
            Assert.Equal("Purchase Order P2", order.Text);
            Assert.Equal("Tools Ltd", Ui.Fields(order)["SupplierName"]);

            Ui.Click(Load<ctrlNotAcceptedQuote>("boss", (l, u) => l.LoadNotAcceptedQuotes(u)), "QuoteNumber", "Q1");
            var quote = Application.OpenForms.OfType<frmQuoteN>().Single();
            Assert.Equal("Quotation", quote.Text);
            Assert.Equal("Q1", Ui.Fields(quote)["QuoteNumber"]);

            Ui.Click(Load<ctrlJobCardOpen>("boss", (l, u) => l.LoadJobcardOpen(u)), "Job Number", "J2");
            // Filtered by caption because each click opens another job card form and earlier
            // windows stay open.
            Assert.Equal("Bolt", Ui.Fields(Application.OpenForms.OfType<frmJobCardN>().Single(f => f.Text == "Job Card J2"))["CustomerName"]);

            var dockets = Load<ctrlServDocketNotClosed>("boss", (l, u) => l.LoadServDocketNotComplete(u));
            Ui.Click(dockets, "JobNumber", "J8");
            Assert.Equal("J8", Ui.Fields(Application.OpenForms.OfType<frmJobCardN>().Single(f => f.Text == "Job Card J8"))["JobNumber"]);
            // The docket click opens a modal form that is not a message box. Dialogs records its
            // caption and fields, then closes it so the click returns.
            using (Dialogs dialogs = new Dialogs())
            {
                Ui.Click(dockets, "Service Docket #", "S1");
                Assert.StartsWith("Service Docket S1 (Job J7): ", Assert.Single(dialogs.Seen));
                Assert.Contains("SupplierName=Parts Inc", dialogs.Seen[0]);
            }
        }
    }
}
