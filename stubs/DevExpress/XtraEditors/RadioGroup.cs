// Stand-in for DevExpress XtraEditors: RadioGroup (real RadioButtons, one per item; EditValue is the chosen item's Value, Text its Description).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description ?? ""; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : CollectionBase, IEnumerable<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) => List.Add(item);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        /// <summary>Index of the first item whose Value equals value (numbers and text compare by value).</summary>
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (RepositoryItemCheckEdit.ValuesEqual(this[i].Value, value)) return i;
            return -1;
        }
        protected override void OnInsertComplete(int index, object value) => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        IEnumerator<RadioGroupItem> IEnumerable<RadioGroupItem>.GetEnumerator() { foreach (RadioGroupItem i in List) yield return i; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public event EventHandler SelectedIndexChanged;
        protected internal virtual void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new RadioGroup();
        public override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(editValue);
        }
    }
}

namespace DevExpress.XtraEditors
{
    [DefaultEvent("SelectedIndexChanged")]
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int selectedIndex = -1; bool updating;

        public RadioGroup() { BuildButtons(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override Size DefaultSize => new Size(100, 96);
        protected override Control InnerControl => selectedIndex >= 0 && selectedIndex < buttons.Count ? buttons[selectedIndex] : buttons.Count > 0 ? buttons[0] : null;

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        /// <summary>Index of the chosen item (-1: none). Setting it sets EditValue to that item's Value.</summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count) return;
                if (value == selectedIndex) return;
                selectedIndex = value;
                EditValue = value >= 0 ? Properties.Items[value].Value : null;
                OnSelectedIndexChanged();
            }
        }

        protected override void OnEditValueChanged()
        {
            int i = selectedIndex >= 0 && selectedIndex < Properties.Items.Count && RepositoryItemCheckEdit.ValuesEqual(Properties.Items[selectedIndex].Value, EditValue)
                ? selectedIndex : Properties.Items.GetItemIndexByValue(EditValue);
            bool changed = i != selectedIndex;
            selectedIndex = i;
            base.OnEditValueChanged();
            if (changed) OnSelectedIndexChanged();
        }
        void OnSelectedIndexChanged() { RefreshText(); Properties.RaiseSelectedIndexChanged(this); }

        /// <summary>Text is the chosen item's description.</summary>
        protected override void RefreshText()
        {
            if (Properties == null) return;
            var items = Properties.Items;
            SetBaseText(selectedIndex >= 0 && selectedIndex < items.Count ? items[selectedIndex].Description : "");
            updating = true;
            try { for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selectedIndex; } finally { updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            if (buttons.Count != Properties.Items.Count) BuildButtons();
            if (selectedIndex < 0 || selectedIndex >= Properties.Items.Count) selectedIndex = Properties.Items.GetItemIndexByValue(EditValue);
            ApplyLook();
            base.OnPropertiesChanged();
        }

        void BuildButtons()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            if (Properties == null) return;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var b = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false, UseVisualStyleBackColor = true };
                b.Click += (s, e) => { if (!Properties.ReadOnly && !updating) { IsModified = true; SelectedIndex = index; } };
                AttachInner(b);
                buttons.Add(b);
                Controls.Add(b);
            }
            ApplyLook();
            PerformLayout();
        }

        void ApplyLook()
        {
            var ap = Properties.Appearance;
            BackColor = ap.Options.UseBackColor ? ap.BackColor : SystemColors.Control;
            foreach (var b in buttons)
            {
                b.BackColor = Color.Transparent;
                if (ap.Options.UseForeColor) b.ForeColor = ap.ForeColor;
                if (ap.Options.UseFont && ap.Font != null) b.Font = ap.Font;
            }
            Invalidate();
        }

        /// <summary>As many rows of items as the height holds (about 20 pixels each), the items filling the columns that need.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = buttons.Count;
            if (n == 0) return;
            int fit = Math.Max(1, Math.Min(n, (ClientSize.Height - 2) / 20));
            int cols = (n + fit - 1) / fit;
            int rows = (n + cols - 1) / cols;
            var area = new Rectangle(2, 1, Math.Max(1, ClientSize.Width - 4), Math.Max(1, ClientSize.Height - 2));
            int w = area.Width / cols, h = area.Height / rows;
            for (int i = 0; i < n; i++)
                buttons[i].SetBounds(area.X + i % cols * w, area.Y + i / cols * h, w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every border style but NoBorder gives the same one-pixel solid line in this stub,
            // while DevExpress draws each border style in its own way.
            if (Properties.BorderStyle != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
