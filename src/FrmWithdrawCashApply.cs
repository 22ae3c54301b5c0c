/*
 * Registers a request to withdraw a site's prepaid balance, after checking the site, its recorded
 * bank account and its balance limits. Load fills the site picker, reads the recorded account name
 * and number for the user's site into v_abc_name and v_abc_no, loads the balance row into
 * dtBalance and binds an empty table to curDataSource1. Add needs Load to have run first, because
 * it checks those fields and dtSite, then prefills a new row from the current user and the
 * balance. Save calls ValiteTxt, which refreshes the balance and looks for unaudited requests, and
 * only then commits through curDataSource1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using Newtonsoft.Json;
using System.Web;

namespace TALTARIA
{
    public partial class FrmWithdrawCashApply : BaseFrm
    {
        SQLiteBusiness sqlite = new SQLiteBusiness();

        /// <summary>
        /// Sites from the Load query; Add looks up the user's own site here, so a site filtered out
        /// by that query cannot register.
        /// </summary>
        DataTable dtSite = new DataTable();
        /// <summary>
        /// Replaced by GetBalanceAccount only when its query returns rows, so after a failed or
        /// empty query the previous table stays.
        /// </summary>
        DataTable dtBalance = new DataTable();
        /// <summary>
        /// Bound to curDataSource1 by Init; its columns come from TAB_SITEAPPLYWITHDRAW.
        /// </summary>
        DataTable dtInfo = new DataTable();
        //农行帐号和姓名
        string v_abc_name = string.Empty;
        /// <summary>
        /// Stays empty when the user's site has no row in TAB_ABCSITE_ACCOUNT, which makes Add
        /// refuse.
        /// </summary>
        string v_abc_no = string.Empty;

        public FrmWithdrawCashApply()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL or DataTable.Select
        /// literal, e.g. a'b becomes a''b; null stays null, and string concatenation then inserts
        /// nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters: the site list and account fields must be set before Add checks them, and
        /// Init binds the empty table last.
        /// </summary>
        private void FrmWithdrawCashApply_Load(object sender, EventArgs e)
        {
            //网点列表
            StringBuilder sb = new StringBuilder();
            // nvl maps null flags to 0, so a site with no BL_NOT_INPUT value is kept, but one with
            // no BL_ALONE_ACCOUNT value is dropped.
            sb.AppendFormat("SELECT * FROM TAB_SITE WHERE  nvl(BL_NOT_INPUT,0)=0 and nvl(BL_ALONE_ACCOUNT,0)=1 ");
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                dtSite = ds.Tables[0];
                if (BaseUtility.GetRowCount(dtSite) > 0)
                {
                    // The picker is set up only when at least one site is returned; otherwise it
                    // stays empty and Add later rejects the user.
                    cur_SITE_NAME.SetControl(dtSite, panelControl1, this, LocalDataType.SetGridType(DataType.GRID_COLUMN_SITE));
                    cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
            }
            // Only the first returned row is read; further rows are ignored.
            DataSet dsabc = Utility.GetQueryResult(" SELECT ACCOUNT_MAN,ACCOUNT_NO,SITE_NAME FROM TAB_ABCSITE_ACCOUNT T WHERE T.SITE_CODE = '" + EscapeSql(BaseInfoCommon.CurrentUser.SITE_CODE) + "' ");
            if (BaseUtility.IsTranOK(dsabc) && BaseUtility.GetRowCount(dsabc) > 0)
            {
                v_abc_name = dsabc.Tables[0].Rows[0]["ACCOUNT_MAN"].ToString();
                v_abc_no = dsabc.Tables[0].Rows[0]["ACCOUNT_NO"].ToString();
            }

            GetBalanceAccount();

            Init();
        }


        /// <summary>
        /// Calling this again replaces the bound table with a fresh empty one, discarding rows not
        /// yet committed.
        /// </summary>
        public void Init()
        {
            //申请
            dtInfo = Utility.CreadColumns("TAB_SITEAPPLYWITHDRAW");
            curDataSource1.DataSource = dtInfo;
        }

        public override void Revocation()
        {
            curDataSource1.CancelData();
        }

        /// <summary>
        /// 返回当前网点账户
        /// </summary>
        public void GetBalanceAccount()
        {
            StringBuilder sb = new StringBuilder();
            // The row is matched on both the user's site code and the superior finance center
            // code; the first match is used by Add and ValiteTxt.
            sb.AppendFormat("SELECT * FROM TAB_BALANCE_ACCOUNT WHERE 1=1 AND SITE_NAME_CODE='" + EscapeSql(BaseInfoCommon.CurrentUser.SITE_CODE) + "' AND CENTER_NAME_CODE='" + EscapeSql(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE) + "'");

            DataSet ds = Utility.GetQueryResult(sb.ToString());
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    dtBalance = ds.Tables[0];
                }
            }
        }

        /// <summary>
        /// Each of the three guards shows a message, sets Istool to false and returns before any
        /// row is added.
        /// </summary>
        public override void Add()
        {
            if (string.IsNullOrWhiteSpace(v_abc_name) || string.IsNullOrWhiteSpace(v_abc_no))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("未维护农行帐号，请联系中心财务处理！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            GetBalanceAccount();
            if (BaseUtility.GetRowCount(dtBalance) <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("获取不到当前网点账户!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }
            // The filter is a DataTable.Select expression with a quoted literal, which is why the
            // site name is escaped.
            DataRow[] dr = dtSite.Select("  site_name='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "' ");
            if (dr.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该网点为暂停网点或者非独立对账网点!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }

            Random ran = new Random();
            // Batch number is 14 timestamp digits followed by a random number from 1000 to 9999,
            // 18 characters in all; hh gives the hour on a 12-hour clock.
            string strFormat = string.Format("{0}{1}", DateTime.Now.ToString("yyyyMMddhhmmss"), ran.Next(1000, 10000));

            // Keys match the grid column field names and the Tag values of the panel editors, e.g.
            // CUR_MONEY1 feeds both the grid column and txt_CUR_MONEY.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dic.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE);

            dic.Add("APPLY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("APPLY_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);

            dic.Add("APPLYER_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("APPLYER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);

            dic.Add("CUR_MONEY1", dtBalance.Rows[0]["CUR_MONEY"].ToString());
            dic.Add("WATCH_MONEY1", dtBalance.Rows[0]["WATCH_MONEY"].ToString());
            dic.Add("CLOSE_MONEY", dtBalance.Rows[0]["CLOSE_MONEY"].ToString());

            // Uses the server date held for the current user, not the local clock.
            dic.Add("CREATE_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd HH:mm:ss"));

            dic.Add("WITHDRAW_TYPE", "预付款");
            dic.Add("BATCH_NO", strFormat);

            curDataSource1.AddData(dic);

            // Locks the prefilled fields, leaving the amount, reason, card holder name and card
            // number for the user to enter.
            txt_CUR_MONEY.Enabled = false;
            txt_WATCH_MONEY1.Enabled = false;
            txt_CLOSE_MONEY.Enabled = false;
            cur_SITE_NAME.Enabled = false;
            date_register.Enabled = false;
        }

        public override void Save()
        {
            try
            {

                // Focus leaves the editor being typed in, and UpdateCurrentRow then ends the grid
                // row edit, before ValiteTxt reads the fields.
                textEdit1.Focus();
                gv_Info.UpdateCurrentRow();
                if (!ValiteTxt()) return;

                string error = string.Empty;
                DataSet res = this.curDataSource1.CommitData("TAB_SITEAPPLYWITHDRAW", "saveTAB_TABLES", HttpHelper.GetUrl(ServerName.BALCENTERSERVER), ref error);
                // A null result is treated as nothing to submit; the error string filled by
                // CommitData is not shown.
                if (res != null)
                {
                    if (BaseUtility.IsTranOK(res))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("保存成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Marks the committed rows as saved only after the server reports success.
                        this.curDataSource1.SucceedData();
                    }
                    else
                    {
                        Istool = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetError(res), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("无数据改变，不需提交", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textEdit1.Focus();
                    Istool = false;
                }



            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows its own message; field
        /// checks come first, then the balance refresh, then the database check for pending
        /// requests.
        /// </summary>
        public bool ValiteTxt()
        {
            if (string.IsNullOrWhiteSpace(txt_PAYMONEY.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("提现金额不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The RegEx mask allows only digits with up to two decimals, so the text parses; 6000
            // passes, 6500 fails the multiple-of-1000 rule and 4000 fails the minimum.
            if (Convert.ToDecimal(txt_PAYMONEY.Text) % 1000 != 0 || Convert.ToDecimal(txt_PAYMONEY.Text) < 5000)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("提现金额必须是1000的倍数,且提现金额>=5000元！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrWhiteSpace(memo_APPLY_REASON.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("提现原因不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            if (string.IsNullOrWhiteSpace(date_register.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("登记日期不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("登记网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_OWNERNAME.Text.ToString().Trim()) || string.IsNullOrWhiteSpace(txt_BANKNUMBER.Text.ToString().Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("开卡人姓名和卡号不可以为空,请维护后申请提现！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The trimmed input must equal the recorded values exactly, by ordinal comparison.
            if (!txt_OWNERNAME.Text.ToString().Trim().Equals(v_abc_name) || !txt_BANKNUMBER.Text.ToString().Trim().Equals(v_abc_no))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("开卡人卡号或开卡人姓名与系统维护的不符，请联系中心财务核实！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Refetches the balance so the checks below use current values; the three read-only
            // boxes are overwritten with them.
            GetBalanceAccount();

            if (BaseUtility.GetRowCount(dtBalance) <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("获取不到当前网点账户!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return false;
            }

            txt_CUR_MONEY.Text = dtBalance.Rows[0]["CUR_MONEY"].ToString();
            txt_WATCH_MONEY1.Text = dtBalance.Rows[0]["WATCH_MONEY"].ToString();
            txt_CLOSE_MONEY.Text = dtBalance.Rows[0]["CLOSE_MONEY"].ToString();


            // When either amount is blank, both balance rules are skipped.
            if (!string.IsNullOrWhiteSpace(txt_CUR_MONEY.Text) && !string.IsNullOrWhiteSpace(txt_WATCH_MONEY1.Text))
            {
                double curMoney = Convert.ToDouble(txt_CUR_MONEY.Text);
                double watchMoney = Convert.ToDouble(txt_WATCH_MONEY1.Text);

                double drawMoney = 0;
                double.TryParse(txt_PAYMONEY.Text.ToString().Trim(), out drawMoney);


                // With a current balance of 20000 and a watch amount of 8000, drawing 10000 leaves
                // 10000 and passes, and 8000*2 = 16000 is not above 20000, so the second rule
                // passes too; drawing 13000 leaves 7000 and fails. A remainder exactly equal to
                // the watch amount passes, and drawMoney stays 0 if parsing fails.
                if (curMoney - drawMoney < watchMoney)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("提现后余额必须大于警戒余额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                //余额必须是警戒线的1倍以上
                if (watchMoney * 2 > curMoney)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("当前余额必须大于警戒金额1倍以上！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // True means a request for this center and site is neither audited nor cancelled, so
            // only one open request is allowed.
            if (GetAuditInfo(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE, BaseInfoCommon.CurrentUser.SITE_CODE))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("已登记的预付款余额申请提现中存在未审核的，不允许再次登记预付款余额提现！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            return true;
        }
        public override void Exit()
        {
            this.Close();
        }


        #region 方法
        /// <summary>
        /// Wired to the picker's Validated event in InitializeComponent; does nothing.
        /// </summary>
        private void cur_SITE_NAME_Validated(object sender, EventArgs e)
        {

        }
        #endregion

        //查申请
        public bool GetAuditInfo(string CenterSiteCode, string ApplySiteCode)
        {
            // Returns false on a failed query or an exception, so in those cases ValiteTxt does
            // not block the save.
            try
            {
                StringBuilder sb = new StringBuilder();
                // NVL treats null audit and cancel flags as 0, so such rows count as open.
                sb.AppendFormat("SELECT * FROM TAB_SITEAPPLYWITHDRAW WHERE 1=1 AND CENTER_NAME_CODE='{0}' AND APPLY_SITE_CODE='{1}' and NVL(BL_AUDIT,0)=0 and NVL(BL_CANCEL,0)=0  ", EscapeSql(CenterSiteCode), EscapeSql(ApplySiteCode));
                DataSet ds = Utility.GetQueryResult(sb.ToString());
                if (BaseUtility.IsTranOK(ds))
                {
                    if (BaseUtility.GetRowCount(ds) > 0)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
