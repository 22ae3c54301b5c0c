/*
 * Opens a balance account for a site under the current user's finance center. On load, the center
 * box shows the user's own site, and the site picker is filled from the local LOGIN_SITE table
 * with that site left out. Both save handlers first run CheckData, which needs a picked site row
 * and refuses a site that already has an account under this center. They then build a
 * column-to-value dictionary, turn it into TAB_BALANCE_ACCOUNT_ADD JSON and send it to
 * saveTAB_BALANCE_ACCOUNT on the BALANCE server. btnSave closes the form on success, while
 * simpleButton1 clears the inputs so another account can be added; either way the public StrType
 * becomes "保存".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text;
using DevExpress.XtraGrid;

namespace TALTARIA
{
    public partial class FrmAccountAdd : BaseFrm
    {
        private SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Site rows loaded in FrmAccountAdd_Load; this is the data source for the site picker.
        /// </summary>
        System.Data.DataTable dtSite = new System.Data.DataTable();
        /// <summary>
        /// Stays empty until a save succeeds.
        /// </summary>
        public string StrType = string.Empty;

        public FrmAccountAdd()
        {
            InitializeComponent();
        }

        private void FrmAccountAdd_Load(object sender, EventArgs e)
        {
            this.cur_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // The filter is passed as an SQL fragment that starts with " AND". The user's site
            // name is quoted through EscapeSql.
            dtSite = this.sqlite.GetSqliteData("LOGIN_SITE", string.Format(" AND SITE_NAME != '{0}'", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE)));
            // The picker is bound only when at least one other site exists; otherwise it keeps the
            // null GridList set by the designer.
            if (BaseUtility.GetRowCount(dtSite) > 0)
            {
                this.txtSITE_NAME.SetControl(dtSite, xtraScrollableControl1, xtraScrollableControl1, LocalDataType.SetGridType(DataType.DATA));
            }
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside an SQL string literal, e.g. A'B becomes
        /// A''B; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // ShowWait is paired with a CloseWait on every exit path below.
            ShowWait();
            string StrError = CheckData();
            if (!string.IsNullOrWhiteSpace(StrError))
            {
                CloseWait();
                XtraMessageBox.Show(StrError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Keys are column names; the editors' Tag values supply SITE_NAME, WATCH_MONEY,
            // CLOSE_MONEY and REMARK. Dictionary.Add throws on a repeated key, so each key must
            // appear once.
            dic.Add(this.txtSITE_NAME.Tag.ToString(), this.txtSITE_NAME.Text.Trim());
            // ResultRow is the row picked in the site grid, and CheckData has already made sure it
            // is not null. It must contain the columns SITE_CODE, SUPERIOR_FINANCE_CENTER,
            // SUPERIOR_FINANCE_CENTER_CODE and PROVINCE, or indexing it throws.
            dic.Add("SITE_NAME_CODE", this.txtSITE_NAME.ResultRow["SITE_CODE"].ToString());
            // Amounts are sent as the editors' text rather than as parsed numbers.
            dic.Add(this.txtWATCH_MONEY.Tag.ToString(), this.txtWATCH_MONEY.Text.Trim());
            dic.Add(this.txtCLOSE_MONEY.Tag.ToString(), this.txtCLOSE_MONEY.Text.Trim());
            dic.Add(this.txtREMARK.Tag.ToString(), this.txtREMARK.Text.Trim());
            // A new account starts with zero balances and BL_OPEN set to 1, with START_DATE taken
            // from Utility.GetSystemDate in 24-hour format.
            dic.Add("CUR_MONEY", "0");
            dic.Add("CONFIRM_MONEY", "0");
            dic.Add("BL_OPEN", "1");
            dic.Add("START_DATE", Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss"));
            // Center fields come from the current user, not from the disabled cur_CENTER_NAME box.
            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("SUPERIOR_FINANCE_CENTER", this.txtSITE_NAME.ResultRow["SUPERIOR_FINANCE_CENTER"].ToString());
            dic.Add("SUPERIOR_FINANCE_CENTERCODE", this.txtSITE_NAME.ResultRow["SUPERIOR_FINANCE_CENTER_CODE"].ToString());
            dic.Add("PROVINCE", this.txtSITE_NAME.ResultRow["PROVINCE"].ToString());
           
            string UpdateInfo = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_ADD");

            DataSet retMsg = HttpHelper.TransData(ServerName.BALANCE, "saveTAB_BALANCE_ACCOUNT", UpdateInfo);
            // On failure the form stays open and shows the server's error.
            if (BaseUtility.IsTranOK(retMsg))
            {
                CloseWait();
                this.StrType = "保存";
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                CloseWait();
                XtraMessageBox.Show(BaseUtility.GetError(retMsg), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            CloseWait();
        }

        /// <summary>
        /// 判断页面是否符合要求
        /// </summary>
        public string CheckData()
        {
            // Both the text and a picked row are required, so typed text without a grid selection
            // fails here.
            if (string.IsNullOrWhiteSpace(this.txtSITE_NAME.Text) || this.txtSITE_NAME.ResultRow == null)
            {
                this.txtSITE_NAME.Focus();
                return "网点名称不能为空";
            }

            StringBuilder sql = new StringBuilder();
            // Duplicates are matched by center name and site name text, not by code.
            sql.AppendFormat("SELECT * FROM TAB_BALANCE_ACCOUNT A WHERE A.CENTER_NAME = '{0}' AND A.SITE_NAME = '{1}'", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE), EscapeSql(this.txtSITE_NAME.Text));
            DataSet result = Utility.GetQueryResult(sql);
            if (BaseUtility.IsTranOK(result))
            {
                if (BaseUtility.GetRowCount(result) > 0)
                {
                    this.txtSITE_NAME.Focus();
                    return "网点名称已开户，请重新选择需要开户的网点";
                }
            }
            else
            {
                // A failed query returns its error as the message, which also stops the save.
                return BaseUtility.GetError(result);
            }

            // An empty string means the page passed every check.
            return "";
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes the form, the same as the cancel button.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ShowWait();
            string StrError = CheckData();
            if (!string.IsNullOrWhiteSpace(StrError))
            {
                CloseWait();
                XtraMessageBox.Show(StrError, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(this.txtSITE_NAME.Tag.ToString(), this.txtSITE_NAME.Text.Trim());
            dic.Add("SITE_NAME_CODE", this.txtSITE_NAME.ResultRow["SITE_CODE"].ToString());
            dic.Add(this.txtWATCH_MONEY.Tag.ToString(), this.txtWATCH_MONEY.Text.Trim());
            dic.Add(this.txtCLOSE_MONEY.Tag.ToString(), this.txtCLOSE_MONEY.Text.Trim());
            dic.Add(this.txtREMARK.Tag.ToString(), this.txtREMARK.Text.Trim());
            dic.Add("CUR_MONEY", "0");
            dic.Add("CONFIRM_MONEY", "0");
            dic.Add("BL_OPEN", "1");
            dic.Add("START_DATE", Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("SUPERIOR_FINANCE_CENTER", this.txtSITE_NAME.ResultRow["SUPERIOR_FINANCE_CENTER"].ToString());
            dic.Add("SUPERIOR_FINANCE_CENTERCODE", this.txtSITE_NAME.ResultRow["SUPERIOR_FINANCE_CENTER_CODE"].ToString());
            dic.Add("PROVINCE", this.txtSITE_NAME.ResultRow["PROVINCE"].ToString());
            
            string UpdateInfo = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_ADD");

            DataSet retMsg = HttpHelper.TransData(ServerName.BALANCE, "saveTAB_BALANCE_ACCOUNT", UpdateInfo);
            if (BaseUtility.IsTranOK(retMsg))
            {
                CloseWait();
                this.StrType = "保存";
                // Emptying the site text makes CheckData reject the next save until a site is
                // entered again.
                this.txtSITE_NAME.Text = "";
                this.txtWATCH_MONEY.Text = "0";
                this.txtCLOSE_MONEY.Text = "0";
                this.txtREMARK.Text = "";
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                CloseWait();
                XtraMessageBox.Show(BaseUtility.GetError(retMsg), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            CloseWait();
        }
    }
}
