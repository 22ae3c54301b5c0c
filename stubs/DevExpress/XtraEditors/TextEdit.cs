// Stand-in for DevExpress XtraEditors: TextEdit (a real TextBox inside) and MemoEdit (multi-line).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The TextBox hosted by a TextEdit.</summary>
    public class TextBoxMaskBox : TextBox
    {
        public TextBoxMaskBox(TextEdit owner) { OwnerEdit = owner; }
        public TextEdit OwnerEdit { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        readonly TextBoxMaskBox maskBox;
        bool updatingBox, textFromBox;

        public TextEdit()
        {
            maskBox = new TextBoxMaskBox(this) { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(maskBox);
            maskBox.TextChanged += MaskBox_TextChanged;
            maskBox.Leave += (s, e) => { if (!IsDisposed) RefreshText(); };
            AttachInner(maskBox);
            ApplyTextBoxProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        /// <summary>The hosted TextBox (type in it to edit).</summary>
        public TextBoxMaskBox MaskBox => maskBox;
        protected override Control InnerControl => maskBox;

        public int SelectionStart { get => maskBox.SelectionStart; set => maskBox.SelectionStart = value; }
        public int SelectionLength { get => maskBox.SelectionLength; set => maskBox.SelectionLength = value; }
        public string SelectedText { get => maskBox.SelectedText; set => maskBox.SelectedText = value; }
        public override void SelectAll() => maskBox.SelectAll();
        public void Select(int start, int length) => maskBox.Select(start, length);
        public void DeselectAll() => maskBox.DeselectAll();
        public void ScrollToCaret() => maskBox.ScrollToCaret();

        void MaskBox_TextChanged(object sender, EventArgs e)
        {
            if (updatingBox) return;
            bool refused = false;
            textFromBox = true;
            try
            {
                IsModified = true;
                object v = ParseEditText(maskBox.Text);
                if (!ReferenceEquals(v, InvalidText))
                {
                    EditValue = v;
                    // An EditValueChanging handler cancelled or changed the typed value: the box shows the value kept.
                    refused = !Equals(EditValue, ConvertEditValue(v));
                }
                SetBaseText(maskBox.Text);
            }
            finally { textFromBox = false; }
            if (refused) { RefreshText(); maskBox.SelectionStart = maskBox.Text.Length; }
        }

        protected override void RefreshText()
        {
            if (maskBox == null) { base.RefreshText(); return; }
            if (textFromBox) { SetBaseText(maskBox.Text); return; }
            string s = FormatEditValue(EditValue) ?? "";
            if (maskBox.Text != s)
            {
                updatingBox = true;
                try { maskBox.Text = s; } finally { updatingBox = false; }
            }
            SetBaseText(s);
        }

        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); ApplyTextBoxProperties(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyTextBoxProperties(); }

        /// <summary>Whether the text cannot be typed in (ReadOnly, or a button editor whose text editor is hidden).</summary>
        protected virtual bool TextEditorReadOnly => Properties.ReadOnly;
        protected virtual HorzAlignment DefaultHAlignment => HorzAlignment.Near;

        protected virtual void ApplyTextBoxProperties()
        {
            if (maskBox == null) return;
            var p = Properties;
            var ap = p.Appearance;
            maskBox.ReadOnly = TextEditorReadOnly;
            // A MaxLength of 0 or less falls back to the TextBox limit of 32767 characters here,
            // while in DevExpress 0 means no length limit.
            maskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            maskBox.PasswordChar = p.PasswordChar;
            maskBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            maskBox.CharacterCasing = p.CharacterCasing;
            var h = ap.Options.UseTextOptions && ap.TextOptions.HAlignment != HorzAlignment.Default ? ap.TextOptions.HAlignment : DefaultHAlignment;
            maskBox.TextAlign = AppearanceObject.ToHorizontalAlignment(h);
            maskBox.BackColor = ap.Options.UseBackColor && !ap.BackColor.IsEmpty ? ap.BackColor : SystemColors.Window;
            maskBox.ForeColor = ap.Options.UseForeColor && !ap.ForeColor.IsEmpty ? ap.ForeColor : SystemColors.WindowText;
            if (ap.Options.UseFont && ap.Font != null) maskBox.Font = ap.Font;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            MaskBox.Dock = DockStyle.None;
            MaskBox.AutoSize = false;
            MaskBox.Multiline = true;
            ApplyTextBoxProperties();
        }
        /// <summary>Sizes the TextBox by hand: Mono keeps a docked TextBox at single-line height.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (MaskBox != null && MaskBox.Multiline) MaskBox.SetBounds(0, 0, ClientSize.Width, ClientSize.Height);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Size DefaultSize => new Size(100, 96);
        protected override bool AllowEnterMoveNext => false;
        /// <summary>Stored only (a rendering switch of the real control).</summary>
        public bool UseOptimizedRendering { get; set; }

        /// <summary>The text split into lines.</summary>
        public string[] Lines
        {
            get => string.IsNullOrEmpty(Text) ? new string[0] : Text.Replace("\r\n", "\n").Split('\n');
            set => Text = value == null ? "" : string.Join(Environment.NewLine, value);
        }

        protected override void ApplyTextBoxProperties()
        {
            base.ApplyTextBoxProperties();
            if (MaskBox == null || !MaskBox.Multiline) return;
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.AcceptsReturn = Properties.AcceptsReturn;
            MaskBox.AcceptsTab = Properties.AcceptsTab;
        }
    }
}
