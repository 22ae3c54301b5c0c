// Stand-in for DevExpress XtraEditors: BaseEdit, the base of all editors (EditValue kept in sync with Text, Properties, Enter-moves-next).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [DefaultEvent("EditValueChanged"), DefaultProperty("EditValue")]
    public class BaseEdit : Control
    {
        /// <summary>Returned by ParseEditText when the text does not (yet) make a value; the EditValue is then kept.</summary>
        protected static readonly object InvalidText = new object();
        RepositoryItem properties; object editValue; bool ownsProperties = true;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += Properties_PropertiesChanged;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => GetType().Name;
        protected override Size DefaultSize => new Size(100, 20);

        /// <summary>Makes an editor use a shared repository item (grid in-place editing) without owning it.</summary>
        internal void UseRepositoryItem(RepositoryItem item)
        {
            if (ownsProperties) properties.PropertiesChanged -= Properties_PropertiesChanged;
            properties = item; ownsProperties = false;
        }

        void Properties_PropertiesChanged(object sender, EventArgs e) => OnPropertiesChanged();
        /// <summary>Called when a Properties value changes (after Properties.EndInit when initialising).</summary>
        protected virtual void OnPropertiesChanged() => RefreshText();

        #region EditValue and Text
        [Bindable(true), Localizable(true)]
        public virtual object EditValue { get => editValue; set => SetEditValue(value); }
        [Browsable(false)] public object OldEditValue { get; private set; }
        [Browsable(false)] public bool IsModified { get; set; }

        /// <summary>Normalises a value before it is stored (e.g. SpinEdit makes it a decimal).</summary>
        protected virtual object ConvertEditValue(object value) => value;

        protected virtual void SetEditValue(object value)
        {
            value = ConvertEditValue(value);
            if (Equals(editValue, value)) { RefreshText(); return; }
            var args = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(args);
            if (args.Cancel) { RefreshText(); return; }
            OldEditValue = editValue;
            editValue = args.NewValue;
            OnEditValueChanged();
        }

        /// <summary>Raises EditValueChanging (the handler may cancel or change NewValue).</summary>
        protected virtual void OnEditValueChanging(ChangingEventArgs e) => properties.RaiseEditValueChanging(this, e);
        /// <summary>Brings Text in line with the new EditValue, then raises EditValueChanged.</summary>
        protected virtual void OnEditValueChanged()
        {
            RefreshText();
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }

        /// <summary>The display text of EditValue. Setting it parses the text into EditValue.</summary>
        [Bindable(false)]
        public override string Text
        {
            get => base.Text;
            set
            {
                if (properties == null) { base.Text = value; return; }
                object v = ParseEditText(value ?? "");
                if (!ReferenceEquals(v, InvalidText)) EditValue = v;
                RefreshText();
            }
        }

        /// <summary>Turns text into a value; InvalidText when it cannot.</summary>
        protected virtual object ParseEditText(string text) => text;
        /// <summary>The text shown for a value.</summary>
        protected virtual string FormatEditValue(object value) => properties.GetDisplayText(value);
        /// <summary>Shows the current EditValue as Text.</summary>
        protected virtual void RefreshText() { if (properties != null) SetBaseText(FormatEditValue(editValue)); }
        /// <summary>Sets Control.Text (raises TextChanged when it differs).</summary>
        protected void SetBaseText(string text) { text = text ?? ""; if (base.Text != text) base.Text = text; }

        /// <summary>Re-shows EditValue as text; always true (no validation rules in the stand-in).</summary>
        public virtual bool DoValidate() { RefreshText(); return true; }
        public virtual void SelectAll() { }
        public virtual void Reset() => EditValue = null;
        #endregion

        #region Focus and keys
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public bool InplaceType { get; set; }
        [Browsable(false)] public bool EditorContainsFocus => ContainsFocus;

        /// <summary>The WinForms control hosted inside (TextBox, CheckBox); focus is passed to it.</summary>
        protected virtual Control InnerControl => null;
        /// <summary>Whether Enter moves focus on when EnterMoveNextControl is set (MemoEdit: no).</summary>
        protected virtual bool AllowEnterMoveNext => true;

        /// <summary>Forwards the hosted control's keyboard and mouse events as this editor's own.</summary>
        protected void AttachInner(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            inner.MouseWheel += (s, e) => OnMouseWheel(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            var inner = InnerControl;
            if (inner != null && inner.CanFocus && !inner.Focused) inner.Focus();
        }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            properties.RaiseKeyDown(this, e);
            if (!e.Handled && e.KeyCode == Keys.Enter && !e.Control && !e.Alt && !e.Shift && EnterMoveNextControl && AllowEnterMoveNext)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                MoveToNextControl();
            }
        }

        /// <summary>Moves focus to the next control in tab order after this editor.</summary>
        protected virtual void MoveToNextControl()
        {
            Control start = this;
            while (start.Controls.Count > 0) start = start.Controls[start.Controls.Count - 1];
            var inner = InnerControl;
            if (inner != null) start = inner;
            Control root = FindForm() ?? (Control)TopLevelControl ?? Parent;
            root?.SelectNextControl(start, true, true, true, true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && ownsProperties) properties.PropertiesChanged -= Properties_PropertiesChanged;
            base.Dispose(disposing);
        }
    }
}
