// Stand-in for the DevExpress WinForms controls (commercial, not available here): the editor
// settings objects (repository items) and editor Buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        MiddleCenter
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        HotFlat
    }

    public enum ButtonPredefines
    {
        Combo,
        Ellipsis,
        Glyph
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// This stub keeps only the kind and the caption, and drops every other argument.
        /// DevExpress's EditorButton also keeps the width, enabled and visible flags, the left-side
        /// placement, the image, the shortcut, the appearance, the tooltip and the tag.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
        }

        public ButtonPredefines Kind { get; private set; }
        public string Caption { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItem : ISupportInitialize
    {
        // Raised when a setting the owning editor applies has changed.
        internal event EventHandler Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;

        public RepositoryItemTextEdit()
        {
            DisplayFormat.Changed += (s, e) => OnChanged();
        }

        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                OnChanged();
            }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string name, object value)
        {
            values[name] = value;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public event EventHandler Click;

        public DXCollection<EditorButton> Buttons { get; } = new DXCollection<EditorButton>();

        public BorderStyles ButtonsStyle { get; set; }

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }
}
