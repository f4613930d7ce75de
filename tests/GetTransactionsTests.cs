/*
 * Calls the GetTransactions queries straight against a fresh database with the four users. Checks
 * what a supervisor sees of his users' invoices, back orders, purchase orders, quotes and tasks,
 * how customers' outstanding amounts are split by age, and how task sender and receiver names are
 * changed. As the expected values show, names match ignoring case and come back upper-cased.
 */
using System;
using System.Linq;
using IxveTia;
using Xunit;

namespace Tests
{
    public class GetTransactionsTests
    {
        public GetTransactionsTests()
        {
            Db.Fresh();
            Db.Users();
        }

        [Fact]
        public void SupervisorGetsTheOpenInvoicesBackOrdersAndTasksOfHisUsers()
        {
            // Only I1 is ANN's and neither cancelled nor closed; I2 belongs to BOB, whom SUP does
            // not supervise.
            Db.Exec("INSERT INTO InvoiceHeaderOpen(InvoiceNumber, InvoiceDate, Salesman, Cancelled, TransactionClosed) VALUES " +
                "('I1', @p0, 'ann', 0, 0), ('I2', @p0, 'bob', 0, 0), ('I3', @p0, 'ann', 1, 0), ('I4', @p0, 'ann', 0, 1)", DateTime.Today);
            Db.Exec("INSERT INTO InventoryBackOrderOpen(BackOrderNumber, OrderUser, Completed) VALUES ('B1', 'ann', 0), ('B2', 'bob', 0), ('B3', 'ann', 1)");
            Db.Exec("INSERT INTO ToDoTable(SenderName, RecName, Closed, CompleteFlag) VALUES " +
                "('ann', 'bob', 0, 0), ('bob', 'bob', 0, 0), ('boss', 'Ann', 0, 0), ('ann', 'bob', 1, 0), ('bob', 'ann', 0, 1)");

            Assert.Equal(new[] { "I1" }, GetTransactions.GetSuperVisorUserInvoices("SUP").Select(I => I.InvoiceNumber));
            Assert.Equal(new[] { "B1" }, GetTransactions.GetSuperVisorUserBO("SUP").Select(B => B.BackOrderNumber));
            // A task counts when ANN sends or receives it, 'Ann' included, and it is neither
            // closed nor complete.
            Assert.Equal(new[] { "ANN>BOB", "BOSS>ANN" }, GetTransactions.GetSuperVisorUserTasks("SUP").Select(T => T.SenderName + ">" + T.RecName));
            // IdKeys 1 to 3 are the first three rows inserted, the only ones neither closed nor
            // complete.
            Assert.Equal(new[] { 1, 2, 3 }, GetTransactions.GetTaskMainALL().Select(T => T.IdKey));
            Assert.Empty(GetTransactions.GetSuperVisorUserInvoices("BOB"));
        }

        [Fact]
        public void SupervisorDoesNotMatchAUsernameInsideALongerName()
        {
            // 'JoAnne' and 'ANNETTE' both contain ANN, so a substring match on SUP's user would
            // wrongly list them.
            Db.Exec("INSERT INTO OrderHeader(OrderNumber, OrderDate, User) VALUES ('P1', @p0, 'JoAnne'), ('P2', @p0, 'bob')", DateTime.Today);
            Db.Exec("INSERT INTO QuoteHeaderOpen(QuoteNumber, User) VALUES ('Q1', 'ANNETTE'), ('Q2', 'bob')");

            Assert.Empty(GetTransactions.GetSuperVisorUserPO("sup"));
            Assert.Empty(GetTransactions.GetSuperVisorUserQuotes("SUP"));
        }

