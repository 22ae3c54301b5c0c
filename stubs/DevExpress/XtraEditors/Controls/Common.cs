// Stand-in for DevExpress XtraEditors Controls: editor enums, the EditValueChanging event and the combo item list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum StyleIndeterminate { Inactive, Grayed, Unchecked }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10 }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum ResizeMode { Default, FrameResize, LiveResize }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>Items of a ComboBoxEdit.</summary>
    public class ComboBoxItemCollection : CollectionBase, IEnumerable<object>
    {
        int updating;
        public event CollectionChangeEventHandler CollectionChanged;
        void Raise() { if (updating == 0) CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public bool Contains(object item) => IndexOf(item) >= 0;
        /// <summary>Index of the item equal to value; strings and numbers also match by their text.</summary>
        public int IndexOf(object value)
        {
            if (value == null || value is DBNull) return -1;
            int i = List.IndexOf(value);
            if (i >= 0) return i;
            string s = Convert.ToString(value);
            for (int k = 0; k < List.Count; k++) if (Convert.ToString(List[k]) == s) return k;
            return -1;
        }
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Raise(); } }
        protected override void OnClearComplete() { base.OnClearComplete(); Raise(); }
        protected override void OnInsertComplete(int index, object value) { base.OnInsertComplete(index, value); Raise(); }
        protected override void OnRemoveComplete(int index, object value) { base.OnRemoveComplete(index, value); Raise(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { base.OnSetComplete(index, oldValue, newValue); Raise(); }
        IEnumerator<object> IEnumerable<object>.GetEnumerator() { foreach (var o in List) yield return o; }
    }
}
