// Stand-in for DevExpress XtraEditors: CheckEdit (a real CheckBox inside; EditValue is ValueChecked/ValueUnchecked).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool updatingBox;

        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = true, UseVisualStyleBackColor = true };
            Controls.Add(box);
            AttachInner(box);
            box.CheckStateChanged += Box_CheckStateChanged;
            EditValue = Properties.ValueUnchecked;
            ApplyBoxProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control InnerControl => box;
        protected override Size DefaultSize => new Size(75, 19);

        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }

        [Bindable(true)]
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        [Bindable(true)]
        public CheckState CheckState { get => Properties.GetCheckState(EditValue); set => EditValue = Properties.GetValueByState(value); }

        /// <summary>The caption (Properties.Caption), as in DevExpress.</summary>
        public override string Text { get => Properties == null ? base.Text : Properties.Caption; set { if (Properties == null) base.Text = value; else Properties.Caption = value; } }

        void Box_CheckStateChanged(object sender, EventArgs e)
        {
            if (updatingBox) return;
            if (Properties.ReadOnly) { RefreshText(); return; }
            IsModified = true;
            CheckState = box.CheckState;
        }

        protected override void OnEditValueChanged()
        {
            var before = Properties.GetCheckState(OldEditValue);
            base.OnEditValueChanged();
            var after = CheckState;
            if (before != after)
            {
                Properties.RaiseCheckedChanged(this, EventArgs.Empty);
                Properties.RaiseCheckStateChanged(this, EventArgs.Empty);
            }
        }

        protected override void RefreshText()
        {
            if (box == null) return;
            SetBaseText(Properties.Caption);
            updatingBox = true;
            try { box.Text = Properties.Caption; box.CheckState = CheckState; } finally { updatingBox = false; }
        }

        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); ApplyBoxProperties(); }
        void ApplyBoxProperties()
        {
            if (box == null) return;
            var ap = Properties.Appearance;
            box.ThreeState = Properties.AllowGrayed;
            box.AutoCheck = !Properties.ReadOnly;
            if (ap.Options.UseForeColor) box.ForeColor = ap.ForeColor;
            if (ap.Options.UseBackColor) box.BackColor = ap.BackColor;
            if (ap.Options.UseFont && ap.Font != null) box.Font = ap.Font;
        }
    }
}