        [Fact]
        public void OutstandingPaymentsAreSummedByAgeWithTheLastInvoicesFlagAndSalesperson()
        {
            Db.Exec("INSERT INTO Customer(CustomerNumber, CustomerName) VALUES ('C1', 'Acme'), ('C2', 'Bolt')");
            DateTime today = DateTime.Today;
            // C1's invoices are 0, 45, 75, 100 and 200 days old. Invoice 6 is cancelled, so its
            // 1000 is left out and the total is 100+50+25+10+5 = 190.
            Db.Exec("INSERT INTO InvoiceHeaderOpen(ID, CustomerNumber, InvoiceDate, Outstanding, Cancelled, IsWholesale, Salesman) VALUES " +
                "(1, 'C1', @p0, 100, 0, 0, 'bob'), (2, 'C1', @p1, 50, 0, 0, 'bob'), (3, 'C1', @p2, 25, 0, 0, 'bob'), " +
                "(4, 'C1', @p3, 10, 0, 0, 'bob'), (5, 'C1', @p4, 5, 0, 0, 'bob'), (6, 'C1', @p1, 1000, 1, 0, 'bob'), " +
                "(7, 'C1', @p0, 0, 0, 1, 'ann'), (8, 'C2', @p2, 7, 0, 0, 'Bob')",
                today, today.AddDays(-45), today.AddDays(-75), today.AddDays(-100), today.AddDays(-200));

            var rows = GetTransactions.GetOutstandingCustPayments().OrderBy(C => C.CustNumber).ToList();

            Assert.Equal(2, rows.Count);
            var acme = rows[0];
            Assert.Equal("Acme", acme.CustName);
            Assert.Equal(new double[] { 100, 50, 25, 10, 5, 190 }, new[] { acme.Current, acme.Days30, acme.Days60, acme.Days90, acme.Days120, acme.TotalOutstanding });
            // Invoice 7, the latest of C1 (same date as 1, higher ID), owes nothing but names the flag and the salesperson.
            Assert.True(acme.IsWholesale);
            Assert.Equal("ANN", acme.SalesPerson);
            Assert.Equal(7, rows[1].Days60);
            Assert.False(rows[1].IsWholesale);
            Assert.Equal("BOB", rows[1].SalesPerson);
        }

        [Fact]
        public void AgeingBucketsChangeAtThirtyAndAHundredAndTwentyDays()
        {
            DateTime today = DateTime.Today;
            // The ages 29, 30, 119 and 120 days straddle the edges: 29 is current, 30 starts
            // Days30, 119 still falls in Days90 and leaves Days60 at 0, and 120 starts Days120. No
            // Customer row exists for C1, yet one row still comes back.
            Db.Exec("INSERT INTO InvoiceHeaderOpen(CustomerNumber, InvoiceDate, Outstanding, Salesman) VALUES " +
                "('C1', @p0, 1, 'a'), ('C1', @p1, 2, 'a'), ('C1', @p2, 4, 'a'), ('C1', @p3, 8, 'a')",
                today.AddDays(-29), today.AddDays(-30), today.AddDays(-119), today.AddDays(-120));

            var row = GetTransactions.GetOutstandingCustPayments().Single();

            Assert.Equal(new double[] { 1, 2, 0, 4, 8 }, new[] { row.Current, row.Days30, row.Days60, row.Days90, row.Days120 });
        }

        [Fact]
        public void ChangeSenderNameRenamesTheLinkedTasksAndChangeRecNameOneTask()
        {
            // Tasks 1 and 2 share LinkIdKey 7; task 3 is linked to 8 and keeps its names.
            Db.Exec("INSERT INTO ToDoTable(IdKey, LinkIdKey, SenderName, RecName) VALUES (1, 7, 'ann', 'bob'), (2, 7, 'ann', 'bob'), (3, 8, 'ann', 'bob')");

            GetTransactions.ChangeSenderName(null, 7);
            GetTransactions.ChangeRecName("boss", 2);

            // SQLite's || yields NULL when either side is NULL, so '|bob' shows the null sender
            // was stored as empty text.
            Assert.Equal("|bob,|boss,ann|bob", string.Join(",", Enumerable.Range(1, 3).Select(i => Db.Scalar("SELECT SenderName || '|' || RecName FROM ToDoTable WHERE IdKey = @p0", i))));
            // A null sender would make the supervisor's task lookup throw on the renamed tasks.
            Assert.Equal(new[] { 3 }, GetTransactions.GetSuperVisorUserTasks("SUP").Select(T => T.IdKey));
        }
    }
}
