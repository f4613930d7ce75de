using System;
using System.Collections.Generic;
using System.Linq;
using IxveTia;

namespace MelvinixDataLib
{
    public class Users
    {
        public class UserList
        {
            public string Username { get; set; }
        }

        /// <summary>
        /// The users whose SuperVisor is the given name; the column compares without case.
        /// </summary>
        public static List<UserList> GetUserListBySuperVisor(string SuperVisor)
        {
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                return DB.ExecuteQuery<UserList>("SELECT Username FROM dbo.vUserRights WHERE SuperVisor = {0}", SuperVisor).ToList();
            }
        }
    }

    /// <summary>
    /// One customer's outstanding amount, split by the age of the invoices in days.
    /// </summary>
    public class rptCustomerAgeing
    {
        public string CustomerNumber { get; set; }
        public string Customer { get; set; }
        public decimal? Current { get; set; }
        public decimal? _30Days { get; set; }
        public decimal? _60Days { get; set; }
        public decimal? _90Days { get; set; }
        public decimal? _120Days { get; set; }
    }

    public class Parameters
    {
        /// <summary>
        /// The title with which the quote form is shown.
        /// </summary>
        public static string GetQuotationString()
        {
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                return DB.ExecuteQuery<string>("SELECT QuotationString FROM dbo.Parameters").FirstOrDefault();
            }
        }
    }
}

namespace MelvinixDataLib.Sales
{
    public class Customers
    {
        /// <summary>
        /// One row per customer who owes money on invoices that are not cancelled. Each invoice's
        /// Outstanding goes to the bucket of its age in whole days, today being 0: under 30 Current,
        /// then 30, 60, 90 and 120 days and more.
        /// </summary>
        public static List<rptCustomerAgeing> GetCustAgeingAll()
        {
            List<rptCustomerAgeing> CA = new List<rptCustomerAgeing>();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                List<InvoiceHeaderOpen> Invoices = DB.InvoiceHeaderOpens.Where(IH => IH.Cancelled == false && IH.Outstanding > 0).ToList();

                foreach (var Customer in Invoices.GroupBy(IH => IH.CustomerNumber))
                {
                    rptCustomerAgeing C = new rptCustomerAgeing { CustomerNumber = Customer.Key, Current = 0, _30Days = 0, _60Days = 0, _90Days = 0, _120Days = 0 };
                    C.Customer = DB.CustomerLookups.Where(CL => CL.CustomerNumber == Customer.Key).Select(CL => CL.CustomerName).FirstOrDefault();

                    foreach (InvoiceHeaderOpen IH in Customer)
                    {
                        int Days = (DateTime.Today - IH.InvoiceDate.Date).Days;
                        if (Days < 30) C.Current += IH.Outstanding;
                        else if (Days < 60) C._30Days += IH.Outstanding;
                        else if (Days < 90) C._60Days += IH.Outstanding;
                        else if (Days < 120) C._90Days += IH.Outstanding;
                        else C._120Days += IH.Outstanding;
                    }
                    CA.Add(C);
                }
            }
            return CA;
        }

        public static bool GetLastInvoiceWholesale(string CustNumber)
        {
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                return LastInvoices(DB, CustNumber).Select(IH => IH.IsWholesale).FirstOrDefault();
            }
        }

        public static string GetLastInvoiceSalesPerson(string CustNumber)
        {
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                return LastInvoices(DB, CustNumber).Select(IH => IH.Salesman).FirstOrDefault();
            }
        }

        /// <summary>
        /// The customer's invoices, latest first by InvoiceDate, then ID.
        /// </summary>
        private static IQueryable<InvoiceHeaderOpen> LastInvoices(MelvinixDataContext DB, string CustNumber)
        {
            return DB.InvoiceHeaderOpens.Where(IH => IH.CustomerNumber == CustNumber).OrderByDescending(IH => IH.InvoiceDate).ThenByDescending(IH => IH.ID);
        }
    }
}
