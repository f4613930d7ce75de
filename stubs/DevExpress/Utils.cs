// Stand-in for the DevExpress WinForms controls (commercial, not available here): the
// appearance, format and collection helpers of DevExpress.Utils and the enums of DevExpress.Data.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>
    /// This stub has only Ascending and Descending, so default(ColumnSortOrder) is Ascending here,
    /// while DevExpress also defines None, which comes first and is its default.
    /// </summary>
    public enum ColumnSortOrder
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// Only Count and Sum exist in this stub, with Count numbered 0, while DevExpress also has Min,
    /// Max, Average, Custom and None and puts Sum first.
    /// </summary>
    public enum SummaryItemType
    {
        Count,
        Sum
    }
}

namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime
    }

    public class FormatInfo
    {
        private string formatString = "";

        internal event EventHandler Changed;

        public FormatType FormatType { get; set; }

        public string FormatString
        {
            get { return formatString; }
            set
            {
                formatString = value ?? "";
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        // A format holding "{" is composite ("{0:N2}", "Total: {0}"), anything else is passed to
        // IFormattable.ToString ("d MMM yyyy", "N2").
        internal static string Format(object value, string format)
        {
            if (value == null)
            {
                return "";
            }
            if (string.IsNullOrEmpty(format))
            {
                return value.ToString();
            }
            if (format.Contains("{"))
            {
                return string.Format(format, value);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(format, null) : value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class DxImageUri
    {
        public string Uri { get; set; }
    }

    // The collections the designers fill with AddRange; Changed lets the owner redraw.
    public class DXCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        // An item with the same key as one already held replaces it in place.
        protected override void InsertItem(int index, T item)
        {
            for (int i = 0; i < Count; i++)
            {
                if (SameKey(this[i], item))
                {
                    SetItem(i, item);
                    return;
                }
            }
            base.InsertItem(index, item);
            OnChanged();
        }

        protected virtual bool SameKey(T existing, T item)
        {
            return false;
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
