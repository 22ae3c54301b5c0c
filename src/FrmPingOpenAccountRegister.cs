/*
 * Registers bank sub-accounts for sites. Rows are added or edited through the panel editors,
 * loaded from TAB_PAY_ACCOUNT or imported from Excel into dtInfo, which curDataSource1 binds to
 * the grid and the panel. Save sends an open-account request built from the chosen site's
 * ACCOUNT_NO to the URL in the PingAnBankUrl app setting, writes the returned sub-account into the
 * focused row, then commits the table through saveTAB_PAY_ACCOUNT. The flag field carries the edit
 * mode between calls: 1 after Add, 2 after Modify, and 0 after Revocation or a successful Save.
 * Import refuses to run while flag is 1, and the confirm button refuses while it is non-zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Web;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.EditForm;
using DevExpress.XtraEditors.ViewInfo;
using System.Net.NetworkInformation;
using System.Management;
using System.Text.RegularExpressions;
using System.Net.Sockets;
namespace TALTARIA
{
    public partial class FrmPingOpenAccountRegister : BaseFrm
    {
        /// <summary>
        /// Local store, read once on load for the LOGIN_SITE site list.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Site list handed to the cur_SiteName picker, but only when it has rows.
        /// </summary>
        DataTable dtSite = new DataTable();
        /// <summary>
        /// 标识判断一次页面是否为新增操作
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Grid and panel source. Its column names match the grid columns' FieldName values and the
        /// panel editors' Tag values, such as SITE_NAME, MOBILE, EMAIL and REMARK. Serach replaces
        /// this table with the query result.
        /// </summary>
        DataTable dtInfo = new DataTable();
        int isImport = 0;
        /// <summary>
        /// GUID given to the row most recently created by Add.
        /// </summary>
        string guid = string.Empty;
        public FrmPingOpenAccountRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPingOpenAccountRegister_Load(object sender, EventArgs e)
        {
            //加载网点
            dtSite = sqlite.GetSqliteData("LOGIN_SITE");
            // When the site table has no rows, the picker is left unset, so no site can be chosen
            // and ResultRow is never filled.
            if (BaseUtility.GetRowCount(dtSite) > 0)
            {
                cur_SiteName.SetControl(dtSite, panelControl1, this, LocalDataType.SetGridType(DataType.FULL));
            }

            // Must run before Add or Import. Add fills these columns, and Import clones this
            // schema for the Excel dialog.
            CreateColunms();
        }

        /// <summary>
        /// Builds the empty working table. Every column is added by name only, so each one holds
        /// strings. Calling this a second time on the same table would throw, because the column
        /// names already exist.
        /// </summary>
        public void CreateColunms()
        {
            dtInfo.Columns.Add("GUID");//平安银行账户编号
            dtInfo.Columns.Add("ACCOUNT_NO");//账户编号
            dtInfo.Columns.Add("OP_TYPE");// 操作类型
            dtInfo.Columns.Add("SITE_CODE");//网点编号
            dtInfo.Columns.Add("SITE_NAME");//网点名称

            dtInfo.Columns.Add("CENTER_CODE");//中心编号
            dtInfo.Columns.Add("CENTER_NAME");//中心名称
            dtInfo.Columns.Add("SUB_ACCOUNT_CODE");//子账户
            dtInfo.Columns.Add("SUB_SMART_ACCOUNT_CODE");// 智能子账户

            dtInfo.Columns.Add("BL_STATUS");// 账户状态
            dtInfo.Columns.Add("ACCOUNT_PROPERTY");// 会员属性
            dtInfo.Columns.Add("ACCOUNT_NICK_NAME");//账户昵称
            dtInfo.Columns.Add("MOBILE");// 手机号码
            dtInfo.Columns.Add("EMAIL");// 开户邮箱

            dtInfo.Columns.Add("RESERVE");// 客户预留
            dtInfo.Columns.Add("REMARK");// 备注
            dtInfo.Columns.Add("ERROR_CODE");// 错误编码
            dtInfo.Columns.Add("ERROR_MSG");// 错误信息
            dtInfo.Columns.Add("CREATE_SITE_CODE");//开户网点编码：
            dtInfo.Columns.Add("CREATE_SITE");//开户网点：
            dtInfo.Columns.Add("CREATE_MAN_CODE");//开户人编码
            dtInfo.Columns.Add("CREATE_MAN");//开户人
            dtInfo.Columns.Add("CREATE_DATE");//开户时间
            dtInfo.Columns.Add("MODIFY_SITE_CODE");//信息修改网点编码：
            dtInfo.Columns.Add("MODIFY_SITE");//信息修改网点：
            dtInfo.Columns.Add("MODIFY_MAN_CODE");//信息修改人编码：
            dtInfo.Columns.Add("MODIFY_MAN");//信息修改人：
            dtInfo.Columns.Add("MODIFY_DATE");//信息修改时间：
            curDataSource1.DataSource = dtInfo;
        }
        /// <summary>
        /// Starts a new row and sets flag to 1, so GetText runs on Save and Import is blocked until
        /// the row is saved. BL_STATUS starts at "0"; the confirm button later sets it to "1".
        /// </summary>
        public override void Add()
        {
            Dictionary<string, string> t = new Dictionary<string, string>();
            flag = 1;
            guid = Guid.NewGuid().ToString();
            t.Add("GUID", guid);
            t.Add("OP_TYPE", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            t.Add("CREATE_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
            t.Add("BL_STATUS", "0");
            t.Add("CREATE_SITE_CODE",BaseInfoCommon.CurrentUser.SITE_CODE);
            t.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            t.Add("CREATE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            t.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            curDataSource1.AddData(t);
        }

        /// <summary>
        /// 重写修改方法
        /// </summary>
        public override void Modify()
        {
            // The modifier fields are stamped on the focused row, but the edit is only allowed
            // when the grid reports at least one selected cell.
            DataRow dr = this.gv_Gun2.GetFocusedDataRow();
            if (this.gv_Gun2.SelectedRowsCount > 0)
            {
                flag = 2;
                Dictionary<string, string> t = new Dictionary<string, string>();
                dr["MODIFY_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr["MODIFY_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["MODIFY_SITE_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                dr["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                curDataSource1.ModifyData();
                this.memoEdit1.Focus();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 保存方法
        /// </summary>
        public override void Save()
        {
            try
            {
                // The focused row is the row that the bank reply and the site's account fields are
                // written into.
                DataRow currentrow = this.gv_Gun2.GetFocusedDataRow();
                //网点
                if (currentrow != null)
                {
                    // Copies the account number and the two finance-center fields from the picked
                    // site, and only when the picker has text and a matched ResultRow.
                    if (!string.IsNullOrWhiteSpace(cur_SiteName.Text) && cur_SiteName.ResultRow != null)
                    {
                        currentrow["ACCOUNT_NO"] = cur_SiteName.ResultRow["ACCOUNT_NO"].ToString();
                        currentrow["CENTER_NAME"] = cur_SiteName.ResultRow["SUPERIOR_ONE_FINANCE_CENTER"].ToString();
                        currentrow["CENTER_CODE"] = cur_SiteName.ResultRow["SUPERIOR_ONE_FINANCE_CENTER2"].ToString();
                    }
                }
                // Moving focus to the memo raises Validating on the editor that was active, for
                // example cur_SiteName_Validating, which sets SITE_CODE. UpdateCurrentRow then
                // posts the grid's pending edits into the row before it is checked and sent.
                this.memoEdit1.Focus();
                this.gv_Gun2.UpdateCurrentRow();
                // The required-field check runs only while an add or modify is in progress. With
                // flag 0, Save goes straight to the bank request.
                if (flag != 0)
                {
                    string strMsg = GetText();
                    if (!strMsg.Equals(string.Empty))
                    {
                        Istool = false;
                        XtraMessageBox.Show(strMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                StringBuilder builder = new StringBuilder();

                string uri = "YOUR_SIGN_KEY";
                string type = "openAcc";

                string accCode = string.Empty;
                // accCode stays empty when no site is matched, so the Substring below gets an
                // empty string.
                if (!string.IsNullOrWhiteSpace(cur_SiteName.Text) && cur_SiteName.ResultRow != null)
                {
                    accCode = cur_SiteName.ResultRow["ACCOUNT_NO"].ToString(); //银行账户
                }
                string data = string.Empty;
                string nickName = txt_ACCOUNT_NICK_NAME.Text;  //账户昵称
                string interestFlag = "0";
                string phone = txt_phone.Text;
                string email = txt_email.Text;
                string accountName = cur_SiteName.Text; //账户名称（需要和银行开户时一致）
                // Takes the last six characters of the account number. For example, "SA00123456"
                // gives "123456". An account number shorter than six characters, including the
                // empty one, throws ArgumentOutOfRangeException, which the catch below reports.
                string subAccountSeq = accCode.Substring(accCode.Length - 6); //子账户序列(子账户即TAB_PAY_ACCOUNT表中的：ACCOUNT_NO账户编号)
                string operUserid = "11111";
                string qydm = "YOUR_QYDM_CODE";
                string SubAccountName = accCode; //子账户名(子账户即TAB_PAY_ACCOUNT表中的：ACCOUNT_NO账户编号)
                string isNeedUpt = "1";

                string url = System.Configuration.ConfigurationManager.AppSettings["PingAnBankUrl"];
                // The JSON is assembled by hand. The site name, nickname and account number pass
                // through JavaScriptStringEncode so that quotes or backslashes cannot end a string
                // early, while the fixed fields are inserted as they stand. phone, email and
                // interestFlag are not sent.
                data = "{" +
                              "\"accountId\": \"" + "YOUR_ACCOUNT_ID" + "\" ," +
                              "\"interestFlag\": \"" + "" + "\" ," +
                              "\"isNeedUpt\": \"" + isNeedUpt + "\" ," +
                              "\"name\": \"" + HttpUtility.JavaScriptStringEncode(accountName) + "\" ," +
                              "\"nickName\": \"" + HttpUtility.JavaScriptStringEncode(nickName) + "\" ," +
                              "\"oDFlag\": \"" + "" + "\" ," +
                              "\"opFlag\": \"" + "A" + "\" ," + // -------A-开通   D-销户
                              "\"operator\": \"" + operUserid + "\" ," + //---------业务操作员
                              "\"qydm\": \"" + qydm + "\" ," + //--------要素代码
                              "\"rate\": \"" + "" + "\" ," +
                              "\"settleInterestCycle\": \"" + "" + "\" ," +
                              "\"subAccount\": \"" + "" + "\" ," +
                              "\"subAccountName\": \"" + HttpUtility.JavaScriptStringEncode(accCode) + "\" ," + //--------------后台生成账户编号
                              "\"subAccountSeq\": \"" + HttpUtility.JavaScriptStringEncode(subAccountSeq) + "\" " +
                          "}";
                //传参数：子账户序列 subAccountSeq  
                string data1 = url + "sign=" + uri + "&type=" + type + "&data=" + Uri.EscapeDataString(data);
                // The reply is treated as plain text and parsed below.
                string output = HttpTransData.TransData(data1);
                // The sub-account is read without a JSON parser. The text is cut at the first
                // comma, then at the colon, and only the digits are kept. For example,
                // {"subAccount":"6201","msg":"ok"} gives "6201". If the first piece has no colon,
                // arr1[1] throws and the catch handles it. A reply whose first field is not the
                // sub-account, or has no digits, is the bank's refusal: nothing is saved.
                String[] arr = output.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string str1 = arr[0];
                String[] arr1 = str1.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                string subAccount = string.Empty;
                foreach (char c in arr1[1])
                    if (char.IsNumber(c))
                        subAccount += c.ToString();
                // The check looks at the end of the text because the first piece still carries the
                // opening brace. For example, {"subAccount" ends with "subAccount" in quotes and
                // passes.
                if (!arr1[0].Trim().EndsWith("\"subAccount\"") || subAccount.Length == 0)
                {
                    Istool = false;
                    XtraMessageBox.Show("银行开户失败：" + output, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The sub-account is written before the commit, so it is saved together with the
                // rest of the row.
                if (currentrow != null)
                {
                    currentrow["SUB_ACCOUNT_CODE"] = subAccount;
                }
                // A null result means there were no pending changes to send. By that point the
                // bank request has already been made.
                DataSet ds = this.curDataSource1.CommitData("TAB_PAY_ACCOUNT", "saveTAB_PAY_ACCOUNT", HttpHelper.GetUrl());
                if (ds == null)
                {
                    XtraMessageBox.Show("无数据改变，不需提交", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.memoEdit1.Focus();
                    Istool = false;
                    return;
                }
                if (BaseUtility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // After a successful commit the changes are accepted and flag returns to 0,
                    // which unblocks Import and the confirm button.
                    curDataSource1.SucceedData();
                    flag = 0;
                }
                else
                {
                    Istool = false;
                    XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the request, the parsing or the commit ends here. Istool is set
                // to false on every failure path in this method.
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 文本框为空提示信息
        /// </summary>
        /// <returns></returns>
        private string GetText()
        {
            // Returns an empty string when valid. Only the site name is required, and only while a
            // row is focused. On failure, focus is moved to the picker.
            string strError = string.Empty;
            DataRow currentrow = this.gv_Gun2.GetFocusedDataRow();
            if (currentrow != null)
            {
                //网点
                if (string.IsNullOrWhiteSpace(this.cur_SiteName.Text))
                {
                    strError = "网点名称不能为空";
                    this.cur_SiteName.Focus();
                    return strError;
                }
            }
            return strError;
        }

        /// <summary>
        /// Empty input is allowed. A number that does not match the pattern from Utility.GetPhone
        /// only shows a message and refocuses the box; e.Cancel is not set.
        /// </summary>
        private void txt_phone_Validating(object sender, CancelEventArgs e)
        {
            string strPhone = Utility.GetPhone();
            if (!string.IsNullOrWhiteSpace(txt_phone.Text))
            {
                string strTel = txt_phone.Text;
                if (!Regex.IsMatch(strTel, strPhone))
                {
                    XtraMessageBox.Show("手机号码规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_phone.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Revocation runs first, dropping unsaved edits and resetting flag before the table is
            // reloaded.
            Revocation();
            StringBuilder builder = new StringBuilder();
            builder.Append(@"SELECT * FROM TAB_PAY_ACCOUNT");
            DataSet ds = Utility.GetQueryResult(builder);

            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    // The result table replaces dtInfo. From then on its columns come from the
                    // query, not from CreateColunms.
                    dtInfo = ds.Tables[0];
                }
                else { dtInfo.Clear(); }
            }
            else
            {
                // On a failed query, dtInfo is left as it was and is still rebound below.
                XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            curDataSource1.RemoveFilter();
            curDataSource1.DataSource = dtInfo;
            // Marks the loaded rows as unchanged, so a later CommitData sends only edits made
            // after this point.
            dtInfo.AcceptChanges();
            curDataSource1.MoveFirst();
        }

        /// <summary>
        /// When the user leaves the picker with a matched site, copies that site's SITE_CODE into
        /// the focused row. The change is kept only if a row is focused and the picker has text.
        /// </summary>
        private void cur_SiteName_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = this.gv_Gun2.GetFocusedDataRow();
            if (dr != null && !string.IsNullOrWhiteSpace(this.cur_SiteName.Text))
            {
                if (this.cur_SiteName.ResultRow != null)
                {
                    dr["SITE_CODE"] = this.cur_SiteName.ResultRow["SITE_CODE"].ToString();
                }
            }
        }


        /// <summary>
        /// 重写撤销方法
        /// </summary>
        public override void Revocation()
        {
            // Resets flag to 0 so that Import and the confirm button are allowed again.
            flag = 0;
            this.curDataSource1.CancelData();
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// The panel's import button runs the same path as Import.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Import();
        }
        /// <summary>
        /// 导入
        /// </summary>
        public override void Import()
        {
            try
            {
                // Only an unsaved added row blocks the import. A pending modify (flag 2) does not,
                // and its changes are lost when dtInfo is cleared below.
                if (flag == 1)
                {
                    XtraMessageBox.Show("请先保存新增的数据，再导入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                StringBuilder builder = new StringBuilder();
                // The clone has dtInfo's columns and no rows. Whatever rows dt holds after the
                // modal dialog closes are treated as the imported data.
                DataTable dt = dtInfo.Clone();
                FrmExcelImport frm = new FrmExcelImport();
                frm.View = gv_Gun2;
                frm.Gdt = dt;
                frm.ShowDialog();
                int row = 0;
                if (BaseUtility.GetRowCount(dt) > 0)
                {
                    // Existing rows are discarded only when the import produced rows, and the
                    // imported rows replace them rather than being appended.
                    dtInfo.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        row++;
                        // Each imported row gets the same creation stamps that Add applies to a
                        // new row.
                        dr["GUID"] = Guid.NewGuid().ToString();
                        dr["OP_TYPE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["CREATE_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                        dr["BL_STATUS"] = "0";
                        dr["CREATE_SITE_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["CREATE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dr["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                        {
                            builder.Append("行号" + row + "：开户网点不能为空！\n");
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString())) { dr["SITE_NAME"] = ""; }
                            // ImportRow keeps each row's state, so rows that the dialog added
                            // reach the next commit as new rows.
                            dtInfo.ImportRow(dr);
                            isImport = 1;
                        }
                    }
                    if (builder != null && !string.IsNullOrWhiteSpace(builder.ToString()))
                    {
                        XtraMessageBox.Show(builder.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                }
            }
            catch (Exception ex)
            {
                //写进logs
                LogHelper.Error("导入账户报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Confirmation is refused while an add or modify is unsaved, so only committed rows
            // reach this step.
            if (flag != 0)
            {
                XtraMessageBox.Show("请先保存新增或修改的数据，再确认开户！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DataRow dr = this.gv_Gun2.GetFocusedDataRow();
            // A row still in the Added state has not been saved yet, so it is rejected the same
            // way as having no row at all.
            if (dr == null || dr.RowState == DataRowState.Added)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Marks the account as confirmed and commits at once. Unlike Save, this path makes no
            // bank request.
            dr["BL_STATUS"] = "1";
            DataSet ds = this.curDataSource1.CommitData("TAB_PAY_ACCOUNT", "saveTAB_PAY_ACCOUNT", HttpHelper.GetUrl());
            if (BaseUtility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                curDataSource1.SucceedData();
            }
            else
            {
                XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
