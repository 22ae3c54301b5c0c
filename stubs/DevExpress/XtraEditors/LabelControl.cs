// Stand-in for DevExpress XtraEditors: LabelControl (a WinForms Label that sizes itself to its text and applies Appearance).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool ShowLineShadow { get; set; } = true;

        void ApplyAppearance()
        {
            var a = Appearance;
            if (a.Options.UseForeColor) ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) BackColor = a.BackColor;
            if (a.Options.UseFont && a.Font != null) Font = a.Font;
            if (a.Options.UseTextOptions) TextAlign = AppearanceObject.ToContentAlignment(a.TextOptions.HAlignment);
        }
    }
}
