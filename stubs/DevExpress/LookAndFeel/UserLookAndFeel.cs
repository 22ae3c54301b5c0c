// Stand-in for DevExpress LookAndFeel: look-and-feel settings of a control (stored only; the stand-in draws plain WinForms).
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }
}
