// Stand-in for DevExpress XtraEditors Repository: settings of pop-up editors (ComboBoxEdit, DateEdit, TimeEdit).
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(System.Windows.Forms.Keys.F4);
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool PopupSizeable { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Closed;
        protected internal virtual void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        protected internal virtual void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        protected internal virtual void RaiseClosed(object sender) => Closed?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool UseCtrlScroll { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected internal virtual void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        protected internal virtual void RaiseSelectedValueChanged(object sender) => SelectedValueChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    /// <summary>Time settings (used as RepositoryItemDateEdit.CalendarTimeProperties).</summary>
    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(System.Windows.Forms.Keys.F4);
        /// <summary>
        /// This stub creates a plain TextEdit, unlike DevExpress, where RepositoryItemTimeEdit
        /// creates a TimeEdit.
        /// </summary>
        public override BaseEdit CreateEditor() => new TextEdit();
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatType = FormatType.DateTime;
        }
        /// <summary>Time part settings of the calendar (designers cast it to ISupportInitialize).</summary>
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DefaultBoolean VistaDisplayMode { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean VistaEditTime { get; set; } = DefaultBoolean.Default;
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean ShowClear { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowToday { get; set; } = DefaultBoolean.Default;
        public override BaseEdit CreateEditor() => new DateEdit();

        /// <summary>Date text: DisplayFormat, else a date mask used as display format, else "yyyy-MM-dd".</summary>
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            DateTime d;
            if (editValue is DateTime dt) d = dt;
            else if (!DateTime.TryParse(Convert.ToString(editValue), out d)) return Convert.ToString(editValue);
            // With no display format and no mask, this stub falls back to the fixed "yyyy-MM-dd"
            // pattern, unlike DevExpress, whose DateEdit shows the current culture's short date.
            string f = !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString
                : Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "yyyy-MM-dd";
            try { return f.Contains("{0") ? string.Format(f, d) : d.ToString(f); } catch (FormatException) { return d.ToString("yyyy-MM-dd"); }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of CheckedComboBoxEdit (only stored: the screens keep it in a grid's RepositoryItems without using it).</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase { }
}
