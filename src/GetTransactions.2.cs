using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;
using static MelvinixDataLib.Users;



namespace IxveTia
{
    /// <summary>
    /// Each supervisor lookup follows the same pattern. Status flags are filtered in SQL, the rows
    /// are loaded, and then they are matched in memory against the supervisor's staff usernames.
    /// </summary>
    public static class GetTransactions
    {
        #region Sales Orders
        public static List<InvoiceHeaderOpen> GetSuperVisorUserInvoices(string SuperVisor)
        {
            List<InvoiceHeaderOpen> RetList = new List<InvoiceHeaderOpen>();
            List<UserList> UL = new List<UserList>();
            UL = Users.GetUserListBySuperVisor(SuperVisor);

            var users = UL.ToArray();

            using (var DB = new MelvinixDataContext())
            {
                var ULS = new string[users.Length];
                for (int i = 0; i < users.Length; i++)
                {
                    // Usernames are upper-cased once here. The comparison below upper-cases both
                    // sides, so the case stored in the database does not matter.
                    ULS[i] = users[i].Username.ToUpper();
                } 

                // The status filter runs in the database. Only the username match afterwards runs
                // in memory over every open invoice.
                RetList = DB.InvoiceHeaderOpens.Where(IH => IH.Cancelled == false && IH.TransactionClosed == false).ToList();
                // The user match ignores case and tests for a substring, so a username contained
                // in a longer name also matches. If the supervisor has no staff, the result is
                // empty.
                RetList = RetList.Where(Items => ULS.Any(w => Items.Salesman.ToUpper().Contains(w.ToUpper()))).ToList();
            }

            return RetList;
        }
        #endregion
        #region Quotes
        public static List<QuoteHeaderOpen> GetSuperVisorUserQuotes(string SuperVisor)
        {
            List<QuoteHeaderOpen> RetList = new List<QuoteHeaderOpen>();
            List<UserList> UL = new List<UserList>();

            UL = Users.GetUserListBySuperVisor(SuperVisor);

            var users = UL.ToArray();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                var ULS = new string[users.Length];
                for (int i = 0; i < users.Length; i++)
                {
                    ULS[i] = users[i].Username.ToUpper();
                } 

                RetList = DB.QuoteHeaderOpens.Where(T => T.Accepted == false && T.TransactionClosed == false && T.DNPrinted == false).ToList();

                RetList = RetList.Where(Items => ULS.Any(w => Items.User.ToUpper().Contains(w.ToUpper()))).ToList();
            }

            return RetList;
        }
        #endregion
        #region Back Ordres
        public static List<InventoryBackOrderOpen> GetSuperVisorUserBO(string SuperVisor)
        {
            List<InventoryBackOrderOpen> RetList = new List<InventoryBackOrderOpen>();
            List<UserList> UL = new List<UserList>();

            UL = Users.GetUserListBySuperVisor(SuperVisor);

            var users = UL.ToArray();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                var ULS = new string[users.Length];
                for (int i = 0; i < users.Length; i++)
                {
                    ULS[i] = users[i].Username.ToUpper();
                } 

                RetList = DB.InventoryBackOrderOpens.Where(T => T.Completed == false && T.Closed == false && T.Cancelled == false).ToList();

                RetList = RetList.Where(Items => ULS.Any(w => Items.OrderUser.ToUpper().Contains(w.ToUpper()))).ToList();
            }

