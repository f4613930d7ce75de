/*
 * Starts the program: the first command-line argument names the user, who must exist in the Users
 * table. That user's rights are copied into the static PubClass flags. Then four list controls are
 * laid out in a two-by-two grid in a maximized main window, each is filled for that user, and the
 * message loop runs. The rights are set before any list is created or loaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxveTia;

namespace melvinix
{
    static class Program
    {
        /// <summary>
        /// Logs in the user named by the first argument and shows the four lists for his role.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // With no argument the name is an empty string, which is looked up like any other
            // name, so login fails unless a user with an empty Username exists.
            string userName = args.Length > 0 ? args[0] : "";

            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                User user = db.Users.FirstOrDefault(U => U.Username == userName);
                if (user == null)
                {
                    MessageBox.Show("Unknown user \"" + userName + "\". Start the program with your user name.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning before Application.Run ends the process without ever opening the
                    // main window.
                    return;
                }
                PubClass.IsSupervisor = user.IsSupervisor;
                PubClass.IsMaster = user.IsMaster;
                // The User mapping doesn't carry this right, so it is read from the view itself.
                PubClass.CancelPurchaseOrder = db.ExecuteQuery<bool>("SELECT CancelPurchaseOrder FROM dbo.vUserRights WHERE Username = {0}", userName).First();
            }

            // The controls are created before the layout so they can be docked into it, but none
            // is filled until the window has been built.
            ctrlJobCardOpen jobCards = new ctrlJobCardOpen();
            ctrlNotAcceptedQuote quotes = new ctrlNotAcceptedQuote();
            ctrlNotRecPO orders = new ctrlNotRecPO();
            ctrlServDocketNotClosed dockets = new ctrlServDocketNotClosed();

            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            // TableLayoutPanel fills its cells row by row, so job cards and quotes take the top
            // row and purchase orders and service dockets the bottom.
            foreach (Control list in new Control[] { jobCards, quotes, orders, dockets })
            {
                list.Dock = DockStyle.Fill;
                layout.Controls.Add(list);
            }

            // Size only matters once the user restores the window, since it starts maximized.
            Form main = new Form { Text = "melvinix - " + userName, Size = new System.Drawing.Size(1280, 800), WindowState = FormWindowState.Maximized };
            main.Controls.Add(layout);

            // Each list is loaded with the user name before Application.Run, so the data is read
            // before the window is first shown.
            jobCards.LoadJobcardOpen(userName);
            quotes.LoadNotAcceptedQuotes(userName);
            orders.LoadPONotReceived(userName);
            dockets.LoadServDocketNotComplete(userName);
            Application.Run(main);
        }
    }
}
