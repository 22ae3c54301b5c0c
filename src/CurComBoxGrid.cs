/*
 * Text box with a drop-down DataGridView for choosing a row from the DataTable given to
 * SetControl. Each text change looks up ResultRow by an exact match on the DisplayMember column.
 * While the box has focus and nothing matches, the list opens, showing rows that contain the text
 * in any FieldNames column. Clicking a row or pressing Enter writes that row's display text back
 * through SetTextValue. The list is created on first show and placed in Owner, or in the form when
 * Owner is null. On validation, unmatched text can be cleared.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 下拉表格选择框：输入的文字过滤 SetControl 给出的行，选中的行为 ResultRow
    /// </summary>
    public class CurComBoxGrid : ButtonEdit
    {
        private DataTable dtSource;
        private GridSetting setting;
        /// <summary>
        /// True only while SetTextValue assigns Text, so the EditValueChanged handler neither
        /// recomputes ResultRow nor opens the list in the middle of the assignment.
        /// </summary>
        private bool setting_Text;

        /// <summary>
        /// 离开时文字不匹配任何行则清空
        /// </summary>
        public bool ClearText { get; set; }
        public string CodeName { get; set; }
        public string Condition { get; set; }
        public int ControlHeight { get; set; }
        public int ControlWidth { get; set; }
        /// <summary>
        /// 下拉表格
        /// </summary>
        public DataGridView GridList { get; set; }
        public bool IsEnterMoveNextControl { get; set; }
        /// <summary>
        /// 下拉表格所在的容器
        /// </summary>
        public Control Owner { get; set; }
        public Control Panel { get; set; }
        /// <summary>
        /// 选中的行，文字不匹配任何行时为 null
        /// </summary>
        public DataRow ResultRow { get; set; }

        public CurComBoxGrid()
        {
            // Default drop-list height and width in pixels.
            ControlHeight = 220;
            ControlWidth = 300;
            EditValueChanged += delegate { OnTextTyped(); };
            ButtonClick += delegate { ShowList(); };
        }

        public void SetControl(DataTable dt, GridSetting gridSetting)
        {
            SetControl(dt, null, null, gridSetting);
        }

        public void SetControl(DataTable dt, Control panel, Control owner, GridSetting gridSetting)
        {
            dtSource = dt;
            setting = gridSetting;
            Panel = panel;
            Owner = owner;
            // Whatever text is already in the box is matched again against the new source.
            ResultRow = FindRow(Text);
        }

        /// <summary>
        /// 按文字选中行；空文字清空
        /// </summary>
        public void SetTextValue(string value)
        {
            setting_Text = true;
            Text = value;
            setting_Text = false;
            // ResultRow is computed after the flag is cleared; empty text gives null.
            ResultRow = FindRow(value);
        }

        private DataRow FindRow(string text)
        {
            if (dtSource == null || string.IsNullOrEmpty(text) || !dtSource.Columns.Contains(setting.DisplayMember))
                return null;
            // The match is an exact, case-sensitive string comparison, and the first qualifying
            // row wins. Deleted rows are skipped because their current values cannot be read.
            return dtSource.Rows.Cast<DataRow>().FirstOrDefault(dr => dr.RowState != DataRowState.Deleted && Convert.ToString(dr[setting.DisplayMember]) == text);
        }

        private void OnTextTyped()
        {
            if (setting_Text)
                return;
            ResultRow = FindRow(Text);
            // The list opens only while this control has focus and there is no exact match. Text
            // set from code while focus is elsewhere never pops it up.
            if (ContainsFocus && ResultRow == null)
                ShowList();
        }

        /// <summary>
        /// 在容器中打开下拉表格，只显示包含输入文字的行
        /// </summary>
        private void ShowList()
        {
            if (dtSource == null)
                return;
            Control host = Owner ?? FindForm();
            if (host == null)
                return;
            if (GridList == null)
            {
                GridList = new DataGridView();
                GridList.ReadOnly = true;
                GridList.AllowUserToAddRows = false;
                GridList.RowHeadersVisible = false;
                GridList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                GridList.MultiSelect = false;
                GridList.AutoGenerateColumns = false;
                // Width is split evenly across the fields minus 2, so 300 pixels over three fields
                // gives 98 each. Captions must have at least as many entries as FieldNames.
                for (int i = 0; i < setting.FieldNames.Length; i++)
                    GridList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = setting.FieldNames[i], HeaderText = setting.Captions[i], Width = ControlWidth / setting.FieldNames.Length - 2 });
                // RowIndex -1 is the header row, so clicks on headers are ignored.
                GridList.CellClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) PickRow(e.RowIndex); };
            }
            // The list is moved into the host if the host has changed since the last show.
            if (GridList.Parent != host)
                host.Controls.Add(GridList);
            DataView view = new DataView(dtSource);
            // Escapes the text for a DataView LIKE pattern: quotes are doubled, and [, * and % are
            // bracketed so they match literally. For example, ab*'c becomes ab[*]''c.
            string text = Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // One LIKE clause per field present in the source, joined by OR. CONVERT lets numeric
            // columns match as text. Empty text, or no matching fields (an empty filter), shows
            // every row.
            view.RowFilter = string.Join(" OR ", setting.FieldNames.Where(dtSource.Columns.Contains).Select(f => "CONVERT(" + f + ", 'System.String') LIKE '%" + text + "%'"));
            GridList.DataSource = view;
            // The control's bottom-left corner is mapped from its parent to the screen and then to
            // the host, so the list sits right below the box however deeply it is nested.
            GridList.Bounds = new Rectangle(host.PointToClient(Parent.PointToScreen(new Point(Left, Bottom))), new Size(ControlWidth, ControlHeight));
            GridList.Visible = true;
            GridList.BringToFront();
        }

        private void HideList()
        {
            if (GridList != null)
                GridList.Visible = false;
        }

        private void PickRow(int index)
        {
            DataRow dr = ((DataRowView)GridList.Rows[index].DataBoundItem).Row;
            // SetTextValue looks the row up again by its text, so when display values repeat,
            // ResultRow becomes the first row with that text.
            SetTextValue(dr.Table.Columns.Contains(setting.DisplayMember) ? Convert.ToString(dr[setting.DisplayMember]) : string.Empty);
            HideList();
            Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Up, Down and Enter are taken over only while the list is visible and has rows;
            // otherwise they get default handling.
            bool listShown = GridList != null && GridList.Visible && GridList.Rows.Count > 0;
            if (keyData == Keys.Down && listShown)
            {
                // Down with no current row selects the first row, and stops at the last row.
                int next = GridList.CurrentRow == null ? 0 : Math.Min(GridList.CurrentRow.Index + 1, GridList.Rows.Count - 1);
                GridList.CurrentCell = GridList.Rows[next].Cells[0];
                return true;
            }
            if (keyData == Keys.Up && listShown && GridList.CurrentRow != null)
            {
                GridList.CurrentCell = GridList.Rows[Math.Max(GridList.CurrentRow.Index - 1, 0)].Cells[0];
                return true;
            }
            if (keyData == Keys.Enter && listShown)
            {
                // Enter picks the current row, or the first row when none is current.
                PickRow(GridList.CurrentRow == null ? 0 : GridList.CurrentRow.Index);
                return true;
            }
            // Escape hides the list but is still passed on to the base handling.
            if (keyData == Keys.Escape)
                HideList();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Deferred with BeginInvoke so it runs after focus has moved. A click that puts focus
            // into the list leaves the list visible for CellClick.
            BeginInvoke(new MethodInvoker(delegate { if (GridList == null || !GridList.ContainsFocus) HideList(); }));
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Clearing applies only when a source is set. SetTextValue with empty text also resets
            // ResultRow to null.
            if (ResultRow == null && ClearText && dtSource != null)
                SetTextValue(string.Empty);
            base.OnValidating(e);
        }
    }
}
