/*
 * Asks for confirmation, then posts the stored query parameters to the server. On success it
 * reshapes the first returned table to the grid's visible columns for the caller to write out. The
 * constructor only stores its arguments and shows the COUNT entry, and all work happens on the
 * export button. A failed call shows the server message and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace TALTARIA
{
    /// <summary>
    /// 服务器导出：把查询参数（SQL 与 COUNT）发送到给定地址的方法，取回全部数据；
    /// 成功时 ds 为按表格可见列（标题为列名）整理的数据，DialogResult 为 OK，由调用窗体写 Excel
    /// </summary>
    public class FrmExportGrid : Form
    {
        /// <summary>
        /// 导出的数据
        /// </summary>
        public DataSet ds;

        private readonly string formName;
        private readonly BandedGridView view;
        private readonly Dictionary<string, string> parms;
        private readonly string qryTable;
        private readonly string method;
        private readonly string tableNames;
        private readonly string url;
        private LabelControl lbl_Count;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        public FrmExportGrid(string formName, BandedGridView view, DataTable dt, Dictionary<string, string> parms, string qryTable, string method, string tableNames, string url)
        {
            this.formName = formName;
            this.view = view;
            this.parms = parms;
            this.qryTable = qryTable;
            this.method = method;
            this.tableNames = tableNames;
            this.url = url;
            InitializeComponent();
            string count;
            // A parameter set without COUNT shows "?" instead of a number.
            lbl_Count.Text = "共 " + (parms.TryGetValue("COUNT", out count) ? count : "?") + " 条记录，由服务器导出全部数据到 Excel。";
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // url is a plain prefix, so the address is url followed directly by the method name.
            // When tableNames is given, it travels escaped in the query string.
            string address = url + method;
            if (!string.IsNullOrEmpty(tableNames))
                address += "?tables=" + Uri.EscapeDataString(tableNames);
            DataSet result = HttpHelper.Post(address, JsonConvertHelper.DicToTableJson(parms, qryTable));
            if (!BaseUtility.IsTranOK(result))
            {
                XtraMessageBox.Show(BaseUtility.GetErrorMsg(result), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ds = new DataSet();
            // Only the first table of the reply is exported, renamed or rebuilt by Arrange.
            ds.Tables.Add(Arrange(result.Tables[0]));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 按表格的可见列排列数据，列名用列标题；表格没有的列不导出
        /// </summary>
        private DataTable Arrange(DataTable source)
        {
            // If view is null, or no visible grid column exists in the reply, the reply table is
            // returned as it is, only renamed to formName.
            List<GridColumn> columns = view == null ? new List<GridColumn>() : view.Columns.Cast<GridColumn>()
                .Where(c => c.Visible && source.Columns.Contains(c.FieldName)).OrderBy(c => c.VisibleIndex).ToList();
            if (columns.Count == 0)
            {
                source.TableName = formName;
                return source;
            }
            DataTable dt = new DataTable(formName);
            // The caption names the column unless it is empty or already used. For example, two
            // visible columns both captioned 金额, with fields AMT1 and AMT2, give columns 金额 and
            // AMT2.
            foreach (GridColumn column in columns)
                dt.Columns.Add(dt.Columns.Contains(column.Caption) || string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption, source.Columns[column.FieldName].DataType);
            // Values are taken in the same order as columns, so each lands under its own header.
            foreach (DataRow row in source.Rows)
                dt.Rows.Add(columns.Select(c => row[c.FieldName]).ToArray());
            return dt;
        }

        private void InitializeComponent()
        {
            this.lbl_Count = new LabelControl();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_Count
            // 
            this.lbl_Count.Location = new System.Drawing.Point(16, 20);
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new System.Drawing.Size(360, 16);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(210, 56);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 26);
            this.btn_OK.Text = "导出";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(296, 56);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 26);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // FrmExportGrid
            // 
            this.ClientSize = new System.Drawing.Size(392, 96);
            this.Controls.Add(this.lbl_Count);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExportGrid";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导出全部";
            this.ResumeLayout(false);
        }
    }
}
