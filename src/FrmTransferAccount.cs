/*
 * Lets the logged-in site's operator record a money transfer to another site. On load, the form
 * fills a destination-site picker from the site table, leaving out names listed in a local
 * exclusion setting, and loads the balance types and the user's own site details. It also loads
 * either site-specific limits or default limits from local settings. Leaving the destination
 * picker fills in that site's finance center, which Verification later compares with the source
 * center. The transfer button asks for a password and runs Verification, and only when that
 * returns false does it post the row as JSON to the balance-account service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using System.Data;

namespace TALTARIA
{
    public partial class FrmTransferAccount : BaseFrm
    {
        public FrmTransferAccount()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads rows from the local T_BASE_SHARE_SET settings table; both settings used here come
        /// through it.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds two different settings in turn: during Load it first holds the
        /// NoTransferAccounts_Site exclusion list and is then replaced by the TransferLimit row
        /// that Verification reads as default limits.
        /// </summary>
        DataTable dt_share = new DataTable();//系统配置中转账的费用
        /// <summary>
        /// 当前登录站点属性
        /// </summary>
        DataTable dt_limit = new DataTable();
        /// <summary>
        /// 站点（除本机构和物理中转）
        /// </summary>
        DataTable dt_site = new DataTable();
        #region  窗体事件
        /// <summary>
        /// 窗体载入
        /// </summary>
        private void FrmTransferAccount_Load(object sender, EventArgs e)
        {
            // Loads candidate destination sites with their superior site, finance center and TYPE
            // columns, skipping rows whose BL_NOT_INPUT is 1.
            DataSet ds = Utility.GetQueryResult("SELECT S.SITE_CODE,\r\nS.SITE_NAME,\r\nS.SUPERIOR_SITE_CODE,\r\nS.SUPERIOR_SITE,\r\nS.SUPERIOR_FINANCE_CENTER_CODE,\r\nS.SUPERIOR_FINANCE_CENTER,\r\nS.TYPE FROM TAB_SITE S WHERE NVL(BL_NOT_INPUT, 0) <> 1 AND (SUPERIOR_SITE = '虎门分拨中心' OR (S.SUPERIOR_FINANCE_CENTER = '华南管理中心' and\r\n        S.SUPERIOR_SITE = '虎门分拨中心') OR\r\n        S.SUPERIOR_FINANCE_CENTER <> '华南管理中心' or S.SITE_NAME = '虎门分拨中心' or\r\n        S.SITE_NAME='华南管理中心')");
            if (BaseUtility.IsTranOK(ds) && BaseUtility.GetRowCount(ds) > 0)
            {
                // Clone copies only the columns, so dt_site starts empty and receives only the
                // rows that pass the exclusion test below.
                dt_site = ds.Tables[0].Clone();
                dt_share = sqlitehelper.GetSqliteData("T_BASE_SHARE_SET", " AND SHARE_NAME='NoTransferAccounts_Site'");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The test is a substring search in the SHARE_VALUE text, so a site is dropped
                    // whenever its name occurs anywhere in that text; for example, with a value of
                    // "X,Y", the site "X" is excluded and "Z" is kept.
                    if (!(dt_share.Rows[0]["SHARE_VALUE"].ToString().IndexOf(ds.Tables[0].Rows[i]["SITE_NAME"].ToString()) > -1)) //转账到 财务中心的虎门分拨中心 或者虎门分拨中心的 虎门分拨中心或者华南管理中心
                    {
                        dt_site.Rows.Add(ds.Tables[0].Rows[i].ItemArray);
                    }
                }
                // Binds the filtered table to the grid combo; its ResultRow later supplies the
                // code, type and superior columns used when saving.
                cbe_DEST_SITE.SetControl(dt_site, groupControl1, this, LocalDataType.SetGridType(DataType.TAB_Site));
            }
            
            
            // Fills the balance-type list with the types whose SUM_NAME is one of the two transfer
            // directions.
            DataSet ds_r = Utility.GetQueryResult("SELECT BALANCE_TYPE FROM TAB_BALANCE_TYPE WHERE SUM_NAME  IN ('转入','转出')");  //只能转入还是转出
            if (BaseUtility.IsTranOK(ds_r) && BaseUtility.GetRowCount(ds_r) > 0)
            {
                BaseUtility.SetCombox(ds_r.Tables[0], "BALANCE_TYPE", cbe_BALANCE_TYPE);
            }

            // These read-only boxes show the current user's data; SOURCE_FINANCE_CENTER is also
            // compared with the destination center in Verification.
            txt_SOURCE_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;//开户中心
            txt_SOURCE_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;//转账站点
            txt_CREATE_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//转账人
            txt_man_code.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;//转账人编码
            // Replaces the exclusion list loaded above; from here on dt_share holds the
            // semicolon-separated default limits.
            dt_share = sqlitehelper.GetSqliteData("T_BASE_SHARE_SET", " AND SHARE_NAME='TransferLimit'");//转账的费用，从业务接口方进行转账
            // Per-site limits with BL_TYPE '0' for the logged-in site; when no row comes back,
            // dt_limit stays empty and Verification falls back to the defaults in dt_share.
            DataSet ds1 = Utility.GetQueryResult("SELECT SITE_NAME,ONE_LIMIT_MONEY,DAY_LIMIT_MONEY,MONTH_LIMIT_ONEY FROM TAB_TRANSFER_LIMIT_SITE WHERE BL_TYPE = '0' AND SITE_NAME='" + SqlValue(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            //转款当前登录站点权限
            if (BaseUtility.IsTranOK(ds1) && BaseUtility.GetRowCount(ds1) > 0)
            {
                dt_limit = ds1.Tables[0];
            }
        }
        /// <summary>
        /// 转账
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                FrmPassWord frm = new FrmPassWord();
                frm.ShowDialog();
                // A Num of 1 from the password dialog stops the transfer before any validation or
                // saving.
                if (frm.Num == 1)
                {
                    return;
                }
                string mesError = string.Empty;
                // Verification returns true when a check fails and puts the reason in mesError, so
                // true here means stop.
                if (Verification(ref mesError))
                {
                    MessageBox.Show(mesError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The row chosen in the destination grid; its columns fill the DEST_* fields,
                // while DEST_SITE itself comes from the combo text.
                DataRow dr = cbe_DEST_SITE.ResultRow;
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("GUID", "");
                dic.Add("CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("REMARK", mme_remark.Text);//备注
                dic.Add("BILL_CODE", txt_BILL_CODE.Text);//运单号
                dic.Add("BALANCE_TYPE", cbe_BALANCE_TYPE.Text);//额费用类型
                dic.Add("BALANCE_MONEY", se_BALANCE_MONEY.Text);//转账金额
                dic.Add("SOURCE_SITE", txt_SOURCE_SITE.Text);//转出网点
                dic.Add("SOURCE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
                // For a second-level user site, the superior is the user's parent site; otherwise
                // the site counts as its own superior, using its own code and name.
                if (BaseInfoCommon.CurrentUser.TYPE == "二级网点")
                {
                    dic.Add("SOURCE_SITE_SUPERIOR_CODE", BaseInfoCommon.CurrentUser.SUPERIOR_SITE_CODE);
                    dic.Add("SOURCE_SITE_SUPERIOR", BaseInfoCommon.CurrentUser.SUPERIOR_SITE);
                }
                else
                {
                    dic.Add("SOURCE_SITE_SUPERIOR_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
                    dic.Add("SOURCE_SITE_SUPERIOR", txt_SOURCE_SITE.Text);//所属网点
                }
                dic.Add("SOURCE_FINANCE_CENTER", txt_SOURCE_FINANCE_CENTER.Text);//转出开户中心
                dic.Add("SOURCE_FINANCE_CENTER_CODE", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE);
                dic.Add("DEST_SITE", cbe_DEST_SITE.Text);//对方网点
                dic.Add("DEST_SITE_CODE", dr["SITE_CODE"].ToString());
                // The same rule is applied to the destination: second-level sites take the
                // superior columns from the row, others use their own code and name.
                if (dr["TYPE"].ToString() == "二级网点")
                {
                    dic.Add("DEST_SITE_SUPERIOR", dr["SUPERIOR_SITE"].ToString());//对方所属网点
                    dic.Add("DEST_SITE_SUPERIOR_CODE", dr["SUPERIOR_SITE_CODE"].ToString());
                }
                else
                {
                    dic.Add("DEST_SITE_SUPERIOR", cbe_DEST_SITE.Text);//对方所属网点
                    dic.Add("DEST_SITE_SUPERIOR_CODE", dr["SITE_CODE"].ToString());
                }
                dic.Add("DEST_FINANCE_CENTER", dr["SUPERIOR_FINANCE_CENTER"].ToString());//对方开户中心
                dic.Add("DEST_FINANCE_CENTER_CODE", dr["SUPERIOR_FINANCE_CENTER_CODE"].ToString());//对方开户中心编码
                // The row is saved as already confirmed, with the confirmation fields left empty.
                dic.Add("BL_CONFIRM","1");//是否确认转账
                dic.Add("CONFIRM_DATE","");//确认转账时间
                dic.Add("CONFIRM_SITE", "");//确认转账网点
                dic.Add("CONFIRM_BY", "");//确认转账人
                dic.Add("CONFIRM_SITE_CODE", "");
                dic.Add("CREATE_MAN", txt_CREATE_MAN.Text);//转账人
                dic.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("CREATE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);//操作站点编号
                dic.Add("CREATE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);//转账人编码
                // Wraps the dictionary as a row for TAB_TRANSFER_ACCOUNT_ADD and sends it to the
                // saveTAB_TABLES action of the balance-account service.
                string param = JsonConvertHelper.DicToTableJson(dic, "TAB_TRANSFER_ACCOUNT_ADD");
                DataSet dswaybillinfo = HttpHelper.TransData(ServerName.S_BALANCEACCOUNT, "saveTAB_TABLES", param);
                if (BaseUtility.IsTranOK(dswaybillinfo))
                {
                    XtraMessageBox.Show("转账成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After a success only the per-transfer inputs are cleared and the amount is
                    // reset to 0; the source site, user and balance type stay for the next
                    // transfer.
                    cbe_DEST_SITE.Text = string.Empty;
                    txt_DEST_FINANCE_CENTER.Text = string.Empty;
                    se_BALANCE_MONEY.Text = "0";
                    txt_BILL_CODE.Text = string.Empty;
                    mme_remark.Text = string.Empty;
                }
                else
                {
                    XtraMessageBox.Show(BaseUtility.GetError(dswaybillinfo), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Sets the shared BaseFrm.Istool flag to false after a failed save.
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised during the dialog, validation, building or sending is
                // logged and shown instead of escaping the click handler.
                LogHelper.Error("开户站点转账单转账失败！", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region  自定义方法
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="mesError">错误提示</param>
        /// <returns>是否验证成功</returns>
        private bool Verification(ref string mesError)
        {
            // The checks run in order and stop at the first failure: destination, bill code, bill
            // pattern, balance type, amount and limits, then accounts.
            if (string.IsNullOrWhiteSpace(cbe_DEST_SITE.Text))
            {
                mesError = "对方站点不能为空！";
                return true;
            }
            else if (string.IsNullOrWhiteSpace(txt_BILL_CODE.Text))
            {
                mesError = "运单编号不能为空！";
                return true;
            }
            else if (!Regex.IsMatch(txt_BILL_CODE.Text, Utility.GetRules("MainBill1")) && !Regex.IsMatch(txt_BILL_CODE.Text, Utility.GetRules("MainBill2")))
            {
                mesError = "该单号规则不对，请重新输入！";
                return true;
            }
            else if (string.IsNullOrWhiteSpace(cbe_BALANCE_TYPE.Text))
            {
                mesError = "费用类型不能为空！";
                return true;
            }
            // one, day and month are the amounts still allowed; daylog and monthlog keep the full
            // limits for the messages. All stay 0 if no limit source has rows, so any positive
            // amount then fails the single-transfer check.
            int one = 0, day = 0, month = 0;
            int onelog = 0, daylog = 0, monthlog = 0;
            DataTable dtsite = new DataTable();
            // Returns at most one row for the current site, with the sum of its transfers created
            // today (VERYDAY) and this month (VERYMONTH), each 0 when none exist; a site with no
            // transfers at all gets no row.
            DataSet dslog = Utility.GetQueryResult(string.Format(@" SELECT T.SOURCE_SITE, T.SOURCE_SITE_CODE,NVL(SUM(C.BALANCE_MONEY),0) AS VERYDAY,NVL(SUM(M.BALANCE_MONEY),0) AS VERYMONTH
                                                                 FROM(SELECT A.SOURCE_SITE,A.SOURCE_SITE_CODE FROM TAB_TRANSFER_ACCOUNT A 
                                                                 WHERE A.SOURCE_SITE='{0}' AND A.SOURCE_SITE_CODE='{1}' GROUP BY A.SOURCE_SITE, A.SOURCE_SITE_CODE) T 
                                                                 LEFT JOIN (SELECT D.SOURCE_SITE, D.SOURCE_SITE_CODE,SUM(D.BALANCE_MONEY) AS BALANCE_MONEY FROM TAB_TRANSFER_ACCOUNT D WHERE
                                                                   TO_CHAR(D.CREATE_DATE, 'yyyy-mm-dd') =
                                                                       TO_CHAR(SYSDATE, 'yyyy-mm-dd') GROUP BY D.SOURCE_SITE, D.SOURCE_SITE_CODE) C ON C.SOURCE_SITE_CODE = T.SOURCE_SITE_CODE
                                                                       LEFT JOIN (SELECT D.SOURCE_SITE, D.SOURCE_SITE_CODE,SUM(D.BALANCE_MONEY) AS BALANCE_MONEY FROM TAB_TRANSFER_ACCOUNT D WHERE
                                                                   TO_CHAR(D.CREATE_DATE, 'yyyy-mm') =
                                                                       TO_CHAR(SYSDATE, 'yyyy-mm') GROUP BY D.SOURCE_SITE, D.SOURCE_SITE_CODE) M ON M.SOURCE_SITE_CODE = T.SOURCE_SITE_CODE
                                                                 GROUP BY T.SOURCE_SITE, T.SOURCE_SITE_CODE", SqlValue(BaseInfoCommon.CurrentUser.OWNER_SITE), SqlValue(BaseInfoCommon.CurrentUser.SITE_CODE)));
            if (BaseUtility.IsTranOK(dslog) && BaseUtility.GetRowCount(dslog) > 0)
            {
                dtsite = dslog.Tables[0];
            }
            if (BaseUtility.GetRowCount(dt_limit) > 0)
            {
                // For example, with limits of 500, 1000 and 5000 and 700 already transferred
                // today, day becomes 300, so a 400 transfer fails the daily check while the
                // message still reports 1000.
                one = Convert.ToInt32(dt_limit.Rows[0]["ONE_LIMIT_MONEY"]);
                day = daylog= Convert.ToInt32(dt_limit.Rows[0]["DAY_LIMIT_MONEY"]);
                month = monthlog = Convert.ToInt32(dt_limit.Rows[0]["MONTH_LIMIT_ONEY"]);
                if (BaseUtility.GetRowCount(dtsite) > 0)
                {
                    day = day- Convert.ToInt32(dtsite.Rows[0]["VERYDAY"]);
                    month = month - Convert.ToInt32(dtsite.Rows[0]["VERYMONTH"]);
                }
            }
            else
            {
                if (BaseUtility.GetRowCount(dt_share) > 0) //采用默认的额度
                {
                    // The second column of the TransferLimit row is split on ';': parts 0 to 2 are
                    // the single, daily and monthly limits for ordinary sites, and parts 3 to 5
                    // are those for finance-center users; for "1;2;3;4;5;6", an ordinary site gets
                    // 1, 2 and 3.
                    string str = dt_share.Rows[0][1].ToString();
                    string[] a = str.Split(';');
                    if (BaseInfoCommon.CurrentUser.TYPE == "财务中心")
                    {
                        one = Convert.ToInt32(a[3]);
                        day = daylog =Convert.ToInt32(a[4]);
                        month = monthlog=Convert.ToInt32(a[5]);
                        if (BaseUtility.GetRowCount(dtsite) > 0)
                        {
                            day = day- Convert.ToInt32(dtsite.Rows[0]["VERYDAY"]);
                            month = month - Convert.ToInt32(dtsite.Rows[0]["VERYMONTH"]);
                        }
                    }
                    else
                    {
                        one = Convert.ToInt32(a[0]);
                        day = daylog = Convert.ToInt32(a[1]);
                        month = monthlog=Convert.ToInt32(a[2]);
                        if (BaseUtility.GetRowCount(dtsite) > 0)
                        {
                            day = day- Convert.ToInt32(dtsite.Rows[0]["VERYDAY"]);
                            month = month - Convert.ToInt32(dtsite.Rows[0]["VERYMONTH"]);
                        }
                    }
                }
            }

            // Zero is rejected here; negative input is already blocked by
            // se_BALANCE_MONEY_EditValueChanging.
            if (Convert.ToDouble(se_BALANCE_MONEY.Text) <= 0)
            {
                mesError = "转账金额不能小于0！";
                return true;
            }
            else if (one < Convert.ToDouble(se_BALANCE_MONEY.Text))
            {
                mesError = "单笔转账金额不能超过：" + one + "！";
                return true;
            }
            else if (day < Convert.ToDouble(se_BALANCE_MONEY.Text))
            {
                mesError = "当日转账金额不能超过：" + daylog + "！";
                return true;
            }
            else if (month < Convert.ToDouble(se_BALANCE_MONEY.Text))
            {
                mesError = "当月转账金额不能超过：" + monthlog + "！";
                return true;
            }
            // The source account must exist and be open (BL_OPEN '1'); finance-center users are
            // looked up under the headquarters center, other sites under their own finance center.
            DataSet ds_balance = new DataSet();
            //验证转账原网点是否已开户，并且转账后是否小于警戒金额
            if (BaseInfoCommon.CurrentUser.TYPE == "财务中心")
            {
                //转出账户为财务中心
                ds_balance = Utility.GetQueryResult("SELECT * FROM TAB_BALANCE_ACCOUNT WHERE CENTER_NAME='总部' AND SITE_NAME='" + SqlValue(BaseInfoCommon.CurrentUser.OWNER_SITE) + "' AND BL_OPEN='1'");
            }
            else
            {
                //转账账户为网点
                ds_balance = Utility.GetQueryResult("SELECT * FROM TAB_BALANCE_ACCOUNT WHERE CENTER_NAME='" + SqlValue(txt_SOURCE_FINANCE_CENTER.Text) + "' AND SITE_NAME='" + SqlValue(BaseInfoCommon.CurrentUser.OWNER_SITE) + "' AND BL_OPEN='1'");
            }
            if (BaseUtility.IsTranOK(ds_balance) && BaseUtility.GetRowCount(ds_balance) > 0)
            {
                #region 是否开户验证
                DataTable dtSource = ds_balance.Tables[0];//原账户
                // Counts as cross-center when the source center text differs from the destination
                // center that cbe_DEST_SITE_Validated filled in.
                if (txt_SOURCE_FINANCE_CENTER.Text != txt_DEST_FINANCE_CENTER.Text) //跨中心
                {
                    //验证对方中心是否总部开户
                    DataSet ds_dest = Utility.GetQueryResult("SELECT * FROM TAB_BALANCE_ACCOUNT WHERE CENTER_NAME='总部' AND SITE_NAME='" + SqlValue(txt_DEST_FINANCE_CENTER.Text) + "' AND BL_OPEN='1'");
                    if (!BaseUtility.IsTranOK(ds_dest) || BaseUtility.GetRowCount(ds_dest) <= 0)
                    {
                        mesError = "对方中心未在总部开户，不允许转账！";
                        return true;
                    }
                    //验证转出中心是否总部开户和计算是否小于警戒金额
                    DataSet ds_source_center = Utility.GetQueryResult("SELECT * FROM TAB_BALANCE_ACCOUNT WHERE CENTER_NAME='总部' AND SITE_NAME='" + SqlValue(txt_SOURCE_FINANCE_CENTER.Text) + "' AND BL_OPEN='1'");
                    if (BaseUtility.IsTranOK(ds_source_center) && BaseUtility.GetRowCount(ds_source_center) > 0)
                    {
                        // The source center's balance minus the amount must not fall below its
                        // WATCH_MONEY; if the center's account row is missing, this check is
                        // skipped.
                        if (Convert.ToDouble(ds_source_center.Tables[0].Rows[0]["CUR_MONEY"]) - Convert.ToDouble(se_BALANCE_MONEY.Text) < Convert.ToDouble(ds_source_center.Tables[0].Rows[0]["WATCH_MONEY"]))
                        {
                            mesError = "转出后，账户财务中心余额小于警戒金额，不允许转账！";
                            return true;
                        }
                    }
                }
                //验证转出账户是否小于警戒金额
                if (Convert.ToDouble(dtSource.Rows[0]["CUR_MONEY"]) - Convert.ToDouble(se_BALANCE_MONEY.Text) < Convert.ToDouble(dtSource.Rows[0]["WATCH_MONEY"]))
                {
                    mesError = "转出后，账户余额小于警戒金额，不允许转账！";
                    return true;
                }
                #endregion
            }
            else
            {
                mesError = "未开户不允许转账！";
                return true;
            }
           
            return false;
        }

        // SQL 字符串值转义
        private static string SqlValue(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        // 触发退出
        public override void Exit()
        {
            // The shared exit action simply closes this form.
            this.Close();
        }
        // 站点离开，自动带出网点的所属开户中心，所属网点
        private void cbe_DEST_SITE_Validated(object sender, EventArgs e)
        {
            // Only a matched grid row updates the destination center; otherwise the previous text
            // stays.
            if (cbe_DEST_SITE.ResultRow != null)
            {
                DataRow theRow = cbe_DEST_SITE.ResultRow;
                txt_DEST_FINANCE_CENTER.Text = theRow["SUPERIOR_FINANCE_CENTER"].ToString();
            }
        }
        #endregion

        private void se_BALANCE_MONEY_EditValueChanged(object sender, EventArgs e)
        {
        }
        //转账金额
        private void se_BALANCE_MONEY_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancels any new value whose text starts with "-", so the amount can never become
            // negative.
            if (e.NewValue != null && e.NewValue.ToString().StartsWith("-")) e.Cancel = true;
        }

        /// <summary>
        /// Swallows typed spaces so they cannot enter the bill code that Verification matches
        /// against the bill rules.
        /// </summary>
        private void txt_BILL_CODE_KeyPress(object sender, KeyPressEventArgs e)
        {
            //禁用空格
            if (e.KeyChar == ' ') e.Handled = true;
        }
    }
}
