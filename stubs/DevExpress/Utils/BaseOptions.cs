// Stand-in for DevExpress Utils: BaseOptions (options objects that report changes) and DXMouseEventArgs.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils.Controls
{
    /// <summary>Base of the Options* objects: stores values and raises Changed with the property name.</summary>
    public class BaseOptions
    {
        public event EventHandler<OptionChangedEventArgs> Changed;
        protected void Set<T>(ref T field, T value, string name)
        {
            if (Equals(field, value)) return;
            field = value;
            Changed?.Invoke(this, new OptionChangedEventArgs(name));
        }
    }
    public class OptionChangedEventArgs : EventArgs
    {
        public OptionChangedEventArgs(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Mouse event arguments with a Handled flag.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Handled { get; set; }
        public bool IsHMouseWheel { get; set; }
        public static DXMouseEventArgs GetMouseArgs(EventArgs e) => e as DXMouseEventArgs ?? (e is MouseEventArgs m ? new DXMouseEventArgs(m) : null);
    }
}
