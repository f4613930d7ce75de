/*
 * Starts the program through its entry point with a user name, as a login would, against a
 * database where SUP holds the cancel right. For a known user, the main window's four lists and
 * the cancel panel are read from a timer while the program runs. For an unknown user, only a
 * message is expected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxveTia;
using Xunit;

namespace Tests
{
    public class StartTests : IDisposable
    {
        public StartTests()
        {
            Db.Fresh();
            Db.Users();
            // SUP's row grants the cancel right, which the login should carry into the static
            // flags and the cancel panel.
            Db.Exec("UPDATE [User] SET CancelPurchaseOrder = 1 WHERE Username = 'sup'");
            Db.Exec("INSERT INTO JobCardOpen(JobNumber, Status, CreateUser) VALUES ('J1', 'OPEN', 'ann'), ('J2', 'OPEN', 'bob'), ('J3', 'OPEN', 'ann'), ('J4', 'OPEN', 'bob')");
            Db.Exec("INSERT INTO QuoteHeaderOpen(QuoteNumber, User) VALUES ('Q1', 'ann'), ('Q2', 'bob')");
            Db.Exec("INSERT INTO OrderHeader(OrderNumber, OrderDate, User) VALUES ('P1', @p0, 'ann'), ('P2', @p0, 'bob')", DateTime.Today);
            // J3 and J4 are on dockets, so of the job cards SUP sees only J1.
            Db.Exec("INSERT INTO ServiceDocketOpen(ServiceDocketNumber, JobNumber, UserName) VALUES ('S1', 'J3', 'ann'), ('S2', 'J4', 'bob')");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static void Start(string user)
        {
            // The entry point takes the arguments as one string array, wrapped here as the single
            // invoke argument.
            typeof(ctrlJobCardOpen).Assembly.EntryPoint.Invoke(null, new object[] { new[] { user } });
        }

        [Fact]
        public void AKnownUserGetsTheFourListsForHisRole()
        {
            string shown = null;
            // Start does not return while the main window is open, so the lists are read from this
            // timer. It polls until the window titled for SUP appears, then closes that window to
            // let Start return.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "melvinix - sup");
                    if (main == null)
                        return;
                    timer.Stop();
                    Control orders = Ui.All(main).OfType<ctrlNotRecPO>().Single();
                    shown = string.Join(",", Ui.Rows(Ui.All(main).OfType<ctrlJobCardOpen>().Single(), "JobNumber")
                        .Concat(Ui.Rows(Ui.All(main).OfType<ctrlNotAcceptedQuote>().Single(), "QuoteNumber"))
                        .Concat(Ui.Rows(orders, "OrderNumber"))
                        .Concat(Ui.Rows(Ui.All(main).OfType<ctrlServDocketNotClosed>().Single(), "ServiceDocketNumber")))
                        + (Ui.Find<PanelControl>(orders, "pnlCancelOld").Visible ? " with the cancel panel" : "");
                    main.Close();
                };
                timer.Start();
                Start("sup");
            }

            Assert.Equal("J1,Q1,P1,S1 with the cancel panel", shown);
            Assert.True(melvinix.PubClass.IsSupervisor && !melvinix.PubClass.IsMaster && melvinix.PubClass.CancelPurchaseOrder);
        }

        [Fact]
        public void AnUnknownUserGetsAMessageAndNoWindow()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                Start("nobody");
                Assert.StartsWith("Login: Unknown user \"nobody\"", Assert.Single(dialogs.Seen));
            }
            Assert.Empty(Application.OpenForms);
        }
    }
}
