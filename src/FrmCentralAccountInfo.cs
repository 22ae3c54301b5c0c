/*
 * Maintains the records of TAB_CENTER_ACCOUNT through a panel of editors over a grid, with
 * curDataSource1 tying both to dt_Soures. The toolbar overrides drive the flow. Serach loads rows
 * from the BALANCE service. Add and Modify open a row for editing, and Save validates it and
 * commits it back. Delete, Revocation and Exit act on the same table. The flag field carries the
 * edit mode between these calls, so Save and ValidateRow know whether a row is new or changed. The
 * two sign buttons open gateway pages in a browser only when no edit is pending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmCentralAccountInfo : BaseFrm
    {
        public FrmCentralAccountInfo()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Edit mode shared by the toolbar methods: 0 when idle, 2 after Modify, 3 after Add. Save
        /// checks it to decide whether to validate and stamp modifier fields, and the sign buttons
        /// require 0.
        /// </summary>
        private int flag = 0;
        /// <summary>
        /// Table bound to the grid and panel. Init gives it the TAB_CENTER_ACCOUNT columns, and
        /// Serach may replace it with the service result, so curDataSource1 must be rebound
        /// whenever the reference changes.
        /// </summary>
        private DataTable dt_Soures = new DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();


        /// <summary>
        /// Read once when the form is built. The sign buttons append a page name directly, so the
        /// value has to end with a path separator; a missing key is null and concatenates as empty.
        /// </summary>
        private string url = ConfigurationManager.AppSettings["PayGatewayUrl"];


        private void FrmCentralAccountInfo_Load(object sender, EventArgs e)
        {
            // Columns are added before the table is bound, so the grid has a schema even before
            // any search.
            Init();
            curDataSource1.DataSource = dt_Soures;
            // Sites come from the local SQLite cache, and the picker is configured only when that
            // cache has rows.
            DataTable dt_siteDatatable = sqlitehelper.GetSqliteData("LOGIN_SITE");
            if (BaseUtility.GetRowCount(dt_siteDatatable) > 0)
            {
                cur_SITE_NAME.SetControl(dt_siteDatatable, panelControl1, this, LocalDataType.SetGridType(DataType.Login_Local));
            }
        }

        /// <summary>
        /// 初始化设置数据源结构
        /// </summary>
        private void Init()
        {

            BaseUtility.GetTableColumns(ref dt_Soures, "TAB_CENTER_ACCOUNT");
        }

        /// <summary>
        /// 修改功能
        /// </summary>
        public override void Modify()
        {
            // Needs a selected row. Flag 2 makes Save stamp modifier fields, and the site picker
            // is disabled so the site can't change during the edit.
            if (gv_CENTER.SelectedRowsCount > 0)
            {
                flag = 2;
                curDataSource1.ModifyData();
                cur_SITE_NAME.Focus();
                cur_SITE_NAME.Enabled = false;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Istool is cleared on each path where a toolbar action did not go through, as in
                // Delete and Save.
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // GetChanges returns null when no row is added, changed or deleted, so the form closes
            // without asking; Serach reaches that state through AcceptChanges.
            if (dt_Soures.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }


        /// <summary>
        /// 删除功能
        /// </summary>
        public override void Delete()
        {
            // The edit mode is reset first, so a delete during an add or edit leaves flag at 0 for
            // the next Save.
            flag = 0;
            if (gv_CENTER.GetFocusedDataRow() != null)
            {
                DialogResult result = XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (DialogResult.OK == result)
                {
                    // Returns at once on confirm, so Istool is cleared only when nothing was
                    // deleted.
                    curDataSource1.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            BaseFrm.Istool = false;
        }


        /// <summary>
        /// 撤销功能
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
        }

        /// <summary>
        /// 添加
        /// </summary>
        public override void Add()
        {
            // Flag 3 marks a new row, which makes ValidateRow also run the duplicate account-type
            // query.
            flag = 3;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Audit fields and the site come from the logged-in user and its server time, not from
            // the editors.
            dic.Add("CREATOR_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dic.Add("CREATE_TIME", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
            dic.Add("CREATOR", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // A fresh key: the 36-character GUID text loses its four hyphens, leaving 32 hex
            // digits, which are upper-cased.
            dic.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            curDataSource1.AddData(dic);
            cur_SITE_NAME.Enabled = false;
            // Index 0 selects the first account type item, so each new row starts with that type.
            cbo_ACCOUNT_TYPE.SelectedIndex = 0;
            cbo_CONFIRM_STATUS.Text = "未签约";
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                // A pending add or edit is cancelled before reloading, since the table is about to
                // be replaced.
                if (flag != 0)
                {
                    curDataSource1.CancelData();
                    flag = 0;
                }
                Dictionary<string, string> colValue = new Dictionary<string, string>();
                // Limited to the current user's site. Single quotes in the name are doubled so the
                // literal stays closed, e.g. O'Hare becomes O''Hare.
                StringBuilder sqlBuuilder = new StringBuilder(
                   " SELECT T.GUID,T.SITE_CODE,T.SITE_NAME,T.ACCOUNT_NO,T.ACCOUNT_MAN,T.ACCOUNT_GUID,T.ACCOUNT_TYPE,T.CREATOR,T.CREATOR_CODE,T.CREATE_TIME,T.MODIFIER_CODE,T.MODIFIER,T.MODIFY_TIME,T.REMARK,T.ACCOUNT_CODE,T.ACCOUNT_NAME,T.CONFIRM_STATUS FROM TAB_CENTER_ACCOUNT T WHERE 1 = 1 AND T.SITE_NAME = '" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "' ");

                colValue.Add("SQL", sqlBuuilder.ToString());
                // The SQL travels as JSON under the BALANCE_QRY name and is run by the BALANCE
                // server's query interface.
                string param = JsonConvertHelper.DicToTableJson(colValue, "BALANCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BALANCE, "qryBALANCE_INTERFACE", param);
                // Only a successful call with rows replaces the table. An empty or failed result
                // clears the existing rows instead, keeping the columns for the grid.
                if (BaseUtility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                {
                    this.dt_Soures = ds.Tables[0];
                }
                else
                {
                    this.dt_Soures.Clear();
                }

                curDataSource1.DataSource = dt_Soures; //设置表格数据源
                // Marks the loaded rows unchanged, so GetChanges in Exit returns null until the
                // user edits.
                dt_Soures.AcceptChanges();
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus off the current editor and calling UpdateCurrentRow push pending
                // edits into the row before ValidateRow reads it.
                this.txt_ACCOUNT_NAME.Focus();
                gv_CENTER.UpdateCurrentRow();
                // Validation runs only while an add or edit is open; with flag 0, as after Delete,
                // the commit follows directly.
                if (flag != 0)
                {
                    string receipt = ValidateRow();
                    if (!receipt.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(receipt, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                if (flag == 2)
                {

                    // Edits are stamped with the current user and server time before the commit;
                    // adds already got creator fields in Add.
                    gv_CENTER.SetFocusedRowCellValue(MODIFIER, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    gv_CENTER.SetFocusedRowCellValue(MODIFY_TIME, BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
                    gv_CENTER.SetFocusedRowCellValue(MODIFIER_CODE, BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                }
                // A null result is treated as nothing to save; otherwise IsTranOK decides between
                // the success and failure branches.
                DataSet ds = curDataSource1.CommitData("TAB_CENTER_ACCOUNT", "saveTAB_CENTER_ACCOUNT", HttpHelper.GetUrl(ServerName.BALANCE));

                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cur_SITE_NAME.Focus();
                    BaseFrm.Istool = false;
                    return;
                }
                if (BaseUtility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // flag returns to 0 only on success, so a failed save keeps the row in its
                    // edit mode for another try.
                    curDataSource1.SucceedData();
                    flag = 0;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }


        private string ValidateRow()
        {
            // The focused row is the one checked; with no focused row the field checks are
            // skipped.
            DataRow row = gv_CENTER.GetFocusedDataRow();
            string receipt = string.Empty;
            try
            {
                if (row != null)
                {
                    // Fields are checked in order, and the first empty one sets the message and
                    // takes focus. For example, with a site set but an empty card number, the
                    // result is the card-number message.
                    if (string.IsNullOrWhiteSpace(row["SITE_NAME"].ToString()) || string.IsNullOrWhiteSpace(row["SITE_CODE"].ToString()))
                    {
                        receipt = "签约网点不能为空";
                        cur_SITE_NAME.Focus();
                    }
                    else if (string.IsNullOrWhiteSpace(row["ACCOUNT_NO"].ToString()))
                    {
                        receipt = "银行卡号不能为空";
                        txt_ACCOUNT_NO.Focus();
                    }
                    else if (string.IsNullOrWhiteSpace(row["ACCOUNT_MAN"].ToString()))
                    {
                        receipt = "开卡人姓名不能为空";
                        txt_ACCOUNT_MAN.Focus();
                    }
                    else if (string.IsNullOrWhiteSpace(row["ACCOUNT_TYPE"].ToString()))
                    {
                        receipt = "充值类型不能为空";
                        cbo_ACCOUNT_TYPE.Focus();
                    }
                }
                // For adds only, the server is asked whether the user's site already has an
                // account of the chosen type, and any returned row sets the duplicate message. A
                // failed query shows an error and leaves receipt as it was.
                try
                {
                    //修改不判断
                    if (flag == 3)
                    {
                        Dictionary<string, string> colValue = new Dictionary<string, string>();
                        // Both values go in as quoted literals with quotes doubled, and the type
                        // is the trimmed combo text.
                        StringBuilder sqlBuuilder = new StringBuilder(
                             " SELECT 1 FROM TAB_CENTER_ACCOUNT T WHERE 1 = 1 AND SITE_NAME = '" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'  AND ACCOUNT_TYPE = '" + this.cbo_ACCOUNT_TYPE.Text.Trim().Replace("'", "''") + "'  ");

                        colValue.Add("SQL", sqlBuuilder.ToString());
                        string param = JsonConvertHelper.DicToTableJson(colValue, "BALANCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.BALANCE, "qryBALANCE_INTERFACE", param);
                        if (!BaseUtility.IsTranOK(ds))
                        {
                            XtraMessageBox.Show("查询出错", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                receipt = "此充值类型的账户已经存在!";
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("查询出错：", ex);
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                // An exception in the field checks, such as the DataRow indexer throwing for a
                // missing column, becomes this message.
                receipt = "没有需要保存的数据";
                return receipt;
            }

            return receipt;
        }

        private void gv_CENTER_RowClick(object sender, RowClickEventArgs e)
        {
            // Copies the clicked row's account type into the combo; a blank type leaves the combo
            // as it was.
            DataRow dr = gv_CENTER.GetDataRow(e.RowHandle);
            if (!string.IsNullOrWhiteSpace(dr["ACCOUNT_TYPE"].ToString()))
            {
                this.cbo_ACCOUNT_TYPE.Text = dr["ACCOUNT_TYPE"].ToString();
            }

        }

        private void Btn_CONFIRM_STATUS_OK_Click(object sender, EventArgs e)
        {
            DataRow dr = gv_CENTER.GetFocusedDataRow();
            // Sign-up opens only with no edit pending and a status of 0, 2, -1 or -2. Anything
            // else, including no focused row, shows the sign-off-first message.
            if (dr != null && flag == 0 && (dr["CONFIRM_STATUS"].ToString().Equals("0") || dr["CONFIRM_STATUS"].ToString().Equals("2") || dr["CONFIRM_STATUS"].ToString().Equals("-1") || dr["CONFIRM_STATUS"].ToString().Equals("-2")))
            {
                try
                {
                    string xmlreq = string.Empty;

                    // Each value is trimmed and URL-encoded as GB2312 before being appended to the
                    // gateway page address.
                    xmlreq = url + "CenterSignUpReq.jsp?Guid=" + System.Web.HttpUtility.UrlEncode(dr["GUID"].ToString().Trim(), Encoding.GetEncoding("GB2312"))
                        + "&MerchantName=" + System.Web.HttpUtility.UrlEncode(dr["ACCOUNT_MAN"].ToString().Trim(), Encoding.GetEncoding("GB2312"))
                        + "&CustName=" + System.Web.HttpUtility.UrlEncode(dr["ACCOUNT_NAME"].ToString().Trim(), Encoding.GetEncoding("GB2312"));
                    // Index 0 starts Internet Explorer with the URL; otherwise the URL alone goes
                    // to Process.Start, which hands it to the system's default handler.
                    if (radio_liu.SelectedIndex == 0)
                    {
                        //指定使用IE浏览器
                        Process.Start("iexplore.exe", xmlreq);
                    }
                    else
                    {
                        Process.Start(xmlreq);
                    }
                }
                catch (Exception ex)
                {
                    // Launch failures are only logged; the user sees no message.
                    LogHelper.Error("调用网页出错：", ex);
                }
            }
            else
            {
                XtraMessageBox.Show("必须先解约才能再签约", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Btn_CONFIRM_STATUS_qu_Click(object sender, EventArgs e)
        {
            DataRow dr = gv_CENTER.GetFocusedDataRow();
            // Sign-off requires a focused row, no pending edit and status 1; otherwise nothing
            // happens.
            if (dr != null && flag == 0 && dr["CONFIRM_STATUS"].ToString().Equals("1"))
            {
                try
                {
                    string xmlreq = string.Empty;

                    // Sends the same fields as sign-up, plus the account code as Customer.
                    xmlreq = url + "CenterSignOffReq.jsp?Guid=" + System.Web.HttpUtility.UrlEncode(dr["GUID"].ToString().Trim(), Encoding.GetEncoding("GB2312"))
                        + "&MerchantName=" + System.Web.HttpUtility.UrlEncode(dr["ACCOUNT_MAN"].ToString().Trim(), Encoding.GetEncoding("GB2312"))
                        + "&CustName=" + System.Web.HttpUtility.UrlEncode(dr["ACCOUNT_NAME"].ToString().Trim(), Encoding.GetEncoding("GB2312"))
                        + "&Customer=" + System.Web.HttpUtility.UrlEncode(dr["ACCOUNT_CODE"].ToString().Trim(), Encoding.GetEncoding("GB2312"));
                    if (radio_liu.SelectedIndex == 0)
                    {
                        //指定使用IE浏览器
                        Process.Start("iexplore.exe", xmlreq);
                    }
                    else
                    {
                        Process.Start(xmlreq);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("调用网页出错：", ex);
                }
            }

        }

        private void cur_SITE_NAME_Validating(object sender, CancelEventArgs e)
        {
            // When the picker is left blank but still holds a result row, that row's SITE_CODE is
            // written into the focused record.
            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow != null)
            {
                DataRow dr_h = gv_CENTER.GetFocusedDataRow();
                if (dr_h != null)
                {
                    dr_h["SITE_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"].ToString();
                }
            }
        }
    }
}
