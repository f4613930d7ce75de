/*
 * Base form for the read-only document windows. It lists every property that TypeDescriptor
 * reports for one data row as a Field/Value line. Each subclass fetches its row in OnLoad and
 * passes it to ShowRow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelvinixCore
{
    /// <summary>
    /// A document shown read-only: one line for each field of its row.
    /// </summary>
    public class frmDocument : Form
    {
        protected ListView lvFields = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public frmDocument()
        {
            lvFields.Columns.Add("Field", 160);
            lvFields.Columns.Add("Value", 300);
            Controls.Add(lvFields);
            Size = new Size(500, 400);
        }

        protected void ShowRow(object row)
        {
            // Clearing first means a null row leaves the list empty instead of still showing the
            // previous row.
            lvFields.Items.Clear();
            if (row == null)
                return;
            foreach (PropertyDescriptor field in TypeDescriptor.GetProperties(row))
            {
                lvFields.Items.Add(new ListViewItem(new string[] { field.Name, Convert.ToString(field.GetValue(row)) }));
            }
        }
    }
}
