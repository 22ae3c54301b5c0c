// Stand-in for DevExpress XtraEditors: SimpleButton (a WinForms Button with Appearance).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class SimpleButton : Button
    {
        bool allowFocus = true;
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ButtonStyle, ImageLocation and ShowFocus are only stored in this stub and never read; in
        /// DevExpress they change how the button is painted.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public bool ShowFocus { get; set; } = true;
        public bool AllowFocus { get => allowFocus; set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); } }

        void ApplyAppearance()
        {
            var a = Appearance;
            if (a.Options.UseForeColor) ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) { BackColor = a.BackColor; UseVisualStyleBackColor = false; }
            if (a.Options.UseFont && a.Font != null) Font = a.Font;
            if (a.Options.UseTextOptions) TextAlign = AppearanceObject.ToContentAlignment(a.TextOptions.HAlignment);
        }
    }
}
