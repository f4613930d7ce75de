/*
 * Opens a quote by looking up the open quote header whose QuoteNumber matches and listing its
 * fields. Unlike the other document forms, OnLoad sets no title, so Text stays whatever the caller
 * set before showing the form.
 */
using System;
using System.Linq;
using IxveTia;

namespace MelvinixCore
{
    /// <summary>
    /// Shows an existing quote, read-only, under the title its caller gives it.
    /// </summary>
    public class frmQuoteN : frmDocument
    {
        public enum QuoteType
        {
            Quotation
        }

        public bool IsNewQuote { get; set; }
        public bool IsFromCustomer { get; set; }
        public string QuoteNumber { get; set; }
        public QuoteType QT { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                ShowRow(db.QuoteHeaderOpens.FirstOrDefault(T => T.QuoteNumber == QuoteNumber));
            }
        }
    }
}
