// Stand-in for DevExpress XtraEditors: PanelControl (Panel with a 2-pixel border) and GroupControl (with a caption bar).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            UpdatePadding();
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor; Invalidate(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; UpdatePadding(); Invalidate(); } }
        public Image ContentImage { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected virtual Padding FramePadding => borderStyle == BorderStyles.NoBorder ? Padding.Empty : new Padding(2);
        protected void UpdatePadding() => Padding = FramePadding;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl() { UpdatePadding(); AppearanceCaption.Changed += (s, e) => Invalidate(); }
        public bool ShowCaption { get => showCaption; set { showCaption = value; UpdatePadding(); Invalidate(); } }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Locations CaptionLocation { get; set; }
        public Image CaptionImage { get; set; }
        const int CaptionHeight = 21;
        protected override Padding FramePadding => showCaption ? new Padding(2, CaptionHeight + 1, 2, 2) : base.FramePadding;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(1, 1, Width - 2, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawLine(SystemPens.ControlDark, 1, CaptionHeight + 1, Width - 2, CaptionHeight + 1);
            var font = AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : Font;
            var color = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
            var h = AppearanceCaption.Options.UseTextOptions ? AppearanceCaption.TextOptions.HAlignment : HorzAlignment.Near;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, font, Rectangle.Inflate(r, -4, 0), color, flags);
        }
    }
}