            return RetList;
        }
        #endregion
        #region Puchase Orders
        public static List<OrderHeaderOpen> GetSuperVisorUserPO(string SuperVisor)
        {
            List<OrderHeaderOpen> RetList = new List<OrderHeaderOpen>();
            List<UserList> UL = new List<UserList>();

            UL = Users.GetUserListBySuperVisor(SuperVisor);

            var users = UL.ToArray();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                var ULS = new string[users.Length];
                for (int i = 0; i < users.Length; i++)
                {
                    ULS[i] = users[i].Username.ToUpper();
                } 

                RetList = DB.OrderHeaderOpens.Where(T => T.Cancelled == false && T.Closed == false && T.GRV == false).ToList();

                RetList = RetList.Where(Items => ULS.Any(w => Items.User.ToUpper().Contains(w.ToUpper()))).ToList();
            }

            return RetList;
        }
        #endregion
        #region Job Cards
        public static List<JobCardOpen> GetSuperVisorUserJC(string SuperVisor)
        {
            List<JobCardOpen> RetList = new List<JobCardOpen>();
            List<UserList> UL = new List<UserList>();

            UL = Users.GetUserListBySuperVisor(SuperVisor);

            var users = UL.ToArray();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                var ULS = new string[users.Length];
                for (int i = 0; i < users.Length; i++)
                {
                    ULS[i] = users[i].Username.ToUpper();
                } 

                // This leaves out job cards whose number appears on any service docket, open or
                // closed, because those are listed through GetSuperVisorUserSD instead. The
                // subquery is translated into SQL, so it runs in one round trip.
                RetList = DB.JobCardOpens.Where(T => T.Status != "DISPATCHED" && T.Status != "COMPLETE" && !(from S in DB.ServiceDocketOpens select S.JobNumber).Contains(T.JobNumber)).ToList();
                RetList = RetList.Where(Items => ULS.Any(w => Items.CreateUser.ToUpper().Contains(w.ToUpper()))).ToList();

            }

            return RetList;
        }
        #endregion
        #region SD's AND JC's
        public static List<SDAndJC> GetSuperVisorUserSD(string SuperVisor)
        {
            List<SDAndJC> SDJC = new List<SDAndJC>();

            List<UserList> UL = new List<UserList>();

            UL = Users.GetUserListBySuperVisor(SuperVisor);

            var users = UL.ToArray();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                var ULS = new string[users.Length];
                for (int i = 0; i < users.Length; i++)
                {
                    ULS[i] = users[i].Username.ToUpper();
                } 

                // GetServiceDocs opens its own data context, so the context created above is not
                // used for this query.
                SDJC = GetServiceDocs();
                // A docket is kept if either the docket's user or the creator of its linked job
                // card belongs to the supervisor's staff.
                SDJC = SDJC.Where(Items => ULS.Any(w => Items.UserName.ToUpper().Contains(w.ToUpper()) || Items.JobCardUserName.ToUpper().Contains(w.ToUpper()))).ToList();
            }

            return SDJC;
        }
        #endregion
        #region Customer Outstanding Payments
        /// <summary>
        /// Holds one row of the ageing summary. The amounts are doubles converted from the report's
        /// values.
        /// </summary>
        public class CustomerOutstandingInfo
        {
            public bool IsWholesale { get; set; }
            public string SalesPerson { get; set; }
            public string CustNumber { get; set; }
            public string CustName { get; set; }
            public double TotalOutstanding { get; set; }
            public double Current { get; set; }
            public double Days30 { get; set; }
            public double Days60 { get; set; }
            public double Days90 { get; set; }
            public double Days120 { get; set; }
        }

        public static List<CustomerOutstandingInfo> GetOutstandingCustPayments()
        {

            List<CustomerOutstandingInfo> RetList = new List<CustomerOutstandingInfo>();

                    List<rptCustomerAgeing> TempList = new List<rptCustomerAgeing>();
                    TempList = Customers.GetCustAgeingAll();


                    foreach (rptCustomerAgeing o in TempList)
                    {
                        CustomerOutstandingInfo Info = new CustomerOutstandingInfo();
                        Info.CustNumber = o.CustomerNumber;
                        Info.CustName = o.Customer;
                        Info.Current = (double)o.Current;
                        Info.Days30 = (double)o._30Days;
                        Info.Days60 = (double)o._60Days;
                        Info.Days90 = (double)o._90Days;
                        Info.Days120 = (double)o._120Days;
                        // The total is the sum of the five age buckets. For example, Current 100,
                        // 30 days 50, 60 days 0, 90 days 0 and 120 days 25 give 175.
                        Info.TotalOutstanding = (double)o.Current + (double)o._30Days + (double)o._60Days + (double)o._90Days + (double)o._120Days;
                        // This makes two extra lookups per customer, so the time taken grows with
                        // the number of customers in the ageing report.
                        Info.IsWholesale = Customers.GetLastInvoiceWholesale(Info.CustNumber);
                        // The salesperson is upper-cased so it matches the upper-cased usernames
                        // used elsewhere.
                        Info.SalesPerson = Customers.GetLastInvoiceSalesPerson(Info.CustNumber).ToUpper();
                        RetList.Add(Info);
                     }

            return RetList;
        }

        #endregion

        public static List<SDAndJC> GetServiceDocs()
        {
            List<SDAndJC> AllSD = new List<SDAndJC>();


            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                // The inner join drops any open docket whose job number has no job card row.
                AllSD = (from S in DB.ServiceDocketOpens
                         join J in DB.JobCardOpens on S.JobNumber equals J.JobNumber
                         where S.Closed == false
                         select new SDAndJC
                         {
                             ServiceDocketNumber = S.ServiceDocketNumber,
                             SupplierName = S.SupplierName,
                             CustomerName = S.CustomerName,
                             UserName = S.UserName,
                             JobNumber = S.JobNumber,
                             PurchaseDate = S.PurchaseDate,
                             CourierDate = (DateTime)S.CourierDate,
                             ReturnedDate = S.ReturnedDate,
                             Closed = S.Closed,
                             JobCardUserName = J.CreateUser

                         }).ToList();
            }

            return AllSD;
        }

        /// <summary>
        /// Combines an open service docket with the creator of its job card, so a docket can be
        /// matched on either user.
        /// </summary>
        public class SDAndJC
        {
            public string ServiceDocketNumber { get; set; }
            public string SupplierName { get; set; }
            public string CustomerName { get; set; }
            public string UserName { get; set; }
            public string JobNumber { get; set; }
            public string PurchaseDate { get; set; }
            public DateTime CourierDate { get; set; }
            public string ReturnedDate { get; set; }
            public bool Closed { get; set; }
            public string JobCardUserName { get; set; }

        }

        public static List<SDAndJC> GetServiceDocs(string Username)
        {
            List<SDAndJC> AllSD = new List<SDAndJC>();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                AllSD = (from S in DB.ServiceDocketOpens
                         join J in DB.JobCardOpens on S.JobNumber equals J.JobNumber
                         where S.Closed == false
                         where J.CreateUser == Username || S.UserName == Username
                         select new SDAndJC
                         {
                             ServiceDocketNumber = S.ServiceDocketNumber,
                             SupplierName = S.SupplierName,
                             CustomerName = S.CustomerName,
                             UserName = S.UserName,
                             JobNumber = S.JobNumber,
                             PurchaseDate = S.PurchaseDate,
                             CourierDate = (DateTime)S.CourierDate,
                             ReturnedDate = S.ReturnedDate,
                             Closed = S.Closed,
                             JobCardUserName = J.CreateUser

                         }).ToList();
            }

            return AllSD;
        }


        /// <summary>
        /// Returns every task that is neither closed nor complete, for all users.
        /// </summary>
        public static List<ToDoTable> GetTaskMainALL()
        {
            List<ToDoTable> RetList = new List<ToDoTable>();

            using (var DB = new MelvinixDataContext())
            {
                // The query is materialised before the context is disposed, so callers get plain
                // objects and no live query.
                RetList = DB.ToDoTables.Where(x => x.Closed == false && x.CompleteFlag == false).Select(T => T).ToList();
            }

            return RetList;
        }

        #region Tasks
        public static List<ToDoTable> GetSuperVisorUserTasks(string SuperVisor)
        {
            List<ToDoTable> RetList = new List<ToDoTable>();

            List<UserList> UL = new List<UserList>();

            UL = Users.GetUserListBySuperVisor(SuperVisor);

            var users = UL.ToArray();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                var ULS = new string[users.Length];
                for (int i = 0; i < users.Length; i++)
                {
                    ULS[i] = users[i].Username.ToUpper();
                } 


                RetList = GetTaskMainALL();

                // A task is kept if its recipient or its sender belongs to the supervisor's staff.
                RetList = RetList.Where(Items => ULS.Any(w => (Items.RecName).ToUpper().Contains(w.ToUpper()) || (Items.SenderName).ToUpper().Contains(w.ToUpper()))).ToList();

                // The names are upper-cased only on the returned objects for display. Nothing
                // calls SubmitChanges, so the stored values stay unchanged.
                foreach(ToDoTable update in RetList)
                {
                    update.SenderName = update.SenderName.ToUpper();
                    update.RecName = update.RecName.ToUpper();
                }

            }

            return RetList;
        }


        public static void ChangeSenderName(string NewSender, int LinkIdKey)
        {
            try
            {
                using (MelvinixDataContext DB = new MelvinixDataContext())
                {
                    // The placeholders are sent as SQL parameters. A null sender is stored as an
                    // empty string. The row is selected by LinkIdKey, so every task that shares
                    // that link key is updated.
                    DB.ExecuteCommand("UPDATE ToDoTable SET SenderName = {0}  WHERE LinkIdKey = {1}", NewSender ?? "", LinkIdKey);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void ChangeRecName(string NewRec, int IdKey)
        {
            try
            {
                using (MelvinixDataContext DB = new MelvinixDataContext())
                {
                    // This changes a single task, selected by IdKey. A null recipient is stored as
                    // an empty string.
                    DB.ExecuteCommand("UPDATE ToDoTable SET RecName = {0}  WHERE IdKey = {1}", NewRec ?? "", IdKey);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }




        #endregion

    }
}
