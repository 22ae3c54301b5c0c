// Stand-in for DevExpress XtraEditors Controls: editor buttons, their collection and the button-press event.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Ellipsis, Combo,
        SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Search, Clear, Separator
    }

    public class EditorButton
    {
        ButtonPredefines kind = ButtonPredefines.Ellipsis; string caption = ""; bool visible = true, enabled = true;
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image)
        { this.kind = kind; this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; Image = image; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, SuperToolTip superTip, string toolTip, object tag, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image)
        { Shortcut = shortcut; ToolTip = toolTip; Tag = tag; }

        public event EventHandler Changed;
        void Raise() => Changed?.Invoke(this, EventArgs.Empty);
        public ButtonPredefines Kind { get => kind; set { kind = value; Raise(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Raise(); } }
        public bool Visible { get => visible; set { visible = value; Raise(); } }
        public bool Enabled { get => enabled; set { enabled = value; Raise(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public string ToolTip { get; set; } = "";
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Collection { get; internal set; }
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);

        /// <summary>Short text drawn on the stand-in button.</summary>
        public virtual string GetGlyphText()
        {
            if (kind == ButtonPredefines.Glyph && caption.Length > 0) return caption;
            switch (kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▼";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◄";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "►";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Redo: return "↷";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Separator: return "";
                default: return "…";
            }
        }
    }

    public class EditorButtonCollection : CollectionBase, IEnumerable<EditorButton>
    {
        public event EventHandler CollectionChanged;
        void Raise() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) { button.Collection = this; button.Changed += ButtonChanged; return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        public void Insert(int index, EditorButton button) { button.Collection = this; button.Changed += ButtonChanged; List.Insert(index, button); }
        public void Remove(EditorButton button) { List.Remove(button); }
        public bool Contains(EditorButton button) => List.Contains(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        void ButtonChanged(object s, EventArgs e) => Raise();
        protected override void OnClearComplete() { base.OnClearComplete(); Raise(); }
        protected override void OnInsertComplete(int index, object value) { base.OnInsertComplete(index, value); Raise(); }
        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            var b = (EditorButton)value; b.Changed -= ButtonChanged; b.Collection = null; Raise();
        }
        public void Assign(EditorButtonCollection source) { Clear(); foreach (EditorButton b in source) Add(b); }
        IEnumerator<EditorButton> IEnumerable<EditorButton>.GetEnumerator() { foreach (EditorButton b in List) yield return b; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
