/*
 * Backs a form with two tabs: the account-balance tab queries TAB_KFT_BALANCE_ACCOUNT, and the
 * detail tab queries TAB_BALANCE_DETAIL_KFT joined to confirmed transfers. Load fills the site
 * pickers from a remote query and the type combos from local SQLite lookup tables. Serach builds
 * Oracle-style SQL text (NVL, TO_DATE) for whichever tab is selected. The balance query runs
 * through Utility.GetQueryResult, and the detail SQL is wrapped in JSON and sent to a web service.
 * The two audit buttons flip flags in dtMingxi in memory, and Save posts only the modified rows,
 * so a detail search must run before the buttons or Save have rows to act on.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;


namespace TALTARIA
{
    public partial class FrmTransferSerach : BaseFrm
    {
        public FrmTransferSerach()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads local lookup tables that fill the type combos during Load.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();

        /// <summary>
        /// Balance-tab result bound through curDataSource1; replaced on a non-empty result, cleared
        /// in place on an empty one.
        /// </summary>
        DataTable dtInfo = new DataTable();

        DataTable dtsite = new DataTable();             //转账登记网点
        DataTable dtDesSite = new DataTable();          //对方网点
        DataTable dtBig = new DataTable();              //结算类型大类
        DataTable dtDet = new DataTable();              //结算类型
        DataTable dtkftApply = new DataTable();
        DataTable dtkftApplyDet = new DataTable();
        /// <summary>
        /// Detail-tab rows; Serach fills it, the audit buttons edit its flag columns and Save reads
        /// its pending modifications.
        /// </summary>
        DataTable dtMingxi = new DataTable();

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Hare
        /// becomes O''Hare; a null input returns null, which AppendFormat renders as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmTransferSerach_Load(object sender, EventArgs e)
        {
            // Defaults to today's whole day in the same text form as the date edits' mask, because
            // Serach later parses these strings back with Convert.ToDateTime.
            this.date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //账户余额
            StringBuilder strSql = new StringBuilder();
            // Limits the picker to sites that have at least one row in TAB_KFT_BALANCE_ACCOUNT.
            strSql.Append(@"SELECT SITE_NAME,SITE_CODE,SUPERIOR_SITE FROM TAB_SITE T 
WHERE EXISTS 
(SELECT 1 FROM TAB_KFT_BALANCE_ACCOUNT X WHERE X.SITE_NAME=T.SITE_NAME)
");
            DataSet ds = Utility.GetQueryResult(strSql);
            // If the query fails or returns no rows, the pickers are left unset and no message is
            // shown.
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    dtsite = ds.Tables[0];
                    if (BaseUtility.GetRowCount(dtsite) > 0)
                    {
                        // The same site table feeds the opening-site picker on both tabs.
                        cbe_Site.SetControl(dtsite, panelControl1, 账户余额, LocalDataType.SetGridType(DataType.CHAR));

                        cur_OpenSITE.SetControl(dtsite, panelControl1, 明细数据, LocalDataType.SetGridType(DataType.CHAR));
                    }


                }
            }

            //结算类型大类
            dtBig = sqlite.GetSqliteData("TAB_BALANCE_TYPE", "AND SUM_NAME='快付通'");
            // The SQLite filter is passed as a fragment starting with AND, restricting balance
            // types to the 快付通 group.
            if (BaseUtility.GetRowCount(dtBig) > 0)
            {
                BaseUtility.SetCombox(dtBig, "BALANCE_TYPE", cmb_TYPE_BIG);
            }

            //结算类型
            dtDet = sqlite.GetSqliteData("TAB_KFT_BALANCE_TYPE");
            if (BaseUtility.GetRowCount(dtDet) > 0)
            {
                BaseUtility.SetCombox(dtDet, "BALANCE_TYPE", cbe_TYPE_SMALL);
            }

            //转出类型明细
            dtkftApplyDet = sqlite.GetSqliteData("TAB_KFT_APPLY_TYPE");
            if (BaseUtility.GetRowCount(dtkftApplyDet) > 0)
            {
                // TYPE_SMALL values fill cbe_TypeDet, whose choice Serach later matches against
                // A.TYPE_SMALL.
                BaseUtility.SetCombox(dtkftApplyDet, "TYPE_SMALL", cbe_TypeDet);
            }

            //转账登记网点--对方网点
             strSql = new StringBuilder();
            strSql.Append(@"SELECT SITE_NAME,SITE_CODE,SUPERIOR_SITE FROM TAB_SITE T 
WHERE EXISTS 
(SELECT 1 FROM TAB_KFT_BALANCE_ACCOUNT X WHERE X.SITE_NAME=T.SITE_NAME)
");
            // Same site query as above; this result feeds the registering-site and
            // counterpart-site pickers on the detail tab.
            DataSet ds1 = Utility.GetQueryResult(strSql);
            if (BaseUtility.IsTranOK(ds1))
            {
                if (BaseUtility.GetRowCount(ds1) > 0)
                {
                    dtDesSite = ds1.Tables[0];
                    if (BaseUtility.GetRowCount(dtDesSite) > 0)
                    {
                        cur_DesSite.SetControl(dtDesSite, panelControl1, 明细数据, LocalDataType.SetGridType(DataType.CHAR));
                        cur_RegisteSite.SetControl(dtDesSite, panelControl1,明细数据, LocalDataType.SetGridType(DataType.CHAR));
                    }
                }
            }
        }


        #region  查询Serach

        /// <summary>
        /// Runs only the query for the selected tab: index 0 is the balance tab, index 1 the detail
        /// tab.
        /// </summary>
        public override void Serach()
        {
            //账户余额
            StringBuilder strSql = new StringBuilder();

            if (xtraTabControl1.SelectedTabPageIndex == 0)  //账户余额
            {
                //账户余额
                 strSql = new StringBuilder();
                strSql.Append(@"SELECT A.*, B.SUPERIOR_SITE
  FROM TAB_KFT_BALANCE_ACCOUNT A
  LEFT JOIN TAB_SITE B  ON A.SITE_NAME = B.SITE_NAME
 WHERE 1 = 1
  
");

            // An empty picker falls back to the user's own OWNER_SITE, so this query is always
            // limited to one site name; because the match is on the left-joined B.SITE_NAME,
            // accounts with no TAB_SITE row never appear.
            if (!string.IsNullOrWhiteSpace(cbe_Site.Text))
                {
                    strSql.AppendFormat(" AND B.SITE_NAME ='{0}'", SqlText(cbe_Site.Text));
                }
                else
                {
                    strSql.AppendFormat(" AND B.SITE_NAME ='{0}'", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));

                }
                // 已启用 maps to BL_OPEN = 1; any other text apart from 全部 maps to BL_OPEN = 0.
                if (!"全部".Equals(cboStates.Text))
                {
                    if ("已启用".Equals(cboStates.Text))
                    {
                        strSql.AppendFormat(" and a.BL_OPEN = 1 ");
                    }
                    else
                    {
                        strSql.AppendFormat(" and a.BL_OPEN = 0 ");
                    }
                }

                // Both checkboxes may be ticked and their conditions then combine with AND; NVL
                // counts nulls as 0, so a null CONFIRM_MONEY against a CLOSE_MONEY of 100 compares
                // 0 < 100 and the row matches.
                if (ck_CLOSE_MONEY.Checked)
                {
                    strSql.Append("AND NVL(A.CONFIRM_MONEY, 0) < NVL(A.CLOSE_MONEY, 0)");
                }
                if (ck_WATCH_MONEY.Checked)
                {
                    strSql.Append("AND NVL(A.CONFIRM_MONEY, 0) < NVL(A.WATCH_MONEY, 0)");
                }

                //下属网点
                if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                {
                    // Users outside 总部 get an extra restriction to subordinate site codes, built
                    // from their SITE_CODE.
                    strSql.AppendFormat(Utility.GetUnderlingSiteCode("SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE));
                }

                DataSet ds = Utility.GetQueryResult(strSql);

                if (BaseUtility.IsTranOK(ds))
                {
                    // On success, an empty result clears the existing table rather than replacing
                    // it; on failure, the old rows stay and are rebound below.
                    if (BaseUtility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Clear();
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];

                    }
                }
                else
                {
                    XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK,
                                           MessageBoxIcon.Exclamation);
                }

                // After rebinding, AcceptChanges marks every loaded row unchanged, so edits made
                // later are the only pending changes.
                curDataSource1.DataSource = dtInfo;
                curDataSource1.ModifyData();
                dtInfo.AcceptChanges();
            }


            if (xtraTabControl1.SelectedTabPageIndex == 1)  //明细数据
            {
                strSql.Clear();
                // Spreads each amount into twelve columns: each CASE shows BALANCE_CUR_MONEY only
                // when BALANCE_TYPE matches, else 0, so a 超区补贴 row of 50 shows 50 under 转入超区补贴 and
                // 0 in the other eleven. GUID is selected for Save, and the left join brings in
                // only transfers with BL_CONFIRM = 1.
                strSql.Append(@"SELECT T.GUID, BALANCE_ORDER, SITE_NAME AS 网点名称,T.BILL_CODE AS 运单编号, BALANCE_DATE 结算日期
, BALANCE_PRE_CONFIRM_MONEY  AS 前余额
, (CASE WHEN  T.BALANCE_TYPE IN ('快付通转出') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转出快付通转出
,  (CASE WHEN  T.BALANCE_TYPE IN ('快付通转出取消') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转出快付通转出取消 
,  (CASE WHEN  T.BALANCE_TYPE IN ('假超区罚款') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转出假超区罚款 
,  (CASE WHEN  T.BALANCE_TYPE IN ('财付通充值手续费') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转出充值手续费
,  (CASE WHEN  T.BALANCE_TYPE IN ('快付通转预付款') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转出快付通转预付款 
,  (CASE WHEN  T.BALANCE_TYPE IN ('充值取消') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转出充值取消
,  (CASE WHEN  T.BALANCE_TYPE IN ('快付通转入') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转入快付通转入
,  (CASE WHEN  T.BALANCE_TYPE IN ('快付通转入取消') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转入快付通转入取消 
,  (CASE WHEN  T.BALANCE_TYPE IN ('超区补贴') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转入超区补贴 
,  (CASE WHEN  T.BALANCE_TYPE IN ('财付通充值') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转入财付通充值
,  (CASE WHEN  T.BALANCE_TYPE IN ('快付通充值') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转入快付通充值 
,  (CASE WHEN  T.BALANCE_TYPE IN ('假超区罚款取消') THEN  BALANCE_CUR_MONEY ELSE 0 END) AS 转入假超区罚款取消 
, BALANCE_BACK_CONFIRM_MONEY AS 后余额
,A.TYPE_SMALL AS 明细类型,T.BALANCE_TYPE AS 结算类型,T.REMARK AS 备注,A.REMARK AS 快付通备注 ,REC_MAN_ADDRESS  收件人地址
,BL_CENTER AS 中心审核,BL_SITE AS 站点审核,  BALANCE_SITE AS 数据来源网点,BALANCE_MAN AS 数据来源姓名
,BALANCE_MAN_CODE AS 数据来源编号  
FROM  TAB_BALANCE_DETAIL_KFT T  
LEFT JOIN TAB_KFT_TRANSFER A ON  A.GUID=T.CONFIRM_SITE AND A.BL_CONFIRM=1  
WHERE 1=1");
                // Bill-code mode ignores every other filter, including the date range.
                if (ck_check.Checked)  //按单号查询，不关心其他条件
                {
                    if (!string.IsNullOrWhiteSpace(mme_CODE.Text.Trim()))
                    {
                        // Lines counts every line in the memo, blank ones included, so more than
                        // 1000 lines is refused before any query is built.
                        if(mme_CODE.Lines.Length>1000)
                        {
                            XtraMessageBox.Show("按单号查询不能超过1000个！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            mme_CODE.Focus();
                            return;
                        }

                        // The IN list is built from the memo lines by BaseUtility.GetCodes.
                        strSql.Append(" AND T.BILL_CODE IN (" + BaseUtility.GetCodes(mme_CODE.Lines, 1)+")");
                        // Outside 总部, results are narrowed by T.SITE_NAME_CODE to the user's
                        // subordinate sites.
                        if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                            strSql.AppendFormat(Utility.GetUnderlingSiteCode("T.SITE_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE));
                    }
                    else
                    {
                        XtraMessageBox.Show("没有输入任何运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        mme_CODE.Focus();
                        return;
                    }
                }
                else
                {
                    string beginDate = date_Start.Text;
                    string endDate = date_End.Text;

                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        date_Start.Focus();
                        return;
                    }
                    // Both texts must parse as dates here; Convert.ToDateTime throws on text it
                    // cannot parse.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        date_End.Focus();
                        return;
                    }
                    // Rejects only an end strictly later than start plus 31 days: midnight to
                    // 23:59:59 thirty-one days later fails, while exactly 31 days passes. The
                    // range is then applied to FINANCE_DATE when 账单日期 is chosen, otherwise to
                    // BALANCE_DATE.
                    if ((Convert.ToDateTime(beginDate)).AddDays(31) < Convert.ToDateTime(endDate))
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
                        date_End.Focus();
                        return;
                    }


                    //转账时间
                    strSql.AppendFormat(@"AND  T." + ("账单日期".Equals(rg_DateType.EditValue) ? "FINANCE_DATE" : "BALANCE_DATE") + @"  BETWEEN TO_DATE('{0}','YYYY-MM-DD HH24:MI:SS') 
  AND TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS')",
                         SqlText(date_Start.Text), SqlText(date_End.Text));

                    if (!"全部".Equals(cbe_TYPE_SMALL.Text))
                    {
                        // Matches the chosen balance type against T.BALANCE_TYPE, the same column
                        // that drives the CASE columns.
                        strSql.AppendFormat(" AND T.BALANCE_TYPE='{0}'", SqlText(cbe_TYPE_SMALL.Text));
                    }

                    //转账登记网点
                    if (!string.IsNullOrWhiteSpace(cur_RegisteSite.Text))
                    {
                        // Conditions on A columns drop detail rows that have no matching confirmed
                        // transfer, since those rows carry nulls from the left join.
                        strSql.AppendFormat(" AND A.SOURCE_SITE='{0}'", SqlText(cur_RegisteSite.Text));
                    }
                    //对方网点
                    if (!string.IsNullOrWhiteSpace(cur_DesSite.Text))
                    {
                        strSql.AppendFormat(" AND A.DEST_SITE='{0}'", SqlText(cur_DesSite.Text));
                    }
                    //开户网点
                    if (!string.IsNullOrWhiteSpace(cur_OpenSITE.Text))
                    {
                        // Without an opening site, users outside 总部 see only their own site, while
                        // 总部 sees every site.
                        strSql.AppendFormat(" AND T.SITE_NAME='{0}' ", SqlText(cur_OpenSITE.Text));
                    }
                    else
                    {
                        if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                            strSql.AppendFormat(" AND T.SITE_NAME='{0}' ", SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }

                    //审核状态
                    if (!"全部".Equals(cbe_Audito.Text))
                    {
                        // NVL makes a null audit flag count as unaudited.
                        if ("已审核".Equals(cbe_Audito.Text))
                            strSql.Append(" AND NVL(T.BL_CENTER,0)=1");
                        else
                            strSql.Append(" AND NVL(T.BL_CENTER,0)=0");
                    }

                    //审核状态
                    if (!"全部".Equals(cbe_Site_Au.Text))
                    {
                        if ("已审核".Equals(cbe_Site_Au.Text))
                            strSql.Append(" AND NVL(T.BL_SITE,0)=1");
                        else
                            strSql.Append(" AND NVL(T.BL_SITE,0)=0");
                    }

                    //账变类型大类
                    if (!"全部".Equals(cbe_Det.Text))
                    {
                        // cbe_Det offers 快付通转出 or 其他, compared with A.TYPE_BIG.
                        strSql.AppendFormat(" AND A.TYPE_BIG='{0}'", SqlText(cbe_Det.Text));
                    }

                    if (!"全部".Equals(cbe_TypeDet.Text))
                    {
                        strSql.AppendFormat(" AND A.TYPE_SMALL='{0}'", SqlText(cbe_TypeDet.Text));
                    }
                }



                // Rows come back ordered by balance date, then by BALANCE_ORDER within the same
                // date.
                strSql.Append(" ORDER BY  T.BALANCE_DATE,T.BALANCE_ORDER");
                 
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SQL", strSql.ToString());

                // The whole SQL string is sent as one SQL entry of a DATABASE_QRY table to
                // qryDATABASE_INTERFACE.
                string strJSON = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.WEBSERVICE, "qryDATABASE_INTERFACE", strJSON);

                if (BaseUtility.IsTranOK(ds))
                {
                    // Same handling as the balance tab: non-empty replaces the table, empty clears
                    // it, and failure keeps the old rows.
                    if (BaseUtility.GetRowCount(ds) > 0)
                    {
                        dtMingxi = ds.Tables[0];
                    }
                    else
                    {
                        dtMingxi.Clear();
                    }
                }
                else
                {
                    XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK,
                                           MessageBoxIcon.Exclamation);
                }

                curDataSource2.DataSource = dtMingxi;
                curDataSource2.ModifyData();
                // Accepting here means only audit edits made after this search count as Modified
                // when Save runs.
                dtMingxi.AcceptChanges();
            }
        }
        #endregion

    

        /// <summary>
        /// 保存审核：中心审核、站点审核改变的明细行按 GUID 更新 TAB_BALANCE_DETAIL_KFT
        /// </summary>
        public override void Save()
        {
            // dtChange stays null when dtMingxi is empty; the check below handles that case and a
            // table with no modified rows the same way.
            DataTable dtChange = BaseUtility.GetRowCount(dtMingxi) > 0 ? dtMingxi.GetChanges(DataRowState.Modified) : null;
            if (BaseUtility.GetRowCount(dtChange) <= 0)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK);
                // Istool is reset on this path and on failure, but not on success.
                BaseFrm.Istool = false;
                return;
            }
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (DataRow dr in dtChange.Rows)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Each changed row sends its GUID and both audit flags as strings, even when only
                // one of them changed.
                dic.Add("GUID", dr["GUID"].ToString());
                dic.Add("BL_CENTER", Convert.ToString(dr["中心审核"]));
                dic.Add("BL_SITE", Convert.ToString(dr["站点审核"]));
                list.Add(dic);
            }
            DataSet ds = HttpHelper.TransData(ServerName.WEBSERVICE, "saveTAB_TABLES", JsonConvertHelper.DicToTableJson(list, "TAB_BALANCE_DETAIL_KFT_UPT"));
            if (BaseUtility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Accepting only after success stops the same edits being sent again; after a
                // failure they stay pending and can be saved again.
                dtMingxi.AcceptChanges();
            }
            else
            {
                XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 清空单号
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            mme_CODE.Text = "";
        }

        /// <summary>
        /// 审核全部 sets the flag to 1 on every loaded row whose flag reads 0: 中心审核 for 总部 users, 站点审核
        /// for everyone else. A null flag converts to an empty string and is left alone; nothing is
        /// stored until Save.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dtMingxi) > 0)
            {
                foreach (DataRow dr in dtMingxi.Rows)
                {
                    if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                    {
                        if (Convert.ToString(dr["中心审核"]) == "0")
                        {
                            dr["中心审核"] = "1";
                        }
                    }
                    else
                    {
                        if (Convert.ToString(dr["站点审核"]) == "0")
                        {
                            dr["站点审核"] = "1";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 审核取消 mirrors the audit-all button, turning flags that read 1 back to 0 in the same
        /// column chosen by the user's OWNER_SITE.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dtMingxi) > 0)
            {
                foreach (DataRow dr in dtMingxi.Rows)
                {
                    if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                    {
                        if (Convert.ToString(dr["中心审核"]) == "1")
                        {
                            dr["中心审核"] = "0";
                        }
                    }
                    else
                    {
                        if (Convert.ToString(dr["站点审核"]) == "1")
                        {
                            dr["站点审核"] = "0";
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Exit simply closes the form; unsaved audit edits in dtMingxi are not sent.
        /// </summary>
        public override void Exit()
        {
            this.Close();
            
        }

    }
}
