// Stand-in for DevExpress Utils: appearance settings (colours, font, text options) as plain stored values with change notification.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    /// <summary>Which appearance values are in effect.</summary>
    public class AppearanceOptions
    {
        bool useBackColor, useForeColor, useFont, useTextOptions, useBorderColor, useImage;
        public event EventHandler Changed;
        void Set(ref bool field, bool value) { if (field == value) return; field = value; Changed?.Invoke(this, EventArgs.Empty); }
        public bool UseBackColor { get => useBackColor; set => Set(ref useBackColor, value); }
        public bool UseForeColor { get => useForeColor; set => Set(ref useForeColor, value); }
        public bool UseFont { get => useFont; set => Set(ref useFont, value); }
        public bool UseTextOptions { get => useTextOptions; set => Set(ref useTextOptions, value); }
        public bool UseBorderColor { get => useBorderColor; set => Set(ref useBorderColor, value); }
        public bool UseImage { get => useImage; set => Set(ref useImage, value); }
    }

    public class TextOptions
    {
        HorzAlignment hAlignment; VertAlignment vAlignment; WordWrap wordWrap; Trimming trimming;
        public event EventHandler Changed;
        void Raise() => Changed?.Invoke(this, EventArgs.Empty);
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; Raise(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; Raise(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; Raise(); } }
        public Trimming Trimming { get => trimming; set { trimming = value; Raise(); } }
    }

    /// <summary>Colours, font and text options of one visual element. Setting a value also turns its Use* option on.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        public AppearanceObject()
        {
            Options.Changed += (s, e) => OnChanged();
            TextOptions.Changed += (s, e) => OnChanged();
        }
        public event EventHandler Changed;
        protected virtual void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }

        /// <summary>The effective back colour, or Color.Empty when not in use.</summary>
        public Color GetBackColor() => Options.UseBackColor ? backColor : Color.Empty;
        public Color GetForeColor() => Options.UseForeColor ? foreColor : Color.Empty;
        public Font GetFont() => Options.UseFont ? font : null;
        public HorzAlignment GetTextHAlignment() => Options.UseTextOptions ? TextOptions.HAlignment : HorzAlignment.Default;

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor;
            borderColor = source.borderColor; font = source.font;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont; Options.UseTextOptions = source.Options.UseTextOptions;
            Options.UseBorderColor = source.Options.UseBorderColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }
        public void Reset()
        {
            backColor = backColor2 = foreColor = borderColor = Color.Empty; font = null;
            Options.UseBackColor = Options.UseForeColor = Options.UseFont = Options.UseTextOptions = Options.UseBorderColor = false;
            OnChanged();
        }

        /// <summary>Maps an alignment to the WinForms text alignment.</summary>
        public static HorizontalAlignment ToHorizontalAlignment(HorzAlignment a) =>
            a == HorzAlignment.Center ? HorizontalAlignment.Center : a == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        public static ContentAlignment ToContentAlignment(HorzAlignment a) =>
            a == HorzAlignment.Center ? ContentAlignment.MiddleCenter : a == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
    }

    /// <summary>Appearance with an extra description colour set (used by columns and views).</summary>
    public class AppearanceObjectEx : AppearanceObject { }

    /// <summary>Default appearance values (constructor argument of some types).</summary>
    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public HorzAlignment HAlignment { get; set; }
    }
}
