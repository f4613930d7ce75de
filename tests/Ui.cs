using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Tests
{
    /// <summary>
    /// Shows the lists in a window, reads their rows and clicks their cells as the mouse does.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Show<T>(T list) where T : Control
        {
            Form form = new Form { Size = new Size(1200, 700) };
            list.Dock = DockStyle.Fill;
            form.Controls.Add(list);
            form.Show();
            Application.DoEvents();
            return list;
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// The field's values in the data rows, by row handle: the order shown.
        /// </summary>
        public static List<string> Rows(Control list, string field)
        {
            GridView view = (GridView)All(list).OfType<GridControl>().Single().MainView;
            List<string> values = new List<string>();
            object value;
            for (int handle = 0; (value = view.GetRowCellValue(handle, field)) != null; handle++)
                values.Add(value.ToString());
            return values;
        }

        /// <summary>
        /// Clicks the cell that shows text in the column with that header.
        /// </summary>
        public static void Click(Control list, string header, string text)
        {
            DataGridView grid = All(list).OfType<DataGridView>().Single();
            int column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header).Index;
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => text.Equals(r.Cells[column].Value)).Index;
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            typeof(DataGridView).GetMethod("OnMouseDown", Hidden).Invoke(grid, new object[] { mouse });
            typeof(DataGridView).GetMethod("OnMouseUp", Hidden).Invoke(grid, new object[] { mouse });
            Application.DoEvents();
        }

        /// <summary>
        /// A document form's fields, as it shows them.
        /// </summary>
        public static Dictionary<string, string> Fields(Form form)
        {
            return All(form).OfType<ListView>().Single().Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[1].Text);
        }

        public static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static T Find<T>(Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true).Single();
        }
    }

    /// <summary>
    /// Answers each message box that opens with the given buttons in turn, then OK, and closes any
    /// other modal form; Seen has the caption and text of each.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly Queue<string> answers;
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += Answer;
            timer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && handled.Add(f)).ToList())
            {
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (message == null)
                {
                    Seen.Add(form.Text + ": " + string.Join(", ", Ui.Fields(form).Select(f => f.Key + "=" + f.Value)));
                    form.Close();
                    continue;
                }
                Seen.Add(form.Text + ": " + message.GetValue(form));
                string answer = answers.Count > 0 ? answers.Dequeue() : "OK";
                form.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == answer).PerformClick();
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
