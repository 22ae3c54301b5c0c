/*
 * Records balance-detail entries for sites. Load fetches the selectable sites from a server query
 * and the balance types from a local SQLite table, then binds an untyped DataTable to the grid and
 * the edit panel through curDataSource1. Add fills a new row's system columns, and the user fills
 * site, type, amount, bill code and remark through editors whose Tags match dtInfo's column names.
 * Two Validating handlers use the chosen type's BL_INC value to force the sign of the amount. Save
 * validates the editors, sends every row of dtInfo to the server in one call and clears the table
 * on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 快付通结算单来往明细
    /// </summary>
    public partial class FrmBalanceRegister : BaseFrm
    {
        #region 变量定义
        /// <summary>
        /// Local store read once in Load for the balance-type table.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        DataTable dtSite = new DataTable();
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Balance types with their BL_INC flag; it stays empty if the SQLite read returns no rows,
        /// and then both Validating handlers leave the amount alone.
        /// </summary>
        DataTable dtBalance = new DataTable();
        /// <summary>
        /// Set to 1 by Add and back to 0 by a successful Save or by Revocation.
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Holds the BL_INC of the most recently validated type; each Validating handler overwrites
        /// it before using it.
        /// </summary>
        int BL_INC = 0;
        #endregion

        #region 初始加载
        public FrmBalanceRegister()
        {
            InitializeComponent();
        }
        private void FrmBalanceRegister_Load(object sender, EventArgs e)
        {
            StringBuilder strSql = new StringBuilder();
            // Lists sites that have an open account row under the head-office center name and
            // whose BL_NOT_INPUT is 0 or null, since NVL maps null to 0.
            strSql.Append("SELECT SITE_NAME,SITE_CODE,SUPERIOR_SITE \r\n FROM TAB_SITE A \r\n WHERE  EXISTS( SELECT 1 FROM TAB_KFT_BALANCE_ACCOUNT B \r\n            WHERE B.CENTER_NAME='总部'\r\n            AND B.SITE_NAME=A.SITE_NAME AND B.BL_OPEN=1) \r\n   AND NVL(A.BL_NOT_INPUT,0)=0\r\n");
            DataSet ds = Utility.GetQueryResult(strSql);
            // The site picker is filled only when the query succeeded and returned rows; otherwise
            // cur_Site stays empty and ValiteText will reject every save.
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    dtSite = ds.Tables[0];
                    if (BaseUtility.GetRowCount(dtSite) > 0)
                    {
                        cur_Site.SetControl(dtSite, panelControl1, this, LocalDataType.SetGridType(DataType.All));
                     
                    }
                }
            }

            dtBalance = sqlite.GetSqliteData("TAB_BALANCE_TYPE");

            // Init runs last so the bound table and its columns exist before the user can press
            // Add.
            Init();
        }
        #endregion

        #region 初始行
        public void Init()
        {
            // Each column is added only if absent, so a second call to Init does not throw on a
            // duplicate name. The columns are untyped, which is why Add supplies every value as a
            // string.
            if(!dtInfo.Columns.Contains("BALANCE_TYPE"))dtInfo.Columns.Add("BALANCE_TYPE");
            if(!dtInfo.Columns.Contains("GUID"))dtInfo.Columns.Add("GUID");      
            if(!dtInfo.Columns.Contains("BALANCE_DATE"))dtInfo.Columns.Add("BALANCE_DATE");
            if(!dtInfo.Columns.Contains("OPERATA_DATE"))dtInfo.Columns.Add("OPERATA_DATE");
            if(!dtInfo.Columns.Contains("BALANCE_PRE_CUR_MONEY"))dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");
            if(!dtInfo.Columns.Contains("BALANCE_PRE_CONFIRM_MONEY"))dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");
            if(!dtInfo.Columns.Contains("FINANCE_DATE"))dtInfo.Columns.Add("FINANCE_DATE");
            if(!dtInfo.Columns.Contains("SOURCE_TYPE"))dtInfo.Columns.Add("SOURCE_TYPE");
            if(!dtInfo.Columns.Contains("CENTER_NAME"))dtInfo.Columns.Add("CENTER_NAME");
            if(!dtInfo.Columns.Contains("BALANCE_BACK_CUR_MONEY"))dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");
            if(!dtInfo.Columns.Contains("BALANCE_BACK_CONFIRM_MONEY"))dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");
            if(!dtInfo.Columns.Contains("BALANCE_ORDER"))dtInfo.Columns.Add("BALANCE_ORDER");
            if(!dtInfo.Columns.Contains("BL_CONFIRM"))dtInfo.Columns.Add("BL_CONFIRM");
            if(!dtInfo.Columns.Contains("BALANCE_MAN"))dtInfo.Columns.Add("BALANCE_MAN");
            if(!dtInfo.Columns.Contains("BALANCE_MAN_CODE"))dtInfo.Columns.Add("BALANCE_MAN_CODE");
            if(!dtInfo.Columns.Contains("BALANCE_SITE"))dtInfo.Columns.Add("BALANCE_SITE");
            if(!dtInfo.Columns.Contains("BILL_CODE"))dtInfo.Columns.Add("BILL_CODE");
            if(!dtInfo.Columns.Contains("SITE_NAME"))dtInfo.Columns.Add("SITE_NAME");
            if(!dtInfo.Columns.Contains("BALANCE_CONFIRM_MONEY"))dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");
            if(!dtInfo.Columns.Contains("REMARK"))dtInfo.Columns.Add("REMARK");
            
            // curDataSource1 is wired to gc_2, gv_2 and panelControl1, so rows added here show in
            // the grid and in the panel editors.
            curDataSource1.DataSource = dtInfo;
            
        }
        #endregion

        #region 公用事件
        public override void Add()
        {
            // Only columns the user does not type are set here; site, type, amount, bill code and
            // remark come from the panel editors.
            Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("GUID", Guid.NewGuid().ToString());
                // Both dates use the server date kept on the current user rather than the local
                // clock.
                dic.Add("BALANCE_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
                dic.Add("OPERATA_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
                dic.Add("BALANCE_PRE_CUR_MONEY", "0");
                dic.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
                dic.Add("SOURCE_TYPE", "用户");
                dic.Add("CENTER_NAME", "总部");
                dic.Add("BALANCE_BACK_CUR_MONEY", "0");
                dic.Add("BALANCE_BACK_CONFIRM_MONEY","0");
                dic.Add("BALANCE_ORDER", "0");
                dic.Add("BL_CONFIRM", "1");
                dic.Add("BALANCE_MAN",BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dic.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                dic.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            curDataSource1.AddData(dic);
            flag = 1;
        }

        public override void Save()
        {
            if (!ValiteText())
                return;
            // The whole of dtInfo is serialised, so every pending row is submitted together under
            // this table name.
            string json = JsonConvertHelper.DicToTableJson(dtInfo, "TAB_BALANCE_DETAIL_KFT_ADD");
            DataSet ds_result = HttpHelper.TransData(ServerName.SERVERKFT, "saveTAB_BALANCE_DETAIL_KFT", json);
            // A null reply is treated as nothing to submit; focus returns to the site picker.
            if (ds_result == null)
            {
                XtraMessageBox.Show("无数据改变，不需提交", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_Site.Focus();
                Istool = false;
            }
            else if (BaseUtility.IsTranOK(ds_result))
            {
                XtraMessageBox.Show("保存成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                curDataSource1.SucceedData();
                // Rows are cleared and then AcceptChanges is called, so the removed rows do not
                // remain as pending deletions in the table.
                dtInfo.Rows.Clear();
                dtInfo.AcceptChanges();
                flag = 0;
            }
            else
            {
                Istool = false;
                XtraMessageBox.Show(BaseUtility.GetError(ds_result), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public bool ValiteText()
        {
            // Checks run in a fixed order and stop at the first failure: site, then amount, then
            // type.
            if (string.IsNullOrWhiteSpace(cur_Site.Text))
            {
                XtraMessageBox.Show("开户站点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text) || Convert.ToDecimal(txt_BALANCE_CUR_MONEY.Text) == 0)
            {
                XtraMessageBox.Show("结算金额不能为空或为0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cmb_Type.Text))
            {
                XtraMessageBox.Show("结算类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        public override void Exit()
        {
            this.Close();
        }
        /// <summary>
        /// 废弃数据
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
        }
      
        #endregion

        private void cmb_Type_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cmb_Type.Text))
            {
                if (BaseUtility.GetRowCount(dtBalance)>0)
                {
                    // Single quotes are doubled so a type name containing an apostrophe cannot
                    // break the filter expression.
                    DataRow[] row = dtBalance.Select("BALANCE_TYPE='" + cmb_Type.Text.Replace("'", "''") + "'");
                    if (row.Length > 0)
                    {
                        BL_INC = int.Parse(row[0]["BL_INC"].ToString());
                        decimal money;
                        // For BL_INC 0 a negative amount is kept, for any other value a positive
                        // one. Example: BL_INC 0 and amount "-20" returns here unchanged, while
                        // "50" or "0" falls through.
                        if (decimal.TryParse(txt_BALANCE_CUR_MONEY.Text, out money) && (BL_INC == 0 ? money < 0 : money > 0))
                        {
                            return; // an amount that already has the type's sign is kept
                        }
                        if (BL_INC == 0)
                        {
                            // An amount with the wrong sign for a BL_INC-0 type is replaced by -1;
                            // for other types it is reset to 0, so the user must type the amount
                            // again.
                            txt_BALANCE_CUR_MONEY.Text = "-1"; //负号
                        }
                        else
                        {
                            txt_BALANCE_CUR_MONEY.Text = "0"; //正号
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the amount editor loses focus and needs both an amount and a type already
        /// chosen.
        /// </summary>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
            {
                if (!string.IsNullOrWhiteSpace(cmb_Type.Text))
                {
                    if (BaseUtility.GetRowCount(dtBalance) > 0)
                    {
                        string cont=txt_BALANCE_CUR_MONEY.Text;
                        DataRow[] row = dtBalance.Select("BALANCE_TYPE='" + cmb_Type.Text.Replace("'", "''") + "'");
                        if (row.Length > 0)
                        {
                            BL_INC = int.Parse(row[0]["BL_INC"].ToString());
                            if (BL_INC == 0)
                            {
                                // The typed amount gets one minus sign in front. For example, "50"
                                // and "-50" both become "-50".
                                txt_BALANCE_CUR_MONEY.Text = "-" + cont.TrimStart('-'); //负号
                            }
                            else
                            {
                                // For types whose BL_INC is not 0 the text is written back
                                // unchanged, so a minus typed by the user stays.
                                txt_BALANCE_CUR_MONEY.Text = cont; //正号
                            }
                        }
                    }
                }
            }
        }
    }
}
