/*
 * Component that binds a DataTable to a grid and to panel editors whose Tag is a column name. A
 * change of focused row copies that row into the editors. Editor changes are written back to the
 * focused row only between BeginEdit, called by AddData and ModifyData, and EndEdit, called by
 * CancelData and SucceedData. CommitData splits GetChanges into _ADD, _UPT and _DEL tables and
 * posts them as JSON. After a successful save the caller runs SucceedData to accept the changes,
 * or CancelData to reject them. Events are attached once in EndInit, so a grid or editors assigned
 * afterwards are not wired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 数据源：把 DataTable 绑定到表格和面板中 Tag 为列名的编辑框，提供新增、修改、删除、撤销、提交和导出
    /// </summary>
    public class CurDataSource : Component, ISupportInitialize
    {
        private DataTable dtSource;
        /// <summary>
        /// True between BeginEdit and EndEdit; only then do editor changes reach the row.
        /// </summary>
        private bool editing;
        /// <summary>
        /// Set while LoadEditors fills the editors, so the EditValueChanged events it triggers are
        /// not written back into the row.
        /// </summary>
        private bool loading;
        /// <summary>
        /// The grid's Editable setting as it was at the first BeginEdit, restored by EndEdit;
        /// editableKnown records whether it has been captured.
        /// </summary>
        private bool editable;
        private bool editableKnown;
        private bool lockRow;

        public bool CurAddCellValueChanged { get; set; }
        public bool CurAddLeave { get; set; }
        public GridControl CurGridControl { get; set; }
        public GridView CurGridView { get; set; }
        /// <summary>
        /// 锁定行：表格只读（只能查看、双击），新增、修改时才可编辑（设计器在 CurGridView 之后设置）
        /// </summary>
        public bool CurLockRow
        {
            get { return lockRow; }
            set
            {
                lockRow = value;
                // Setting this only disables editing when the grid is already assigned; setting
                // false does not re-enable it.
                if (value && CurGridView != null)
                    CurGridView.OptionsBehavior.Editable = false;
            }
        }
        public PanelControl CurPanelControl { get; set; }
        public string FrmFullName { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// Runs after the designer has set all properties. Calling it twice attaches every handler
        /// twice.
        /// </summary>
        public void EndInit()
        {
            if (CurGridView != null)
                CurGridView.FocusedRowChanged += delegate { LoadEditors(); };
            // When CurAddCellValueChanged is set, editing a grid cell also refreshes the panel
            // editors.
            if (CurGridView != null && CurAddCellValueChanged)
                CurGridView.CellValueChanged += delegate { LoadEditors(); };
            foreach (BaseEdit edit in Editors())
                edit.EditValueChanged += Editor_EditValueChanged;
        }

        public DataTable DataSource
        {
            set
            {
                // Write-only: assigning a table rebinds the grid and reloads the editors from the
                // focused row.
                dtSource = value;
                if (CurGridControl != null)
                    CurGridControl.DataSource = value;
                LoadEditors();
            }
        }

        /// <summary>
        /// 新增一行（dic 为默认值），选中并进入编辑
        /// </summary>
        public void AddData(Dictionary<string, string> dic)
        {
            DataRow dr = dtSource.NewRow();
            foreach (KeyValuePair<string, string> pair in dic)
                if (dtSource.Columns.Contains(pair.Key))
                    dr[pair.Key] = ToValue(dtSource.Columns[pair.Key], pair.Value);
            // Rows.Add enforces the table's constraints, such as non-null or unique columns.
            dtSource.Rows.Add(dr);
            BeginEdit();
            if (CurGridView != null)
                CurGridView.FocusedRowHandle = CurGridView.RowCount - 1;
            LoadEditors();
        }

        public void ModifyData()
        {
            BeginEdit();
        }

        public void DeleteData()
        {
            DataRow dr = FocusedRow();
            if (dr != null)
                dr.Delete();
        }

        /// <summary>
        /// 撤销未保存的修改
        /// </summary>
        public void CancelData(bool discardAdded = false)
        {
            if (CurGridView != null)
                CurGridView.CloseEditor();
            if (dtSource != null)
                dtSource.RejectChanges();
            EndEdit();
            LoadEditors();
        }

        public DataSet CommitData(string table, string method, string url)
        {
            string msg = null;
            return CommitData(table, method, url, ref msg);
        }

        /// <summary>
        /// 把改变的行作为 table_ADD、table_UPT、table_DEL 发给 url+method；没有改变时返回 null
        /// </summary>
        public DataSet CommitData(string table, string method, string url, ref string msg)
        {
            if (CurGridView != null)
                CurGridView.UpdateCurrentRow();
            DataTable changes = dtSource == null ? null : dtSource.GetChanges();
            if (changes == null)
                return null;
            DataSet ds = new DataSet();
            // A table is added only if it has rows. For example, two new rows and one deleted row
            // produce table_ADD with 2 rows and table_DEL with 1 row, and no _UPT table.
            AddChanges(ds, changes, DataRowState.Added, table + "_ADD");
            AddChanges(ds, changes, DataRowState.Modified, table + "_UPT");
            AddChanges(ds, changes, DataRowState.Deleted, table + "_DEL");
            DataSet result = HttpHelper.Post(url + method, JsonConvertHelper.MassDataSetConvertJson(ds));
            // msg is empty on success and holds the server or no-data message otherwise.
            msg = BaseUtility.GetErrorMsg(result);
            return result;
        }

        private static void AddChanges(DataSet ds, DataTable changes, DataRowState state, string name)
        {
            DataTable dt = changes.Clone();
            dt.TableName = name;
            foreach (DataRow dr in changes.Rows)
                if (dr.RowState == state)
                    dt.ImportRow(dr);
            if (dt.Rows.Count > 0)
                ds.Tables.Add(dt);
        }

        /// <summary>
        /// 保存成功：提交行状态并结束编辑
        /// </summary>
        public void SucceedData()
        {
            if (dtSource != null)
                dtSource.AcceptChanges();
            EndEdit();
        }

        public void RemoveFilter()
        {
            if (CurGridView != null)
                CurGridView.ActiveFilterString = string.Empty;
        }

        public void MoveFirst()
        {
            if (CurGridView != null)
                CurGridView.MoveFirst();
        }

        /// <summary>
        /// 导出表格的可见列和行到 Excel
        /// </summary>
        public void ExportData(string name)
        {
            // Only visible columns, in on-screen order. Rows are read by view handle, so the
            // grid's current filter and sort apply.
            List<GridColumn> columns = CurGridView.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            DataTable dt = new DataTable(name);
            foreach (GridColumn column in columns)
                dt.Columns.Add(dt.Columns.Contains(column.Caption) ? column.FieldName : column.Caption, dtSource != null && dtSource.Columns.Contains(column.FieldName) ? dtSource.Columns[column.FieldName].DataType : typeof(string));
            for (int i = 0; i < CurGridView.RowCount; i++)
                dt.Rows.Add(columns.Select(c => CurGridView.GetRowCellValue(i, c.FieldName) ?? DBNull.Value).ToArray());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            BaseFrm.WriteExcel(name, ds);
        }

        private void BeginEdit()
        {
            editing = true;
            if (CurGridView != null)
            {
                if (!editableKnown)
                {
                    // Captured only the first time, so a second BeginEdit does not store the
                    // forced true value.
                    editable = CurGridView.OptionsBehavior.Editable;
                    editableKnown = true;
                }
                CurGridView.OptionsBehavior.Editable = true;
            }
        }

        private void EndEdit()
        {
            editing = false;
            if (CurGridView != null && editableKnown)
                CurGridView.OptionsBehavior.Editable = editable;
        }

        private DataRow FocusedRow()
        {
            return CurGridView == null ? null : CurGridView.GetFocusedDataRow();
        }

        private IEnumerable<BaseEdit> Editors()
        {
            // Every BaseEdit at any depth under the panel whose Tag is a string.
            return CurPanelControl == null ? Enumerable.Empty<BaseEdit>() : AllControls(CurPanelControl).OfType<BaseEdit>().Where(e => e.Tag is string);
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        /// <summary>
        /// 把选中行的值填入面板中的编辑框
        /// </summary>
        private void LoadEditors()
        {
            DataRow dr = FocusedRow();
            loading = true;
            foreach (BaseEdit edit in Editors())
            {
                string column = (string)edit.Tag;
                // When there is no focused row, the column is missing or the row is deleted, the
                // editor keeps its previous value.
                if (dr == null || !dr.Table.Columns.Contains(column) || dr.RowState == DataRowState.Deleted)
                    continue;
                if (edit is CurComBoxGrid)
                    ((CurComBoxGrid)edit).SetTextValue(Convert.ToString(dr[column]));
                else
                    edit.EditValue = dr[column] == DBNull.Value ? null : dr[column];
            }
            loading = false;
        }

        /// <summary>
        /// 编辑时把编辑框的值写回选中行
        /// </summary>
        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            BaseEdit edit = (BaseEdit)sender;
            DataRow dr = FocusedRow();
            if (loading || !editing || dr == null || !dr.Table.Columns.Contains((string)edit.Tag))
                return;
            DataColumn column = dr.Table.Columns[(string)edit.Tag];
            // A combo grid stores its Text, not its EditValue.
            dr[column] = ToValue(column, edit is CurComBoxGrid ? edit.Text : edit.EditValue);
        }

        private static object ToValue(DataColumn column, object value)
        {
            // Null and DBNull become DBNull. An empty string becomes DBNull for non-string columns
            // but stays empty for string columns.
            if (value == null || value == DBNull.Value || (value is string && (string)value == string.Empty && column.DataType != typeof(string)))
                return DBNull.Value;
            if (column.DataType == typeof(bool) && value is string)
                return (string)value == "1" || ((string)value).ToLower() == "true";
            // ChangeType uses the current culture, and unparsable text throws. For example, "12.5"
            // into a decimal column gives 12.5.
            return Convert.ChangeType(value, column.DataType);
        }
    }
}
