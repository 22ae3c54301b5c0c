// Stand-in for DevExpress XtraGrid Views.BandedGrid: BandedGridView – a GridView whose columns sit in bands; the band captions are
// drawn as a header row above the column captions, and a column shows only when it and its band are visible.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        /// <summary>The band the column sits in (set by GridBand.Columns).</summary>
        [Browsable(false)] public GridBand OwnerBand { get; internal set; }
    }

    public class GridBand : Component
    {
        string caption = ""; bool visible = true; int visibleIndex = -1; FixedStyle fixedStyle;
        public GridBand() { Columns = new GridBandColumnCollection(this); AppearanceHeader.Changed += (s, e) => Changed(); }
        [Browsable(false)] public BandedGridView View { get; internal set; }
        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; Changed(); } }
        /// <summary>Position among the shown bands; -1 hides the band.</summary>
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get; set; } = 75;
        /// <summary>Left: the band is shown first and its columns stay in view when scrolling; Right: shown last.</summary>
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; Changed(); } }
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public GridBandColumnCollection Columns { get; }
        internal void Changed() => View?.OnColumnsCollectionChanged();
        public override string ToString() => caption;
    }

    /// <summary>The columns of one band, in display order.</summary>
    public class GridBandColumnCollection : CollectionBase, IEnumerable<BandedGridColumn>
    {
        readonly GridBand band;
        public GridBandColumnCollection(GridBand band) { this.band = band; }
        public BandedGridColumn this[int index] => (BandedGridColumn)List[index];
        /// <summary>Puts a column in this band (taking it out of the band it was in).</summary>
        public int Add(BandedGridColumn column)
        {
            if (column.OwnerBand == band) return List.IndexOf(column);
            column.OwnerBand?.Columns.Remove(column);
            return List.Add(column);
        }
        public void Remove(BandedGridColumn column) => List.Remove(column);
        protected override void OnInsertComplete(int index, object value) { ((BandedGridColumn)value).OwnerBand = band; band.Changed(); }
        protected override void OnRemoveComplete(int index, object value) { var c = (BandedGridColumn)value; if (c.OwnerBand == band) c.OwnerBand = null; band.Changed(); }
        protected override void OnClear() { foreach (BandedGridColumn c in List) c.OwnerBand = null; }
        protected override void OnClearComplete() => band.Changed();
        IEnumerator<BandedGridColumn> IEnumerable<BandedGridColumn>.GetEnumerator() { foreach (BandedGridColumn c in List) yield return c; }
    }

    public class GridBandCollection : CollectionBase, IEnumerable<GridBand>
    {
        readonly BandedGridView view;
        public GridBandCollection(BandedGridView view) { this.view = view; }
        public GridBand this[int index] => (GridBand)List[index];
        public int Add(GridBand band) => List.Add(band);
        public void AddRange(GridBand[] bands) { foreach (var b in bands) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((GridBand)value).View = view; view.OnColumnsCollectionChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridBand)value).View = null; view.OnColumnsCollectionChanged(); }
        protected override void OnClear() { foreach (GridBand b in List) b.View = null; }
        protected override void OnClearComplete() => view.OnColumnsCollectionChanged();
        IEnumerator<GridBand> IEnumerable<GridBand>.GetEnumerator() { foreach (GridBand b in List) yield return b; }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public GridBandCollection Bands { get; }

        /// <summary>The visible bands in VisibleIndex order.</summary>
        IEnumerable<GridBand> ShownBands =>
            Bands.Cast<GridBand>().Select((b, i) => new { b, i }).Where(x => x.b.Visible)
                .OrderBy(x => x.b.Fixed == FixedStyle.Left ? 0 : x.b.Fixed == FixedStyle.Right ? 2 : 1)
                .ThenBy(x => x.b.VisibleIndex < 0 ? int.MaxValue : x.b.VisibleIndex).ThenBy(x => x.i).Select(x => x.b);

        /// <summary>Band by band, the band's visible columns in the band's order; columns in no band are not shown.</summary>
        protected override IEnumerable<GridColumn> GetShownColumns() =>
            ShownBands.SelectMany(b => b.Columns.Cast<BandedGridColumn>().Where(c => c.Visible && c.View == this));
        protected override int ColumnHeadersHeight => 44;
        protected override bool IsFixedLeft(GridColumn col) => base.IsFixedLeft(col) || (col as BandedGridColumn)?.OwnerBand?.Fixed == FixedStyle.Left;

        /// <summary>Top half: the band caption, drawn across all the band's columns; bottom half: the column caption.</summary>
        protected internal override void PaintColumnHeader(DataGridViewCellPaintingEventArgs e, DataGridViewColumn dc, Rectangle bounds, bool force = false)
        {
            var shown = ShownColumns;
            var col = dc.Tag as BandedGridColumn;
            var band = col?.OwnerBand;
            int i = col == null ? -1 : shown.IndexOf(col);
            if (band == null || i < 0) { base.PaintColumnHeader(e, dc, bounds, force); return; }
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            var top = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height / 2);
            var bottom = new Rectangle(bounds.X, top.Bottom, bounds.Width, bounds.Height - top.Height);
            var g = e.Graphics;
            using (var back = new SolidBrush(e.CellStyle.BackColor.IsEmpty ? SystemColors.Control : e.CellStyle.BackColor)) g.FillRectangle(back, top);
            g.DrawLine(SystemPens.ControlDark, top.Left, top.Bottom - 1, top.Right, top.Bottom - 1);
            bool lastOfBand = i == shown.Count - 1 || (shown[i + 1] as BandedGridColumn)?.OwnerBand != band;
            if (lastOfBand) g.DrawLine(SystemPens.ControlDark, top.Right - 1, top.Top, top.Right - 1, top.Bottom);

            // The whole band's extent, from the widths of its neighbouring columns (also when some are scrolled out of view).
            int left = top.Left, right = top.Right;
            for (int k = i - 1; k >= 0 && (shown[k] as BandedGridColumn)?.OwnerBand == band; k--) left -= DisplayGrid.Columns[k].Width;
            for (int k = i + 1; k < shown.Count && (shown[k] as BandedGridColumn)?.OwnerBand == band; k++) right += DisplayGrid.Columns[k].Width;
            var span = new Rectangle(left + 3, top.Top, right - left - 6, top.Height);
            var a = band.AppearanceHeader.Options.UseTextOptions ? band.AppearanceHeader.TextOptions.HAlignment
                : Appearance.BandPanel.Options.UseTextOptions ? Appearance.BandPanel.TextOptions.HAlignment : HorzAlignment.Center;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                | (a == HorzAlignment.Near ? TextFormatFlags.Left : a == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);
            var font = band.AppearanceHeader.Options.UseFont && band.AppearanceHeader.Font != null ? band.AppearanceHeader.Font : e.CellStyle.Font ?? DisplayGrid.Font;
            var state = g.Save();
            g.SetClip(top);
            TextRenderer.DrawText(g, band.Caption, font, span, SystemColors.ControlText, flags);
            g.Restore(state);
            base.PaintColumnHeader(e, dc, bottom, true);
        }
    }
}
