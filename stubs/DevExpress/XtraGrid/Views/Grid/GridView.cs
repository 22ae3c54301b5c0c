// Stand-in for DevExpress XtraGrid Views.Grid: GridView – shows a ColumnView's rows in the GridControl's DataGridView
// (visible columns, check boxes, format-condition colours, footer summaries, in-cell editing, selection, click events).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Shows a column view's rows in the grid control's DataGridView and drives it through that
    /// control's events. AttachDisplay hooks the events; EnsureLayout rebuilds one DataGridView
    /// column for each shown GridColumn and sets the row count. Cell values are fetched on demand
    /// and written back into the DataRow. Layout, row and focus updates that arrive while a grid
    /// event is running are queued with BeginInvoke, and the syncing flag keeps the view's own
    /// changes to the grid from coming back as user actions. Unlike DevExpress, which paints its
    /// own view, drawing, editing and selection here are the DataGridView's, with the in-place
    /// editor only imitated.
    /// </summary>
    public class GridView : ColumnView
    {
        GridDisplay g;
        List<GridColumn> shown = new List<GridColumn>();
        bool syncing, layoutDirty = true, layoutQueued, rowsQueued, focusQueued;
        int eventDepth;
        BaseEdit activeEditor; RepositoryItem activeItem; Control editingControl;
        Tuple<int, int, object> checkDown;

        public GridView()
        {
            EventHandler look = (s, e) => OnAppearanceChanged();
            foreach (var p in typeof(GridViewAppearances).GetProperties())
                if (p.GetValue(Appearance) is AppearanceObject a) a.Changed += look;
        }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();
        protected override ColumnViewOptionsSelection CreateOptionsSelection() => new GridOptionsSelection();
        protected override ColumnViewOptionsView CreateOptionsView() => new GridOptionsView();
        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;
        public new GridOptionsView OptionsView => (GridOptionsView)base.OptionsView;
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        /// <summary>
        /// Menu and print options and print appearances are stored but never read by this view,
        /// whereas DevExpress uses them for its column menus and for printing.
        /// </summary>
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public int RowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        /// <summary>
        /// FixedLineWidth, ColumnPanelRowHeight, FooterPanelHeight, GroupPanelText, both scroll
        /// visibilities, ShowButtonMode and FocusRectStyle are stored only; nothing in GridView
        /// reads them, while DevExpress applies each of them to the view's layout or behaviour.
        /// </summary>
        public int FixedLineWidth { get; set; } = 2;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public string GroupPanelText { get; set; } = "";
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowCellClickEventHandler RowCellClick;
        /// <summary>Raised as each cell is formatted for painting; the handler's Appearance colours and DisplayText apply to the cell.</summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowClickEventHandler RowClick;

        #region display link
        protected internal override void AttachDisplay()
        {
            var grid = GridControl?.Display;
            if (grid == null || grid == g) return;
            DetachDisplay();
            g = grid;
            g.CellValueNeeded += G_CellValueNeeded;
            g.CellValuePushed += G_CellValuePushed;
            g.CellFormatting += G_CellFormatting;
            g.CellPainting += G_CellPainting;
            g.CellParsing += G_CellParsing;
            g.CurrentCellChanged += G_CurrentCellChanged;
            g.CurrentCellDirtyStateChanged += G_CurrentCellDirtyStateChanged;
            g.CellBeginEdit += G_CellBeginEdit;
            g.CellEndEdit += G_CellEndEdit;
            g.EditingControlShowing += G_EditingControlShowing;
            g.CmdKey = CmdKey;
            g.DataError += G_DataError;
            g.CellClick += G_CellClick;
            g.CellMouseClick += G_CellMouseClick;
            g.CellMouseDoubleClick += G_CellMouseDoubleClick;
            g.CellMouseDown += G_CellMouseDown;
            g.ColumnHeaderMouseClick += G_ColumnHeaderMouseClick;
            g.ColumnWidthChanged += G_ColumnWidthChanged;
            g.Scroll += G_Scroll;
            g.HandleCreated += G_HandleCreated;
            g.Click += G_Click;
            g.DoubleClick += G_DoubleClick;
            g.KeyDown += G_KeyDown;
            g.KeyUp += G_KeyUp;
            g.KeyPress += G_KeyPress;
            g.MouseDown += G_MouseDown;
            g.MouseUp += G_MouseUp;
            g.GotFocus += G_GotFocus;
            g.LostFocus += G_LostFocus;
            layoutDirty = true;
            if (!IsInitializing) LayoutChanged();
        }

        protected internal override void DetachDisplay()
        {
            if (g == null) return;
            g.CellValueNeeded -= G_CellValueNeeded;
            g.CellValuePushed -= G_CellValuePushed;
            g.CellFormatting -= G_CellFormatting;
            g.CellPainting -= G_CellPainting;
            g.CellParsing -= G_CellParsing;
            g.CurrentCellChanged -= G_CurrentCellChanged;
            g.CurrentCellDirtyStateChanged -= G_CurrentCellDirtyStateChanged;
            g.CellBeginEdit -= G_CellBeginEdit;
            g.CellEndEdit -= G_CellEndEdit;
            g.EditingControlShowing -= G_EditingControlShowing;
            g.CmdKey = null;
            CloseInplaceEditor();
            g.DataError -= G_DataError;
            g.CellClick -= G_CellClick;
            g.CellMouseClick -= G_CellMouseClick;
            g.CellMouseDoubleClick -= G_CellMouseDoubleClick;
            g.CellMouseDown -= G_CellMouseDown;
            g.ColumnHeaderMouseClick -= G_ColumnHeaderMouseClick;
            g.ColumnWidthChanged -= G_ColumnWidthChanged;
            g.Scroll -= G_Scroll;
            g.HandleCreated -= G_HandleCreated;
            g.Click -= G_Click;
            g.DoubleClick -= G_DoubleClick;
            g.KeyDown -= G_KeyDown;
            g.KeyUp -= G_KeyUp;
            g.KeyPress -= G_KeyPress;
            g.MouseDown -= G_MouseDown;
            g.MouseUp -= G_MouseUp;
            g.GotFocus -= G_GotFocus;
            g.LostFocus -= G_LostFocus;
            syncing = true;
            try { g.RowCount = 0; g.Columns.Clear(); } finally { syncing = false; }
            g = null;
            shown = new List<GridColumn>();
        }

        bool InGridEvent => eventDepth > 0;
        bool CanDefer => g != null && g.IsHandleCreated && !g.IsDisposed;
        void Defer(Action a) { try { g.BeginInvoke(a); } catch (InvalidOperationException) { a(); } }

        /// <summary>Rebuilds the displayed columns and options now.</summary>
        public override void LayoutChanged()
        {
            layoutDirty = true;
            if (IsInitializing || IsLockUpdate || columnsUpdateCount > 0) return;
            EnsureLayout();
        }

        /// <summary>Marks the layout for rebuilding; done on the next message loop turn (or when the grid gets a window).</summary>
        void RequestLayout()
        {
            layoutDirty = true;
            if (g == null || IsInitializing || IsLockUpdate || columnsUpdateCount > 0) return;
            if (!CanDefer) return;
            if (layoutQueued) return;
            layoutQueued = true;
            Defer(() => { layoutQueued = false; EnsureLayout(); });
        }

        void EnsureLayout()
        {
            if (g == null || g.IsDisposed || !layoutDirty) return;
            layoutDirty = false;
            syncing = true;
            try
            {
                if (g.IsCurrentCellInEditMode) g.EndEdit();
                g.RowCount = 0;
                g.Columns.Clear();
                shown = GetShownColumns().ToList();
                ApplyViewOptions();
                foreach (var col in shown) g.Columns.Add(CreateDisplayColumn(col));
                g.RowCount = shown.Count > 0 ? RowCount : 0;
            }
            finally { syncing = false; }
            UpdateEditability();
            SyncFocusToDisplay();
            g.Invalidate();
            GridControl?.Footer.Invalidate();
        }

        void ApplyViewOptions()
        {
            var ov = OptionsView; var os = OptionsSelection;
            g.ColumnHeadersVisible = ov.ShowColumnHeaders;
            // The header height comes from ColumnHeadersHeight, a fixed 24 unless a subclass
            // overrides it; ColumnPanelRowHeight and OptionsView.ColumnHeaderAutoHeight are not
            // applied, as DevExpress would apply them.
            g.ColumnHeadersHeight = ColumnHeadersHeight;
            g.RowHeadersVisible = ov.ShowIndicator;
            if (IndicatorWidth > 4) g.RowHeadersWidth = IndicatorWidth;
            g.AutoSizeColumnsMode = ov.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            ApplySelectionMode();
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            var row = Appearance.Row; var header = Appearance.HeaderPanel;
            g.DefaultCellStyle.Alignment = ToCellAlignment(row.Options.UseTextOptions ? row.TextOptions.HAlignment : HorzAlignment.Default, DataGridViewContentAlignment.MiddleLeft);
            if (row.Options.UseBackColor) g.DefaultCellStyle.BackColor = row.BackColor;
            if (row.Options.UseForeColor) g.DefaultCellStyle.ForeColor = row.ForeColor;
            if (row.Options.UseFont && row.Font != null) g.DefaultCellStyle.Font = row.Font;
            g.ColumnHeadersDefaultCellStyle.Alignment = ToCellAlignment(header.Options.UseTextOptions ? header.TextOptions.HAlignment : HorzAlignment.Default, DataGridViewContentAlignment.MiddleLeft);
            if (header.Options.UseFont && header.Font != null) g.ColumnHeadersDefaultCellStyle.Font = header.Font;
            var even = Appearance.EvenRow; var odd = Appearance.OddRow;
            // RowsDefaultCellStyle colours every row and AlternatingRowsDefaultCellStyle overrides
            // it on rows 1, 3, 5 and so on. So with only EvenRow enabled, all rows take the even
            // colour, whereas DevExpress colours only rows 0, 2, 4 and so on. With both enabled,
            // rows 0 and 2 get the even colour and rows 1 and 3 the odd one.
            if (ov.EnableAppearanceEvenRow && even.Options.UseBackColor) g.RowsDefaultCellStyle.BackColor = even.BackColor;
            if (ov.EnableAppearanceOddRow && odd.Options.UseBackColor) g.AlternatingRowsDefaultCellStyle.BackColor = odd.BackColor;
            if (Appearance.FocusedRow.Options.UseBackColor) g.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (Appearance.FocusedRow.Options.UseForeColor) g.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            if (GridControl != null) GridControl.Footer.Visible = ov.ShowFooter;
        }

        void ApplySelectionMode()
        {
            if (g == null) return;
            var os = OptionsSelection;
            var mode = os.MultiSelect && os.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (g.IsCurrentCellInEditMode) g.EndEdit();
            g.MultiSelect = os.MultiSelect;
            if (g.SelectionMode != mode) g.SelectionMode = mode;
        }

        static DataGridViewContentAlignment ToCellAlignment(HorzAlignment h, DataGridViewContentAlignment dflt) =>
            h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
            : h == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft : dflt;

        DataGridViewColumn CreateDisplayColumn(GridColumn col)
        {
            DataGridViewColumn dc = col.ColumnEdit is RepositoryItemCheckEdit
                ? new DataGridViewCheckBoxColumn { ThreeState = false } : (DataGridViewColumn)new DataGridViewTextBoxColumn { CellTemplate = new GridTextCell() };
            dc.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
            dc.HeaderText = col.GetTextCaption();
            dc.Width = Math.Max(col.Width > 0 ? col.Width : 75, 5);
            dc.FillWeight = Math.Max(1f, (col.Width > 0 ? col.Width : 75) / 10f);
            dc.SortMode = DataGridViewColumnSortMode.Programmatic;
            dc.Tag = col;
            if (IsFixedLeft(col)) dc.Frozen = true;
            if (col.SortOrder != ColumnSortOrder.None)
                dc.HeaderCell.SortGlyphDirection = col.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            var cell = col.AppearanceCell; var row = Appearance.Row;
            var h = cell.Options.UseTextOptions ? cell.TextOptions.HAlignment : row.Options.UseTextOptions ? row.TextOptions.HAlignment : HorzAlignment.Default;
            // Without an explicit alignment the cells are aligned by the bound field's type when formatted (see DefaultAlignment).
            if (h != HorzAlignment.Default) dc.DefaultCellStyle.Alignment = ToCellAlignment(h, DataGridViewContentAlignment.MiddleLeft);
            else if (dc is DataGridViewCheckBoxColumn) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (cell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = cell.BackColor;
            if (cell.Options.UseForeColor) dc.DefaultCellStyle.ForeColor = cell.ForeColor;
            if (cell.Options.UseFont && cell.Font != null) dc.DefaultCellStyle.Font = cell.Font;
            var head = col.AppearanceHeader; var panel = Appearance.HeaderPanel;
            var hh = head.Options.UseTextOptions ? head.TextOptions.HAlignment : panel.Options.UseTextOptions ? panel.TextOptions.HAlignment : HorzAlignment.Default;
            if (hh != HorzAlignment.Default) dc.HeaderCell.Style.Alignment = ToCellAlignment(hh, DataGridViewContentAlignment.MiddleLeft);
            if (head.Options.UseForeColor) dc.HeaderCell.Style.ForeColor = head.ForeColor;
            if (head.Options.UseFont && head.Font != null) dc.HeaderCell.Style.Font = head.Font;
            return dc;
        }

        /// <summary>Whether a column's cells can be edited now.</summary>
        public bool CanEditColumn(GridColumn col)
        {
            if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly) return false;
            if (col.ColumnEdit != null && col.ColumnEdit.ReadOnly) return false;
            var table = RowsView?.Table;
            if (table == null || !table.Columns.Contains(col.FieldName)) return false;
            var dc = table.Columns[col.FieldName];
            return !dc.ReadOnly && string.IsNullOrEmpty(dc.Expression);
        }

        void UpdateEditability()
        {
            if (g == null || layoutDirty) return;
            for (int i = 0; i < shown.Count && i < g.ColumnCount; i++)
            {
                bool ro = !CanEditColumn(shown[i]);
                if (ro && g.IsCurrentCellInEditMode && g.CurrentCell != null && g.CurrentCell.ColumnIndex == i) g.EndEdit();
                if (g.Columns[i].ReadOnly != ro) g.Columns[i].ReadOnly = ro;
            }
        }

        protected override void OnRowsReset()
        {
            if (g == null) return;
            if (layoutDirty) { RequestLayout(); return; }
            if (InGridEvent && CanDefer) { if (!rowsQueued) { rowsQueued = true; Defer(() => { rowsQueued = false; SyncRows(); }); } return; }
            SyncRows();
        }

        void SyncRows()
        {
            if (g == null || g.IsDisposed || layoutDirty) return;
            syncing = true;
            try
            {
                int n = g.ColumnCount > 0 ? RowCount : 0;
                if (g.RowCount != n)
                {
                    if (g.IsCurrentCellInEditMode) g.CancelEdit();
                    g.RowCount = n;
                }
            }
            finally { syncing = false; }
            UpdateEditability();
            SyncFocusToDisplay();
            g.Invalidate();
            GridControl?.Footer.Invalidate();
        }

        protected override void OnRowChanged(int rowHandle)
        {
            if (g == null || layoutDirty) return;
            if (rowHandle >= 0 && rowHandle < g.RowCount) g.InvalidateRow(rowHandle); else g.Invalidate();
            if (FormatConditions.Count > 0) g.Invalidate();
            GridControl?.Footer.Invalidate();
        }

        protected override void SyncFocusToDisplay()
        {
            if (g == null || g.IsDisposed || syncing || layoutDirty) return;
            if (InGridEvent && CanDefer) { if (!focusQueued) { focusQueued = true; Defer(() => { focusQueued = false; SyncFocusToDisplay(); }); } return; }
            syncing = true;
            try
            {
                int h = FocusedRowHandle;
                if (h < 0 || h >= g.RowCount || g.ColumnCount == 0) { if (g.CurrentCell != null) g.CurrentCell = null; return; }
                int c = FocusedColumn != null ? shown.IndexOf(FocusedColumn) : -1;
                if (c < 0) c = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : 0;
                if (c < 0 || c >= g.ColumnCount) c = 0;
                var cell = g[c, h];
                if (g.CurrentCell != cell) g.CurrentCell = cell;
                if (!cell.Selected && !OptionsSelection.MultiSelect) cell.Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        protected override void OnAppearanceChanged() { RequestLayout(); g?.Invalidate(); }

        protected override void OnOptionChanged(string name)
        {
            switch (name)
            {
                case "Editable": case "ReadOnly": UpdateEditability(); break;
                case "MultiSelect": case "MultiSelectMode": if (g != null && !layoutDirty) { ApplySelectionMode(); SyncFocusToDisplay(); } break;
                case "ShowFooter": if (GridControl != null) GridControl.Footer.Visible = OptionsView.ShowFooter; break;
                default: RequestLayout(); break;
            }
        }
        protected internal override void OnColumnChanged(GridColumn column) { base.OnColumnChanged(column); RequestLayout(); }
        protected internal override void OnColumnOptionChanged(GridColumn column, string name)
        {
            if (name == "AllowEdit" || name == "ReadOnly") UpdateEditability(); else RequestLayout();
        }
        protected internal override void OnColumnsCollectionChanged() => RequestLayout();
        protected internal override void OnSummaryChanged() { base.OnSummaryChanged(); GridControl?.Footer.Invalidate(); }
        protected override void OnGridControlChanged() { if (GridControl == null) DetachDisplay(); }
        #endregion

        #region DataGridView events
        GridColumn ColumnAt(int index) => index >= 0 && index < shown.Count ? shown[index] : null;

        void G_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || e.RowIndex >= RowCount) return;
            object v = GetRowCellValue(e.RowIndex, col);
            e.Value = col.ColumnEdit is RepositoryItemCheckEdit ce ? (object)(ce.GetCheckState(v) == CheckState.Checked) : v;
        }

        void G_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            // Mono's cells do not inherit their column's alignment; numbers are right-aligned unless an appearance says otherwise.
            var align = g.Columns[e.ColumnIndex].DefaultCellStyle.Alignment;
            e.CellStyle.Alignment = align != DataGridViewContentAlignment.NotSet ? align : DefaultAlignment(col);
            if (!(col.ColumnEdit is RepositoryItemCheckEdit))
            {
                e.Value = GetColumnDisplayText(col, GetRowCellValue(e.RowIndex, col));
                e.FormattingApplied = true;
            }
            ApplyFormatConditions(e, col);
            var draw = CustomDrawCell;
            if (draw == null) return;
            object value = GetRowCellValue(e.RowIndex, col);
            // Only the Appearance colours, font and DisplayText are read back from the handler's
            // args. In DevExpress a handler may also paint the cell itself and set Handled, which
            // has no effect here.
            var args = new RowCellCustomDrawEventArgs(e.RowIndex, col, value, e.Value as string ?? "", new AppearanceObject(), g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false));
            draw(this, args);
            var a = args.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) { e.CellStyle.BackColor = a.BackColor; e.CellStyle.SelectionBackColor = ControlPaint.Dark(a.BackColor, 0.1f); }
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) e.CellStyle.Font = a.Font;
            if (e.Value is string && args.DisplayText != (string)e.Value) e.Value = args.DisplayText;
        }

        DataGridViewContentAlignment DefaultAlignment(GridColumn col)
        {
            Type t = GetFieldType(col.FieldName);
            return t != null && t != typeof(string) && t != typeof(bool) && (t.IsPrimitive || t == typeof(decimal)) ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>Colours a cell by the format conditions that hold for its row.</summary>
        void ApplyFormatConditions(DataGridViewCellFormattingEventArgs e, GridColumn col)
        {
            if (FormatConditions.Count == 0) return;
            var row = GetDataRow(e.RowIndex);
            bool back = false, fore = false, font = false;
            foreach (StyleFormatCondition c in FormatConditions)
            {
                if (!c.Enabled || !c.AppliesTo(col) || !ConditionMatches(c, row)) continue;
                var a = c.Appearance;
                if (!back && a.Options.UseBackColor && !a.BackColor.IsEmpty) { e.CellStyle.BackColor = a.BackColor; back = true; }
                if (!fore && a.Options.UseForeColor && !a.ForeColor.IsEmpty) { e.CellStyle.ForeColor = a.ForeColor; fore = true; }
                if (!font && a.Options.UseFont && a.Font != null) { e.CellStyle.Font = a.Font; font = true; }
            }
        }

        /// <summary>The columns shown, in order (BandedGridView: by band).</summary>
        protected virtual IEnumerable<GridColumn> GetShownColumns() => VisibleColumns;
        /// <summary>Whether a column stays at the left when scrolling (DataGridView frozen column).</summary>
        protected virtual bool IsFixedLeft(GridColumn col) => col.Fixed == FixedStyle.Left;
        /// <summary>Height of the column header row (BandedGridView adds the band captions).</summary>
        protected virtual int ColumnHeadersHeight => 24;
        /// <summary>The displayed columns in order (the DataGridView's column i shows ShownColumns[i]).</summary>
        internal IList<GridColumn> ShownColumns => shown;
        internal DataGridView DisplayGrid => g;

        void G_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || e.ColumnIndex >= g.ColumnCount) return;
            PaintColumnHeader(e, g.Columns[e.ColumnIndex], e.CellBounds);
        }

        /// <summary>Draws a header caption in bounds with its alignment (Mono's header cells ignore it); leaves left-aligned
        /// headers to the DataGridView unless forced.</summary>
        protected internal virtual void PaintColumnHeader(DataGridViewCellPaintingEventArgs e, DataGridViewColumn dc, Rectangle bounds, bool force = false)
        {
            var a = dc.HeaderCell.Style.Alignment;
            if (a == DataGridViewContentAlignment.NotSet) a = g.ColumnHeadersDefaultCellStyle.Alignment;
            if (!force && (a == DataGridViewContentAlignment.NotSet || a == DataGridViewContentAlignment.MiddleLeft)) return;
            if (!force) e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                | (a == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : a == DataGridViewContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            var r = Rectangle.Inflate(bounds, -3, 0);
            var glyph = dc.HeaderCell.SortGlyphDirection;
            if (glyph != SortOrder.None)
            {
                r.Width -= 10;
                int x = bounds.Right - 11, y = bounds.Top + bounds.Height / 2;
                var pts = glyph == SortOrder.Ascending ? new[] { new Point(x, y + 2), new Point(x + 6, y + 2), new Point(x + 3, y - 2) } : new[] { new Point(x, y - 2), new Point(x + 6, y - 2), new Point(x + 3, y + 2) };
                e.Graphics.FillPolygon(SystemBrushes.ControlDark, pts);
            }
            TextRenderer.DrawText(e.Graphics, dc.HeaderText, e.CellStyle.Font ?? g.Font, r, e.CellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : e.CellStyle.ForeColor, flags);
            e.Handled = true;
        }

        void G_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemCheckEdit) return;
            e.Value = e.Value == null || e.Value is DBNull ? "" : Convert.ToString(e.Value);
            e.ParsingApplied = true;
        }

        void G_CellValuePushed(object sender, DataGridViewCellValueEventArgs e) => PushCellValue(e.RowIndex, e.ColumnIndex, e.Value);

        /// <summary>Writes a value the user entered in a cell into its DataRow and raises the editor's and the view's events.</summary>
        void PushCellValue(int rowIndex, int columnIndex, object value)
        {
            var col = ColumnAt(columnIndex);
            var row = GetDataRow(rowIndex);
            if (col == null || row == null) return;
            int dci = row.Table.Columns.IndexOf(col.FieldName);
            if (dci < 0) return;
            if (col.ColumnEdit is RepositoryItemCheckEdit ce)
                value = ce.GetValueByState(value is bool b && b || value is CheckState cs && cs == CheckState.Checked ? CheckState.Checked : CheckState.Unchecked);
            else if (col.ColumnEdit is RepositoryItemSpinEdit se && RepositoryItemSpinEdit.TryParseDecimal(value, out var d))
                value = se.Fit(d);
            else if (col.ColumnEdit is RepositoryItemDateEdit && value is string text && DateEdit.TryParseDate(text, out var date))
                value = row.Table.Columns[dci].DataType == typeof(string) ? date.ToString("yyyy-MM-dd HH:mm:ss") : (object)date;
            object converted;
            try { converted = ConvertToColumnType(value, row.Table.Columns[dci]); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return; }
            object old = row[dci];
            if (Equals(old, converted)) return;
            eventDepth++;
            try
            {
                RaiseCellValueChanging(new CellValueChangedEventArgs(rowIndex, col, value));
                row[dci] = converted;
                RaiseRepositoryItemEvents(col.ColumnEdit, old, converted);
                RaiseCellValueChanged(new CellValueChangedEventArgs(rowIndex, col, converted));
            }
            finally { eventDepth--; }
        }

        /// <summary>Raises the column editor's own events (EditValueChanged, CheckedChanged…) with an in-place editor as sender.</summary>
        void RaiseRepositoryItemEvents(RepositoryItem item, object oldValue, object newValue)
        {
            if (item == null) return;
            if (activeEditor != null && activeItem == item) { activeEditor.EditValue = newValue; return; }
            BaseEdit ed;
            try { ed = item.CreateEditor(); } catch (Exception) { return; }
            try
            {
                ed.EditValue = oldValue;
                ed.UseRepositoryItem(item);
                activeEditor = ed;
                ed.EditValue = newValue;
            }
            finally { activeEditor = null; ed.Dispose(); }
        }

        void G_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || g == null) return;
            var cc = g.CurrentCell;
            if (cc == null || cc.RowIndex < 0 || cc.RowIndex >= RowCount) return;
            eventDepth++;
            try
            {
                var col = ColumnAt(cc.ColumnIndex);
                if (col != null && col != FocusedColumn) SetFocusedColumnCore(col, false);
                if (cc.RowIndex != FocusedRowHandle) SetFocusedRowCore(cc.RowIndex, false);
            }
            finally { eventDepth--; }
        }

        void G_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        void G_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!RaiseShowingEditor()) { e.Cancel = true; return; }
            OpenInplaceEditor(ColumnAt(e.ColumnIndex), e.RowIndex);
            RaiseShownEditor();
        }
        void G_CellEndEdit(object sender, DataGridViewCellEventArgs e) { CloseInplaceEditor(); RaiseHiddenEditor(); }

        /// <summary>While a cell is edited, an editor of the column's ColumnEdit (sharing its settings and events) stands for the
        /// in-place editor: it is ActiveEditor and the sender of the repository item's events.</summary>
        void OpenInplaceEditor(GridColumn col, int rowHandle)
        {
            CloseInplaceEditor();
            var item = col?.ColumnEdit;
            if (item == null) return;
            try { activeEditor = item.CreateEditor(); } catch (Exception) { return; }
            activeEditor.EditValue = GetRowCellValue(rowHandle, col);
            activeEditor.UseRepositoryItem(item);
            activeItem = item;
        }
        void CloseInplaceEditor()
        {
            UnhookEditingControl();
            var ed = activeEditor; activeEditor = null; activeItem = null;
            ed?.Dispose();
        }
        /// <summary>The DataGridView's editing control passes its keys to the repository item's events.</summary>
        void G_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (editingControl == e.Control) return;
            UnhookEditingControl();
            editingControl = e.Control;
            editingControl.KeyDown += Editing_KeyDown; editingControl.KeyUp += Editing_KeyUp; editingControl.KeyPress += Editing_KeyPress;
        }
        void UnhookEditingControl()
        {
            if (editingControl == null) return;
            editingControl.KeyDown -= Editing_KeyDown; editingControl.KeyUp -= Editing_KeyUp; editingControl.KeyPress -= Editing_KeyPress;
            editingControl = null;
        }
        void Editing_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode != Keys.Enter) activeItem?.RaiseKeyDown(activeEditor, e); }
        void Editing_KeyUp(object sender, KeyEventArgs e) => activeItem?.RaiseKeyUp(activeEditor, e);
        void Editing_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar != '\r') activeItem?.RaiseKeyPress(activeEditor, e); }

        /// <summary>Enter, as in DevExpress: in a cell editor the value is posted, the editor's KeyDown runs (its handler may move
        /// the focus) and the editor closes. The focus then stays (the DataGridView would move down a row), or with
        /// OptionsNavigation.EnterMoveNextColumn moves to the next column (the first of the next row after the last).</summary>
        bool CmdKey(Keys keyData)
        {
            if (keyData != Keys.Enter || g == null) return false;
            bool editing = g.IsCurrentCellInEditMode;
            if (!editing && !OptionsNavigation.EnterMoveNextColumn) return false;
            if (editing)
            {
                var item = activeItem; var ed = activeEditor; var cell = g.CurrentCell;
                PostEditor();
                var e = new KeyEventArgs(keyData);
                item?.RaiseKeyDown(ed, e);
                if (g != null && g.IsCurrentCellInEditMode) g.EndEdit();
                if (e.Handled || g == null || g.CurrentCell != cell) return true;
            }
            if (OptionsNavigation.EnterMoveNextColumn && FocusedColumn != null)
            {
                int i = shown.IndexOf(FocusedColumn);
                if (i >= 0 && i < shown.Count - 1) FocusedColumn = shown[i + 1];
                else if (FocusedRowHandle < RowCount - 1 && shown.Count > 0) { FocusedColumn = shown[0]; MoveNext(); }
            }
            return true;
        }
        void G_DataError(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; e.Cancel = false; }

        void G_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || g.IsCurrentCellInEditMode || g.Columns[e.ColumnIndex].ReadOnly) return;
            if (g.CurrentCell != null && g.CurrentCell.RowIndex == e.RowIndex && g.CurrentCell.ColumnIndex == e.ColumnIndex && !(g.CurrentCell is DataGridViewCheckBoxCell))
                g.BeginEdit(true);
        }

        DXMouseEventArgs ViewMouseArgs(DataGridViewCellMouseEventArgs e)
        {
            var r = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false)
                : e.RowIndex >= 0 ? g.GetRowDisplayRectangle(e.RowIndex, false) : Rectangle.Empty;
            return new DXMouseEventArgs(e.Button, e.Clicks, g.Left + r.X + e.X, g.Top + r.Y + e.Y, e.Delta);
        }

        /// <summary>A check cell clicked in a row that was not focused: Mono's DataGridView only moves the focus, DevExpress
        /// toggles the box at once. The value at mouse down is kept to toggle it after the click when the grid did not.</summary>
        void G_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            checkDown = null;
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.RowIndex >= RowCount || e.ColumnIndex < 0 || !(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            checkDown = Tuple.Create(e.RowIndex, e.ColumnIndex, GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex)));
        }
        void ToggleMissedCheck(Tuple<int, int, object> down)
        {
            if (g == null || g.IsDisposed || down.Item1 >= RowCount || down.Item2 >= g.ColumnCount || g.Columns[down.Item2].ReadOnly) return;
            var col = ColumnAt(down.Item2);
            if (!(col?.ColumnEdit is RepositoryItemCheckEdit ce) || !Equals(GetRowCellValue(down.Item1, col), down.Item3)) return;
            if (!RaiseShowingEditor()) return;
            PushCellValue(down.Item1, down.Item2, ce.GetCheckState(down.Item3) != CheckState.Checked);
            g.InvalidateCell(down.Item2, down.Item1);
        }

        void G_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var down = checkDown; checkDown = null;
            if (down != null && down.Item1 == e.RowIndex && down.Item2 == e.ColumnIndex && e.Button == MouseButtons.Left)
            { if (CanDefer) Defer(() => ToggleMissedCheck(down)); else ToggleMissedCheck(down); }
            var col = ColumnAt(e.ColumnIndex);
            // A click that goes to the cell's in-place editor raises no click events, as in DevExpress.
            if (e.RowIndex < 0 || e.RowIndex >= RowCount || (col != null && CanEditColumn(col))) return;
            var args = ViewMouseArgs(e);
            if (col != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(args, e.RowIndex, col, GetRowCellValue(e.RowIndex, col)));
            RowClick?.Invoke(this, new RowClickEventArgs(args, e.RowIndex) { HitInfo = CalcHitInfo(new Point(args.X, args.Y)) });
        }

        /// <summary>The second click of a double click: DevExpress raises RowCellClick and RowClick again with Clicks 2.</summary>
        void G_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            var a = ViewMouseArgs(e);
            var args = new DXMouseEventArgs(a.Button, 2, a.X, a.Y, a.Delta);
            var col = ColumnAt(e.ColumnIndex);
            if (col != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(args, e.RowIndex, col, GetRowCellValue(e.RowIndex, col)));
            RowClick?.Invoke(this, new RowClickEventArgs(args, e.RowIndex) { HitInfo = CalcHitInfo(new Point(args.X, args.Y)) });
        }

        void G_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            // AllowSort is the only OptionsCustomization setting this view reads; options such as
            // AllowColumnResizing, AllowColumnMoving or AllowFilter are not applied here.
            if (col == null || e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || col.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            if (RowsView == null || !RowsView.Table.Columns.Contains(col.FieldName)) return;
            PostEditor();
            // A click only toggles between Ascending and Descending, starting at Ascending for an
            // unsorted column. A Ctrl+click does not clear the column's sorting as it does in
            // DevExpress.
            var order = col.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginUpdateColumns();
            try
            {
                if ((Control.ModifierKeys & Keys.Shift) == 0)
                    foreach (GridColumn c in Columns) if (c != col && c.SortOrder != ColumnSortOrder.None) { c.SortIndex = -1; c.SortOrder = ColumnSortOrder.None; }
                col.SortOrder = order;
            }
            finally { columnsUpdateCount--; }
            OnSortChanged();
            RequestLayout();
        }

        void G_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!syncing && e.Column.Tag is GridColumn col) col.SetWidthSilently(e.Column.Width);
            GridControl?.Footer.Invalidate();
        }
        void G_Scroll(object sender, ScrollEventArgs e) => GridControl?.Footer.Invalidate();
        void G_HandleCreated(object sender, EventArgs e) { if (layoutDirty && !IsInitializing) EnsureLayout(); }
        void G_Click(object sender, EventArgs e) => RaiseClick(e is MouseEventArgs m ? new DXMouseEventArgs(m) : e);
        void G_DoubleClick(object sender, EventArgs e) => RaiseDoubleClick(e is MouseEventArgs m ? new DXMouseEventArgs(m) : e);
        void G_KeyDown(object sender, KeyEventArgs e) => RaiseKeyDown(e);
        void G_KeyUp(object sender, KeyEventArgs e) => RaiseKeyUp(e);
        void G_KeyPress(object sender, KeyPressEventArgs e) => RaiseKeyPress(e);
        void G_MouseDown(object sender, MouseEventArgs e) => RaiseMouseDown(e);
        void G_MouseUp(object sender, MouseEventArgs e) => RaiseMouseUp(e);
        void G_GotFocus(object sender, EventArgs e) => RaiseGotFocus();
        void G_LostFocus(object sender, EventArgs e) => RaiseLostFocus();
        #endregion

        #region selection
        bool DisplayInSync => g != null && !g.IsDisposed && !layoutDirty && g.RowCount == RowCount && g.ColumnCount > 0;

        public override int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect || !DisplayInSync) return base.GetSelectedRows();
            var set = new SortedSet<int>();
            foreach (DataGridViewRow r in g.SelectedRows) set.Add(r.Index);
            foreach (DataGridViewCell c in g.SelectedCells) if (c.RowIndex >= 0) set.Add(c.RowIndex);
            return set.ToArray();
        }
        public override void SelectRow(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect || !DisplayInSync || !IsValidRowHandle(rowHandle)) { base.SelectRow(rowHandle); return; }
            if (g.SelectionMode == DataGridViewSelectionMode.FullRowSelect) g.Rows[rowHandle].Selected = true;
            else foreach (DataGridViewCell c in g.Rows[rowHandle].Cells) c.Selected = true;
        }
        public override void UnselectRow(int rowHandle)
        {
            if (!DisplayInSync || !IsValidRowHandle(rowHandle)) return;
            g.Rows[rowHandle].Selected = false;
            foreach (DataGridViewCell c in g.Rows[rowHandle].Cells) c.Selected = false;
        }
        public override void ClearSelection() { if (g != null && !g.IsDisposed) g.ClearSelection(); }
        public override void SelectAll() { if (OptionsSelection.MultiSelect && DisplayInSync) g.SelectAll(); }
        #endregion

        #region editing
        public override bool UpdateCurrentRow() => PostEditor();
        public override bool PostEditor()
        {
            if (g == null || !g.IsCurrentCellInEditMode) return true;
            return g.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        public override void CloseEditor() { if (g != null && g.IsCurrentCellInEditMode) g.EndEdit(); }
        public override void HideEditor() { if (g != null && g.IsCurrentCellInEditMode) { g.CancelEdit(); g.EndEdit(); } }
        public override void ShowEditor()
        {
            if (!DisplayInSync) return;
            SyncFocusToDisplay();
            if (g.CurrentCell != null && !g.CurrentCell.ReadOnly) g.BeginEdit(true);
        }
        public override bool IsEditing => g != null && g.IsCurrentCellInEditMode;
        public override BaseEdit ActiveEditor => activeEditor;
        public override object EditingValue
        {
            get => IsEditing ? g.CurrentCell.EditedFormattedValue : activeEditor?.EditValue;
            set { if (IsEditing && g.EditingControl != null) g.EditingControl.Text = Convert.ToString(value); }
        }
        #endregion

        #region layout helpers
        public void BestFitColumns()
        {
            if (!DisplayInSync) return;
            // Sizes every column to fit all of its cells and takes no account of
            // OptionsView.BestFitMaxRowCount, which DevExpress uses to limit how many rows best
            // fit measures.
            g.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag is GridColumn c) c.SetWidthSilently(dc.Width);
        }
        protected internal override void BestFitColumn(GridColumn column)
        {
            int i = shown.IndexOf(column);
            if (!DisplayInSync || i < 0) return;
            g.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
            column.SetWidthSilently(g.Columns[i].Width);
        }
        [Browsable(false)]
        public int TopRowIndex
        {
            get => DisplayInSync ? Math.Max(0, g.FirstDisplayedScrollingRowIndex) : 0;
            set { if (DisplayInSync && value >= 0 && value < g.RowCount) g.FirstDisplayedScrollingRowIndex = value; }
        }
        public void MakeRowVisible(int rowHandle)
        {
            if (!DisplayInSync || !IsValidRowHandle(rowHandle)) return;
            if (!g.Rows[rowHandle].Displayed) g.FirstDisplayedScrollingRowIndex = rowHandle;
        }
        public override bool Focus() { if (g == null) return false; return g.Focus(); }

        /// <summary>What is under a point given in GridControl client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { View = this, HitPoint = pt };
            if (g == null || GridControl == null) return hi;
            var footer = GridControl.Footer;
            if (footer.Visible && footer.Bounds.Contains(pt))
            {
                hi.HitTest = GridHitTest.Footer;
                for (int i = 0; i < shown.Count; i++) { var r = g.GetColumnDisplayRectangle(i, false); if (pt.X >= r.Left && pt.X < r.Right) hi.Column = shown[i]; }
                return hi;
            }
            var ht = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; hi.RowHandle = ht.RowIndex; hi.Column = ColumnAt(ht.ColumnIndex); break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = ht.RowIndex; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; hi.Column = ColumnAt(ht.ColumnIndex); break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.HorizontalScrollBar: hi.HitTest = GridHitTest.HScrollBar; break;
                case DataGridViewHitTestType.VerticalScrollBar: hi.HitTest = GridHitTest.VScrollBar; break;
                // Any other area of the DataGridView is reported as EmptyRow, so hit tests do not
                // separate parts that DevExpress tells apart, such as the group panel or the
                // filter panel.
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        #endregion

        /// <summary>Draws the footer: each summary under its column.</summary>
        internal void PaintFooter(Graphics gr, Rectangle bounds)
        {
            if (g == null || layoutDirty || !OptionsView.ShowFooter) return;
            EnsureSummaries();
            var fp = Appearance.FooterPanel;
            for (int i = 0; i < shown.Count && i < g.ColumnCount; i++)
            {
                var col = shown[i];
                if (col.Summary.Count == 0) continue;
                var r = g.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                var cellRect = new Rectangle(g.Left + r.X + 1, 2, r.Width - 2, bounds.Height - 4);
                ControlPaint.DrawBorder3D(gr, cellRect, Border3DStyle.SunkenOuter);
                string text = string.Join(" ", col.Summary.Select(s => s.GetDisplayText(s.summaryValue)).Where(s => s.Length > 0));
                var h = fp.Options.UseTextOptions ? fp.TextOptions.HAlignment : HorzAlignment.Far;
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                    | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Near ? TextFormatFlags.Left : TextFormatFlags.Right);
                var font = fp.Options.UseFont && fp.Font != null ? fp.Font : g.Font;
                TextRenderer.DrawText(gr, text, font, Rectangle.Inflate(cellRect, -2, 0), fp.Options.UseForeColor ? fp.ForeColor : SystemColors.ControlText, flags);
            }
        }
    }
}
