// Stand-in for DevExpress XtraEditors Repository: the RepositoryItem base (an editor's settings and shared events) and its collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor. A standalone editor owns one (its Properties); a grid column may use one as ColumnEdit.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initCount, updateCount; bool readOnly, autoHeight = true, enabled = true; string nullText = "";
        BorderStyles borderStyle;

        public RepositoryItem()
        {
            EventHandler changed = (s, e) => OnPropertiesChanged();
            Appearance.Changed += changed; AppearanceDisabled.Changed += changed; AppearanceReadOnly.Changed += changed;
            DisplayFormat.Changed += changed; EditFormat.Changed += changed;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// The stub builds this name by cutting "RepositoryItem" from the class name.
        /// RepositoryItemComboBox therefore gives "ComboBox" and RepositoryItemImageComboBox gives
        /// "ImageComboBox", where DevExpress names these editors "ComboBoxEdit" and
        /// "ImageComboBoxEdit".
        /// </summary>
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        /// <summary>The standalone editor that owns these settings, or null for a repository item.</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        public bool IsLoading => initCount > 0;
        public bool IsLockUpdate => updateCount > 0;

        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get => autoHeight; set { autoHeight = value; OnPropertiesChanged(); } }
        public string NullText { get => nullText; set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        // Events shared by the owning editor (the editor's own events of these names add handlers here) and in-grid editing.
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler PropertiesChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        protected internal virtual void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        protected internal virtual void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        protected internal virtual void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        protected internal virtual void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        protected internal virtual void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        protected internal virtual void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        protected internal virtual void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        protected internal virtual void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);

        protected internal virtual void OnPropertiesChanged()
        {
            if (initCount == 0 && updateCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }
        public virtual void BeginUpdate() => updateCount++;
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) OnPropertiesChanged(); }
        public virtual void CancelUpdate() { if (updateCount > 0) updateCount--; }

        /// <summary>Text shown for a value: DisplayFormat applied; NullText for null/DBNull.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return nullText;
            return DisplayFormat.GetDisplayText(editValue);
        }
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return nullText;
            return (format == null || format.IsEmpty ? DisplayFormat : format).GetDisplayText(editValue);
        }

        /// <summary>Creates an editor of the matching type that uses this item as its Properties (used for in-grid editing events).</summary>
        public virtual BaseEdit CreateEditor() => new BaseEdit();
    }

    /// <summary>GridControl.RepositoryItems and similar lists.</summary>
    public class RepositoryItemCollection : CollectionBase, IEnumerable<RepositoryItem>
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(RepositoryItem item) => List.Contains(item) ? List.IndexOf(item) : List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) => List.Remove(item);
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
        IEnumerator<RepositoryItem> IEnumerable<RepositoryItem>.GetEnumerator() { foreach (RepositoryItem i in List) yield return i; }
    }

    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
}
