// Stand-in for the DevExpress WinForms controls (commercial, not available here): the plain
// editors and containers of DevExpress.XtraEditors, built on their Windows Forms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                PerformLayout();
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (borderStyle != BorderStyles.NoBorder)
                {
                    r.Inflate(-2, -2);
                }
                return r;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }

    // A panel with its Text as a caption bar; docked children are laid out below the caption.
    public class GroupControl : PanelControl
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        private Font CaptionFont
        {
            get { return AppearanceCaption.Font ?? Font; }
        }

        private int CaptionHeight
        {
            get { return CaptionFont.Height + 6; }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                int top = CaptionHeight;
                return new Rectangle(2, top, Math.Max(0, ClientSize.Width - 4), Math.Max(0, ClientSize.Height - top - 2));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, Rectangle.Inflate(caption, -4, 0), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class SimpleButtonImageOptions
    {
        public Size SvgImageSize { get; set; }

        /// <summary>
        /// The image settings are stored but never drawn in this stub, unlike DevExpress, which
        /// shows the image on the button.
        /// </summary>
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }

    public class SimpleButton : Button
    {
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties.Changed += (s, e) => MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        /// <summary>
        /// Always gives the Text string, never null or a typed value, unlike DevExpress, where
        /// EditValue can hold null or any object.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    // A date picker whose check box clears the date: EditValue is null while it is unticked.
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            // The check box has no counterpart in DevExpress, whose DateEdit shows an empty box
            // for a null value.
            ShowCheckBox = true;
            Checked = false;
            Format = DateTimePickerFormat.Short;
            Properties.Changed += (s, e) => ApplyFormat();
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public object EditValue
        {
            get { return Checked ? (object)Value : null; }
            set
            {
                if (value == null)
                {
                    Checked = false;
                }
                else
                {
                    DateTime = Convert.ToDateTime(value);
                }
            }
        }

        public DateTime DateTime
        {
            get { return Checked ? Value : System.DateTime.MinValue; }
            set
            {
                if (value < MinDate || value > MaxDate)
                {
                    Checked = false;
                    return;
                }
                Value = value;
                Checked = true;
            }
        }

        private void ApplyFormat()
        {
            string format = Properties.DisplayFormat.FormatString;
            if (format.Length > 0)
            {
                CustomFormat = format;
                Format = DateTimePickerFormat.Custom;
            }
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard Windows message box, unlike DevExpress, which draws its own skinned
        /// dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
