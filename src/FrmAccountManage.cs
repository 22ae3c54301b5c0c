/*
 * Shows balance account rows from a remote query in a grid, lets the user edit them, and sends the
 * changes back. Load fills two site pickers from local SQLite data. BindGrid builds a SQL filter
 * from the pickers, the open-state combo and two check boxes, sends it over HttpHelper, and binds
 * the result through curDataSource1. Modify stamps the focused row with the current user, Save
 * commits the pending changes of dtInfo, and Exit warns when changes are still pending. dtInfo is
 * the state these steps share: Save and Exit read its GetChanges, so a reload must call
 * AcceptChanges to clear the baseline.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TALTARIA
{
    /// <summary>
    /// 账户管理
    /// </summary>
    public partial class FrmAccountManage : BaseFrm
    {
        /// <summary>
        /// Backing table of the grid. BindGrid replaces it with the query result, or clears its
        /// rows when the result is empty.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// Site list that feeds both pickers. It excludes the current user's own site.
        /// </summary>
        private DataTable dtSite = new DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmAccountManage()
        {
            InitializeComponent();
        }
        private void FrmAccountManage_Load(object sender, EventArgs e)
        {
            // The user's own site is escaped and put in an extra filter that leaves that site out
            // of the local LOGIN_SITE data.
            dtSite = sqlitehelper.GetSqliteData("LOGIN_SITE", " and site_name<>'" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            if (BaseUtility.GetRowCount(dtSite) > 0)
            {
                // Both pickers use the same site table, so the center picker also chooses from
                // sites. BindGrid reads SITE_CODE from the ResultRow of each picker.
                cur_SITE_NAME.SetControl(dtSite, panelControl1, panelControl2, LocalDataType.SetGridType(DataType.SITE));
                cur_CENTER_NAME.SetControl(dtSite, panelControl1, panelControl2, LocalDataType.SetGridType(DataType.SITE));
             }
            // A user whose site is not "总部" is fixed to their own site as the center, and the
            // center picker is disabled.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE!="总部")
            {
                cur_CENTER_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
                cur_CENTER_NAME.Enabled = false;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定GridControl
        /// </summary>
        private void BindGrid()
        {
            try
            {
                ShowWait();
                this.textEdit1.Focus();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                StringBuilder sb = new StringBuilder();
                sb.Append(@"SELECT *
                                  FROM TAB_BALANCE_ACCOUNT A
                                WHERE 1=1 ");
                // The site filter applies only when the picker has text and a resolved row. Typed
                // text with no selected row adds no condition.
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow != null)
                {
                    sb.Append(string.Format(" AND A.SITE_NAME_CODE='{0}'", EscapeSql(Convert.ToString(cur_SITE_NAME.ResultRow["SITE_CODE"]))));
                }
                if (!string.IsNullOrWhiteSpace(cur_CENTER_NAME.Text) && cur_CENTER_NAME.ResultRow != null)
                {
                    sb.Append(string.Format(" AND A.CENTER_NAME_CODE='{0}'", EscapeSql(Convert.ToString(cur_CENTER_NAME.ResultRow["SITE_CODE"]))));
                }
                else
                {
                    // With no center chosen, rows are limited to CENTER_NAME equal to the user's
                    // own site. This also applies to "总部" users.
                    sb.Append(string.Format(" AND A.CENTER_NAME='{0}'", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE)));
                }
                // "全部" adds no condition. NVL counts a null BL_OPEN as 0, so null rows match
                // "不启用".
                if (cb_BL_OPEN.Text.Equals("启用"))
                {
                    sb.Append(string.Format(" AND NVL(A.BL_OPEN,0)={0}", "1"));
                }
                else if (cb_BL_OPEN.Text.Equals("不启用"))
                {
                    sb.Append(string.Format(" AND NVL(A.BL_OPEN,0)={0}", "0"));
                }
                // These check boxes match the grid's two highlight conditions (SpringGreen and
                // pale yellow). They narrow the result to the rows that would be highlighted.
                if (this.checkEdit1 .Checked)
                    sb.Append(" AND CONFIRM_MONEY < WATCH_MONEY ");
                if (this.checkEdit2.Checked)
                    sb.Append(" AND CONFIRM_MONEY<CLOSE_MONEY ");
                dic.Add("SQL", sb.ToString());
                // The SQL goes under the key "SQL" in a JSON table named DATABASE_QRY and is
                // posted to qryDATABASE_INTERFACE.
                string data = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet DS = HttpHelper.TransData(ServerName.FOURNET_INTERFACE, "qryDATABASE_INTERFACE", data);
                if (BaseUtility.IsTranOK(DS))
                {
                    if (BaseUtility.GetRowCount(DS.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = DS.Tables[0];
                    }
                    curDataSource1.DataSource = dtInfo;
                    // Marks the loaded rows as unchanged, so GetChanges in Save and Exit reports
                    // only edits made after loading.
                    dtInfo.AcceptChanges();
                }
                else
                {
                    // The wait dialog is closed before the message box. The return then skips the
                    // CloseWait below.
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetErrorMsg(DS), "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                CloseWait();
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public override void Serach()
        {
            BindGrid();
        }
        public override void Modify()
        {
            if (gv_Recharge.SelectedRowsCount > 0)
            {
                // Only the focused row is stamped, even when cells in several rows are selected.
                DataRow toDr = gv_Recharge.GetFocusedDataRow();
                if (toDr != null)
                {
                    toDr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    toDr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    // The modify time is stored as text formatted from the local clock.
                    toDr["MODIFY_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    toDr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    curDataSource1.ModifyData();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
        }
        public override void Save()
        {
            // Moving focus and calling UpdateCurrentRow push an unfinished grid edit into dtInfo
            // before GetChanges runs. Without this, that edit would be missed.
            this.cur_SITE_NAME.Focus();
            this.gv_Recharge.UpdateCurrentRow();
            try
            {
                DataTable dtChange = dtInfo.GetChanges();
                // A null or empty change set shows a warning and nothing is sent.
                if (!(BaseUtility.GetRowCount(dtChange) > 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                DataSet DS = curDataSource1.CommitData("TAB_BALANCE_ACCOUNT", "saveTAB_BALANCE_ACCOUNT", HttpHelper.GetUrl(ServerName.FOURNET_INTERFACE));
                if (BaseUtility.IsTranOK(DS))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    // SucceedData runs only on success. After a failure the changes stay pending,
                    // so the next Save sends them again.
                    curDataSource1.SucceedData();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！\n " + BaseUtility.GetErrorMsg(DS), "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("开通预付款保存报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        public override void Exit()
        {
            // Commits an edit still in progress, so it counts as unsaved in the check below.
            this.gv_Recharge.UpdateCurrentRow();
            if (BaseUtility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            Istool = false;
            FrmAccountAdd From = new FrmAccountAdd();
            From.ShowDialog();
            // The grid is reloaded only when the dialog reports StrType "保存".
            if (From.StrType == "保存")
            {
                Serach();
            }
        }
    }
}
