// Stand-in for DevExpress XtraGrid Views.Base: BaseView, the view a GridControl shows (link to the grid, init/update, common events).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl; int initCount, updateCount;

        /// <summary>The grid that shows this view. Setting it adds the view to the grid's ViewCollection and makes it the MainView when the grid has none.</summary>
        [Browsable(false)]
        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                SetGridControl(value);
                if (value != null)
                {
                    if (!value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                    if (value.MainView == null) value.MainView = this;
                }
            }
        }
        internal void SetGridControl(GridControl grid) { gridControl = grid; OnGridControlChanged(); }
        protected virtual void OnGridControlChanged() { }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ViewCaption { get; set; } = "";
        public int DetailHeight { get; set; } = 350;
        [Browsable(false)] public bool IsInitializing => initCount > 0;
        [Browsable(false)] public bool IsLockUpdate => updateCount > 0;
        [Browsable(false)] public bool IsFocusedView => gridControl != null && gridControl.FocusedView == this;
        /// <summary>The bound list (a DataView for DataTable sources), or null.</summary>
        [Browsable(false)] public virtual object DataSource => null;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        protected internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        protected internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        protected internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        protected internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        protected void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) LayoutChanged(); }
        public virtual void BeginUpdate() => updateCount++;
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) { LayoutChanged(); RefreshData(); } }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }
        public virtual void BeginDataUpdate() => BeginUpdate();
        public virtual void EndDataUpdate() => EndUpdate();
        public virtual void BeginSort() => BeginUpdate();
        public virtual void EndSort() => EndUpdate();

        /// <summary>Re-reads the data and repaints.</summary>
        public abstract void RefreshData();
        /// <summary>Rebuilds the shown columns and options.</summary>
        public abstract void LayoutChanged();
        /// <summary>Called by the grid when its DataSource or MainView changes.</summary>
        protected internal abstract void OnDataSourceChanged();
        protected internal virtual void AttachDisplay() { }
        protected internal virtual void DetachDisplay() { }
        public virtual bool Focus() => gridControl != null && gridControl.Focus();
        public void Invalidate() => gridControl?.Invalidate(true);
        public virtual void PopulateColumns() { }
    }
}
