/*
 * Collects open business records for the users a supervisor oversees. Each record set is loaded
 * from MelvinixDataContext, materialised, then trimmed to rows whose user field equals one of the
 * supervised usernames, ignoring case. Every reader opens and disposes its own data context, so
 * returned entities are detached and no state is shared between calls. Service dockets are first
 * joined to job cards by job number so that either creator can match, and open tasks are matched on
 * sender or recipient. A separate routine turns the customer ageing report into per-customer
 * totals, and two commands rename a task's sender or recipient directly in the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvinixDataLib;
using MelvinixDataLib.Sales;
using static MelvinixDataLib.Users;



namespace IxveTia
{
    /// <summary>
    /// Holds only static methods and no fields, so the methods can be called in any order.
    /// </summary>
    public static class GetTransactions
    {
        public static List<InvoiceHeaderOpen> GetSuperVisorUserInvoices(string SuperVisor)
        {
            List<InvoiceHeaderOpen> Iol = new List<InvoiceHeaderOpen>();

            // The supervised users are fetched before the context opens. If the supervisor
            // oversees nobody, ULS stays empty, Any is false for every row and an empty list is
            // returned.
            UserList[] ULArray = MelvinixDataLib.Users.GetUserListBySuperVisor(SuperVisor).ToArray();
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                

                string[] ULS = new string[ULArray.Length];


                for (int i = 0; i < ULArray.Length; i++)
	            {
                    // Usernames are stored uppercased so the comparison below ignores case.
                    // Username must be non-null for every listed user.
                    ULS[i] = ULArray[i].Username.ToUpper();
	            }

                // Only the status filter runs in the database. ToList loads every open invoice,
                // and the username match then runs in memory.
                Iol = DB.InvoiceHeaderOpens.Where(IH => IH.Cancelled == false && IH.TransactionClosed == false).ToList();
                // Matching is by whole name, so a supervised user ANN does not keep an
                // invoice whose Salesman is JOANNE. Each loaded row's Salesman must be non-null
                // because ToUpper is called on it.
                Iol = Iol.Where(Items => ULS.Any(w => Items.Salesman.ToUpper().Equals(w.ToUpper()))).ToList();
            }
            return Iol;
        }

        public static List<QuoteHeaderOpen> GetSuperVisorUserQuotes(string SuperVisor)
        {
            List<QuoteHeaderOpen> Iol = new List<QuoteHeaderOpen>();

            UserList[] ULArray = MelvinixDataLib.Users.GetUserListBySuperVisor(SuperVisor).ToArray();
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {


                string[] ULS = new string[ULArray.Length];


                for (int i = 0; i < ULArray.Length; i++)
                {
                    ULS[i] = ULArray[i].Username.ToUpper();
                }

                // A quote counts as open only when it is not accepted, not closed and has no DN
                // printed. The User field decides ownership.
                Iol = DB.QuoteHeaderOpens.Where(T => T.Accepted == false && T.TransactionClosed == false && T.DNPrinted == false).ToList();
                Iol = Iol.Where(Items => ULS.Any(w => Items.User.ToUpper().Equals(w.ToUpper()))).ToList();
            }
            return Iol;
        }

        public static List<InventoryBackOrderOpen> GetSuperVisorUserBO(string SuperVisor)
        {
            List<InventoryBackOrderOpen> Iol = new List<InventoryBackOrderOpen>();

            UserList[] ULArray = MelvinixDataLib.Users.GetUserListBySuperVisor(SuperVisor).ToArray();
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {


                string[] ULS = new string[ULArray.Length];


                for (int i = 0; i < ULArray.Length; i++)
                {
                    ULS[i] = ULArray[i].Username.ToUpper();
                }

                // A back order stays open only while it is neither completed, closed nor
                // cancelled. OrderUser is matched by the same whole-name rule.
                Iol = DB.InventoryBackOrderOpens.Where(T => T.Completed == false && T.Closed == false && T.Cancelled == false).ToList();
                Iol = Iol.Where(Items => ULS.Any(w => Items.OrderUser.ToUpper().Equals(w.ToUpper()))).ToList();
            }
            return Iol;
        }

        public static List<OrderHeaderOpen> GetSuperVisorUserPO(string SuperVisor)
        {
            List<OrderHeaderOpen> Iol = new List<OrderHeaderOpen>();

            UserList[] ULArray = MelvinixDataLib.Users.GetUserListBySuperVisor(SuperVisor).ToArray();
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {


                string[] ULS = new string[ULArray.Length];


                for (int i = 0; i < ULArray.Length; i++)
                {
                    ULS[i] = ULArray[i].Username.ToUpper();
                }

                // Purchase orders are dropped once they are cancelled, closed or received on a
                // GRV, and ownership comes from User.
                Iol = DB.OrderHeaderOpens.Where(T => T.Cancelled == false && T.Closed == false && T.GRV == false).ToList();
                Iol = Iol.Where(Items => ULS.Any(w => Items.User.ToUpper().Equals(w.ToUpper()))).ToList();
            }
            return Iol;
        }

        public static List<JobCardOpen> GetSuperVisorUserJC(string SuperVisor)
        {
            List<JobCardOpen> Iol = new List<JobCardOpen>();

            UserList[] ULArray = MelvinixDataLib.Users.GetUserListBySuperVisor(SuperVisor).ToArray();
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {


                string[] ULS = new string[ULArray.Length];


                for (int i = 0; i < ULArray.Length; i++)
                {
                    ULS[i] = ULArray[i].Username.ToUpper();
                }

                // The subquery is part of the same database query. It drops any job card whose
                // JobNumber appears in ServiceDocketOpens at all, closed dockets included, because
                // that table is not filtered on Closed here.
                Iol = DB.JobCardOpens.Where(T => T.Status != "DISPATCHED" && T.Status != "COMPLETE" && !DB.ServiceDocketOpens.Select(SD => SD.JobNumber).Contains(T.JobNumber)).ToList();
                // Ownership of a job card is its CreateUser.
                Iol = Iol.Where(Items => ULS.Any(w => Items.CreateUser.ToUpper().Equals(w.ToUpper()))).ToList();
            }
            return Iol;
        }

        public static List<SDAndJC> GetSuperVisorUserSD(string SuperVisor)
        {
            List<SDAndJC> Iol = new List<SDAndJC>();

            UserList[] ULArray = MelvinixDataLib.Users.GetUserListBySuperVisor(SuperVisor).ToArray();
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                string[] ULS = new string[ULArray.Length];
                for (int i = 0; i < ULArray.Length; i++)
                {
                    ULS[i] = ULArray[i].Username.ToUpper();
                }

                // The joined open dockets come from GetServiceDocs, which uses its own context. A
                // row is kept when either the docket's UserName or the linked job card's creator
                // equals a supervised username, and both fields must be non-null.
                Iol = GetServiceDocs();

                Iol = Iol.Where(Items => ULS.Any(w => Items.UserName.ToUpper().Equals(w.ToUpper()) || Items.JobCardUserName.ToUpper().Equals(w.ToUpper()))).ToList();
            }
            return Iol;
        }

        /// <summary>
        /// Holds one row of the customer balance summary. The five ageing amounts come from the
        /// ageing report and TotalOutstanding is their sum, while IsWholesale and SalesPerson
        /// describe the customer's last invoice.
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
            List<CustomerOutstandingInfo> Cl = new List<CustomerOutstandingInfo>();

            List<MelvinixDataLib.rptCustomerAgeing> CA = new List<MelvinixDataLib.rptCustomerAgeing>();

            // GetCustAgeingAll replaces the empty list created above with the full report, and
            // each entry becomes one summary row.
            CA = Customers.GetCustAgeingAll();

            foreach(var C in CA)
            {
                CustomerOutstandingInfo c = new CustomerOutstandingInfo();

                c.CustNumber = C.CustomerNumber;
                c.CustName = C.Customer;
                // Value is read on each ageing amount, so a customer with a missing bucket throws
                // rather than being counted as zero.
                c.Current = (double)C.Current.Value;
                c.Days30 = (double)C._30Days.Value;
                c.Days60 = (double)C._60Days.Value;
                c.Days90 = (double)C._90Days.Value;
                c.Days120 = (double)C._120Days.Value;
                // The total is the sum of the five buckets. For example, Current 100, 30 days 50,
                // 60 days 25 and the rest 0 give 175.
                c.TotalOutstanding = (double)C.Current.Value + (double)C._30Days.Value + (double)C._60Days.Value + (double)C._90Days.Value + (double)C._120Days.Value;
                c.IsWholesale = Customers.GetLastInvoiceWholesale(c.CustNumber);
                // The last-invoice lookups run once per customer. ToUpper requires the salesperson
                // lookup to return a non-null name.
                c.SalesPerson = Customers.GetLastInvoiceSalesPerson(c.CustNumber).ToUpper();

                Cl.Add(c);
            }

            return Cl;

        }

        /// <summary>
        /// Holds one open service docket flattened together with its job card. It carries both the
        /// docket's UserName and the job card's CreateUser as JobCardUserName.
        /// </summary>
        public class SDAndJC
        {
            public string ServiceDocketNumber { get; set; }
            public string SupplierName { get; set; }
            public string CustomerName { get; set; }
            public string UserName { get; set; }
            public string JobNumber { get; set; }
            public string PurchaseDate { get; set; }

            /// <summary>
            /// This is not nullable, so the readers below fill it with DateTime.Now when a docket
            /// has no courier date.
            /// </summary>
            public DateTime CourierDate {get; set; }
            public string ReturnedDate { get; set; }
            public bool Closed { get; set; }
            public string JobCardUserName { get; set; }
        }

        public static List<SDAndJC> GetServiceDocs()
        {
            List<SDAndJC> SDASJ = new List<SDAndJC>();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                // The inner join on JobNumber leaves out any open docket with no matching job
                // card. A job number shared by several job cards yields one row per pair.
                SDASJ = DB.ServiceDocketOpens.Where(x => x.Closed == false).Join(DB.JobCardOpens,
                    S => S.JobNumber,
                    J => J.JobNumber,
                    (S, J) => new SDAndJC
                    {
                       Closed = S.Closed,
                       CourierDate = S.CourierDate??DateTime.Now,
                       CustomerName = S.CustomerName,
                       JobCardUserName = J.CreateUser,
                       JobNumber = S.JobNumber,
                       PurchaseDate = S.PurchaseDate,
                       ReturnedDate = S.ReturnedDate,
                       ServiceDocketNumber = S.ServiceDocketNumber,
                       SupplierName = S.SupplierName,
                       UserName = S.UserName
                       
                    }).ToList();

            }


            return SDASJ;

            
        }

        public static List<SDAndJC> GetServiceDocs(string Username)
        {
            List<SDAndJC> SDASJC = new List<SDAndJC>();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                // This is the same join as the parameterless overload, but the user filter runs in
                // the database. Username must equal CreateUser or UserName in full.
                SDASJC = DB.ServiceDocketOpens.Where(x => x.Closed == false).Join(DB.JobCardOpens,
                    S => S.JobNumber,
                    J => J.JobNumber,
                    (S, J) => new
                    {
                        S,
                        J
                    })
                    .Where(h => h.J.CreateUser == Username || h.S.UserName == Username)
                    .Select(h => new SDAndJC
                    {
                        Closed = h.S.Closed,
                        CourierDate = h.S.CourierDate??DateTime.Now,
                        CustomerName = h.S.CustomerName,
                        JobCardUserName = h.J.CreateUser,
                        JobNumber = h.S.JobNumber,
                        PurchaseDate = h.S.PurchaseDate,
                        ReturnedDate = h.S.ReturnedDate,
                        ServiceDocketNumber = h.S.ServiceDocketNumber,
                        SupplierName = h.S.SupplierName,
                        UserName = h.S.UserName

                    }).ToList();
                
            }


            return SDASJC;
        }

        public static List<ToDoTable> GetTaskMainALL()
        {
            List<ToDoTable> TL = new List<ToDoTable>();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                // A task is open only while both Closed and CompleteFlag are false.
                TL = DB.ToDoTables.Where(x => x.Closed == false && x.CompleteFlag == false).ToList();
            }
            return TL;
        }

        public static List<ToDoTable> GetSuperVisorUserTasks(string SuperVisor)
        {
            List<ToDoTable> TTL = new List<ToDoTable>();

            UserList[] ULArray = MelvinixDataLib.Users.GetUserListBySuperVisor(SuperVisor).ToArray();
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                string[] ULS = new string[ULArray.Length];
                for (int i = 0; i < ULArray.Length; i++)
                {
                    ULS[i] = ULArray[i].Username.ToUpper();
                }

                // All open tasks are loaded through GetTaskMainALL and filtered in memory. A task
                // is kept when its recipient or its sender equals a supervised username, and
                // both names must be non-null.
                TTL = GetTaskMainALL();

                TTL = TTL.Where(Items => ULS.Any(w => Items.RecName.ToUpper().Equals(w.ToUpper()) || Items.SenderName.ToUpper().Equals(w.ToUpper()))).ToList();
                // Names are uppercased on the returned objects only. Their context was disposed
                // inside GetTaskMainALL and nothing here submits the change.
                foreach (ToDoTable T in TTL) 
                {
                    T.SenderName = T.SenderName.ToUpper();
                    T.RecName = T.RecName.ToUpper();
                }

            }
            return TTL;
        }

        public static void ChangeSenderName(string NewSender, int LinkIdKey)
        {
            try
            {
                using (MelvinixDataContext DB = new MelvinixDataContext())
                {
                    // The {0} and {1} placeholders are sent as command parameters, not spliced
                    // into the SQL text. A null sender is stored as an empty string, since
                    // GetSuperVisorUserTasks calls ToUpper on every name. Every row whose
                    // LinkIdKey matches is updated.
                    DB.ExecuteCommand("UPDATE ToDoTable SET SenderName = {0}  WHERE LinkIdKey = {1}", NewSender ?? "", LinkIdKey);
                }
            }
            catch(Exception)
            {
                // A bare throw passes the exception to the caller with its original stack trace.
                throw;
            }
        }

        public static void ChangeRecName(string NewRec, int IdKey)
        {
            try
            {
                using (MelvinixDataContext DB = new MelvinixDataContext())
                {
                    // Unlike ChangeSenderName, rows are selected by IdKey rather than LinkIdKey. A
                    // null recipient is stored as an empty string.
                    DB.ExecuteCommand("UPDATE ToDoTable SET RecName = {0}  WHERE IdKey = {1}", NewRec ?? "", IdKey);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
