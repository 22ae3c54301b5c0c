// Stand-in for DevExpress XtraEditors: SpinEdit (decimal Value with up/down buttons, arrow keys and Min/Max/Increment).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseSpinEdit : ButtonEdit
    {
        protected internal override bool StackButtons => true;
        public virtual void PerformSpin(bool up) { }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !Properties.ReadOnly)
            { PerformSpin(e.KeyCode == Keys.Up); e.Handled = true; }
            base.OnKeyDown(e);
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ContainsFocus && !Properties.ReadOnly && e.Delta != 0) PerformSpin(e.Delta > 0);
        }
    }

    public class SpinEdit : BaseSpinEdit
    {
        static readonly EditorButton up = new EditorButton(ButtonPredefines.SpinUp), down = new EditorButton(ButtonPredefines.SpinDown);

        public SpinEdit() { EditValue = 0m; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override HorzAlignment DefaultHAlignment => HorzAlignment.Far;
        protected internal override IList<EditorButton> GetShownButtons() => new[] { up, down };

        /// <summary>The value as a decimal (0 when EditValue is empty).</summary>
        public decimal Value
        {
            get => RepositoryItemSpinEdit.TryParseDecimal(EditValue, out var d) ? d : 0m;
            set => EditValue = value;
        }

        protected override object ConvertEditValue(object value)
        {
            if (value == null || value is DBNull) return value;
            return RepositoryItemSpinEdit.TryParseDecimal(value, out var d) ? Properties.Fit(d) : value;
        }
        protected override object ParseEditText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            return RepositoryItemSpinEdit.TryParseDecimal(text, out var d) ? (object)d : InvalidText;
        }
        protected override string FormatEditValue(object value)
        {
            if (value is decimal d && Properties.DisplayFormat.IsEmpty && !(Properties.Mask.UseMaskAsDisplayFormat && Properties.Mask.EditMask.Length > 0))
                return d.ToString(CultureInfo.CurrentCulture);
            return base.FormatEditValue(value);
        }

        public override void PerformSpin(bool upwards) => Value = Properties.Fit(Value + (upwards ? Properties.Increment : -Properties.Increment));
        protected override void OnClickButton(EditorButton button)
        {
            if (button == up || button == down) { if (!Properties.ReadOnly) PerformSpin(button == up); }
            else base.OnClickButton(button);
        }
    }
}
