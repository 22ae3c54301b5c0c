/*
 * Queries transfer-in and transfer-out balance records from the SRM server and lets the user stage
 * and save approvals on them. On load, the lookup pickers are filled from a local SQLite cache and
 * CreateColumns shapes the in-memory tables. Serach builds one Oracle SQL string from the filter
 * controls and the user's own site, sends it to the server's generic query interface, and binds
 * the returned table to the banded grid. The approve-all button turns the loaded rows into pending
 * update dictionaries in list; Save posts and clears them, and the cancel button drops them
 * without sending. A query must run before approving, because approval reads only dt_info.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmRollQuery : BaseFrm
    {
        /// <summary>
        /// Reads lookup tables from the local SQLite cache; every picker source in
        /// FrmRollQuery_Load and the balance-type refresh goes through it.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();


        /// <summary>
        /// Rows of the last query, bound to the banded grid through curDataSource1; Serach replaces
        /// this reference with the server's table, and the approve-all button reads it.
        /// </summary>
        private DataTable dt_info = new DataTable();
        private DataTable dt_detail = new DataTable();
        private DataTable dt_checkupt = new DataTable();
        private DataTable dt_present_site = new DataTable();
        private DataTable dt_login_site = new DataTable();
        private DataTable dt_AREA_NAME = new DataTable();
        private DataTable dt_BALANCE_TYPE = new DataTable();
        private DataTable dt_site = new DataTable();
        /// <summary>
        /// Pending approval updates, one dictionary per row, keyed by column name. The approve-all
        /// button fills it, Save sends it, and it is emptied only on a successful save or on
        /// cancel, so entries accumulate across clicks until then.
        /// </summary>
        List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();

        public FrmRollQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null becomes an empty string, so callers can format the result without
        /// a null check.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void FrmRollQuery_Load(object sender, EventArgs e)
        {
            // The default range is the whole current day, 00:00:00 to 23:59:59, which passes the
            // 31-day check in Serach.
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // 结算中心
            dt_present_site = sqlite.GetSqliteData("LOGIN_SITE", " AND TYPE='财务中心'");
            // The finance-center list feeds both the settlement-center and superior-center
            // pickers; when the cache has none, those pickers are left unset.
            if (BaseUtility.GetRowCount(dt_present_site) > 0)
            {
                this.cur_SiteName.SetControl(dt_present_site, LocalDataType.SetGridType(DataType.OWNER_COMPANY));
            }

            // Preselects the user's own finance center, whether or not the list above loaded.
            this.cur_SiteName.SetTextValue(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);

            //所属中心
            if (BaseUtility.GetRowCount(dt_present_site) > 0)
            {
                this.cbg_SUPERIOR_SITE.SetControl(dt_present_site, LocalDataType.SetGridType(DataType.OWNER_COMPANY));
            }

            //来源网点 可以查询登录的开户网点
            dt_login_site = sqlite.GetSqliteData("LOGIN_SITE");
            if (BaseUtility.GetRowCount(dt_login_site) > 0)
            {
                this.cbe_BALANCE_SITE.SetControl(dt_login_site, LocalDataType.SetGridType(DataType.OWNER_COMPANY));
            }

            //可以查询所有开户网点
            dt_site = sqlite.GetSqliteData("TAB_SITE");
            // When the full site table loads, the source-site picker is set up again with it after
            // the login-site list, and the transfer-site picker gets the same table.
            if (BaseUtility.GetRowCount(dt_site) > 0)
            {
                this.cbe_BALANCE_SITE.SetControl(dt_site, LocalDataType.SetGridType(DataType.OWNER_COMPANY));
                this.cur_site.SetControl(dt_site, LocalDataType.SetGridType(DataType.OWNER_COMPANY));
            }

            //结算类型
            dt_BALANCE_TYPE = sqlite.GetSqliteData("tab_balance_type", " AND sum_name IN ('转入','转出')");
            // Only types whose sum_name is 转入 or 转出 are offered, matching the fixed restriction
            // Serach adds to every query.
            if (BaseUtility.GetRowCount(dt_BALANCE_TYPE) > 0)
            {
                BaseUtility.SetCombox(dt_BALANCE_TYPE, "BALANCE_TYPE", cbe_BALANCE_TYPE);
            }

            CreateColumns();

            // Index 0 is the 明细查询 page holding the banded grid, because it is added to the tab
            // control first; Export relies on the same index mapping.
            xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Shapes the three in-memory tables and runs once, from Load. dt_info and dt_detail are
        /// cleared first, but dt_checkupt only gets columns added, so a second call would throw a
        /// DuplicateNameException.
        /// </summary>
        public void CreateColumns()
        {
            #region 结算明细
            dt_info.Rows.Clear();
            dt_info.Columns.Clear();
            dt_info.Columns.Add("GUID");//产生的唯一标识

            dt_info.Columns.Add("BALANCE_ORDER");//序号

            dt_info.Columns.Add("CENTER_NAME");//结算中心
            dt_info.Columns.Add("SITE_NAME");//开户网点
            dt_info.Columns.Add("SUPERIOR_SITE");//所属中心
            dt_info.Columns.Add("BILL_CODE");//运单编号
            dt_info.Columns.Add("BALANCE_DATE");//结算/上传日期
            dt_info.Columns.Add("BALANCE_TYPE");//结算类型
            dt_info.Columns.Add("FINANCE_DATE");//账单日期
            dt_info.Columns.Add("BALANCE_PER_CONFIRM_MONEY");//前余额
            dt_info.Columns.Add("BALANCE_CONFIRM_MONEY");//余额
            dt_info.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");//后余额

            dt_info.Columns.Add("RELATIVE_SITE");//转账网点
            dt_info.Columns.Add("SOURCE_TYPE");//数据类型
            dt_info.Columns.Add("REMARK");//备注           

            dt_info.Columns.Add("BALANCE_SITE");//数据产生的网点
            dt_info.Columns.Add("BALANCE_MAN");//数据产生的人
            dt_info.Columns.Add("BALANCE_MAN_CODE");//数据产生的人ID
            dt_info.Columns.Add("COMPUTER_ID");//电脑标识

            // Typed Double because the grid's check editor uses 1.0 for checked and 0.0 for
            // unchecked; a string column would not match those values. BL_CENTER and BL_SITE below
            // are typed the same way for the same editor.
            dt_info.Columns.Add("BL_CONFIRM", System.Type.GetType("System.Double"));//是否审核
            dt_info.Columns.Add("CONFIRM_SITE");
            dt_info.Columns.Add("CONFIRM_MAN");
            dt_info.Columns.Add("CONFIRM_MAN_CODE");
            dt_info.Columns.Add("CONFIRM_COMPUTER_ID");
            dt_info.Columns.Add("DESTINATION");//目的地
            dt_info.Columns.Add("PIECE");//件数
            dt_info.Columns.Add("WEIGHT");//重量
            dt_info.Columns.Add("CLASS");//班次
            dt_info.Columns.Add("GOODS_TYPE");//物品类型
            dt_info.Columns.Add("FAST_TYPE");//快件类型
            dt_info.Columns.Add("BL_CENTER", System.Type.GetType("System.Double"));
            dt_info.Columns.Add("CENTER_MAN");
            dt_info.Columns.Add("CENTER_DATE");
            dt_info.Columns.Add("BL_SITE", System.Type.GetType("System.Double"));
            dt_info.Columns.Add("SITE_MAN");
            dt_info.Columns.Add("SITE_DATE");

            // Binds the empty table so the grid shows its columns before any query runs.
            this.curDataSource1.DataSource = dt_info;
            #endregion

            #region 审核明细
            dt_detail.Rows.Clear();
            dt_detail.Columns.Clear();

            dt_detail.Columns.Add("BILL_CODE");//-- 运单编号
            dt_detail.Columns.Add("SUB_BILL_CODE");//-- 子运单编号
            dt_detail.Columns.Add("OWNER_BAG_NO");//-- 袋号
            dt_detail.Columns.Add("SCAN_TYPE");//-- 扫描类型 
            dt_detail.Columns.Add("SCAN_SITE");//-- 扫描网点
            dt_detail.Columns.Add("SCAN_DATE");//-- 扫描日期
            dt_detail.Columns.Add("SCAN_MAN");//-- 扫描人
            dt_detail.Columns.Add("SCAN_MAN_CODE");//-- 扫描人编号
            dt_detail.Columns.Add("REGISTER_DATE");//-- 录入日期
            dt_detail.Columns.Add("DISPATCH_OR_SEND_MAN");//-- 收/派件员
            dt_detail.Columns.Add("SEND_SITE");//-- 寄件网点
            dt_detail.Columns.Add("PRE_OR_NEXT_STATION");//-- 进出港
            dt_detail.Columns.Add("DISPATCH_SITE");//-- 目的网点
            dt_detail.Columns.Add("PIECE");//-- 件数
            dt_detail.Columns.Add("WEIGHT");//-- 重量
            dt_detail.Columns.Add("CLASS");//-- 班次
            dt_detail.Columns.Add("GOODS_TYOE");//-- 物品类型
            dt_detail.Columns.Add("FAST_TYPE");//-- 快件类型
            dt_detail.Columns.Add("REABSGER_OR_DISPATCH_FEE");//-- 中转或派送费
            dt_detail.Columns.Add("OTHER_FEE");//-- 其他费(冲账、实收后台手差、保险费)
            dt_detail.Columns.Add("NET_MANAGE_FEE");//-- 扫描费
            dt_detail.Columns.Add("REMARK");//-- 备注
            this.curDataSource2.DataSource = dt_detail;
            #endregion

            #region 审核日志表
            dt_checkupt.Columns.Add("GUID");
            dt_checkupt.Columns.Add("BL_CENTER");
            dt_checkupt.Columns.Add("BL_SITE");
            dt_checkupt.Columns.Add("BL_CONFIRM");
            dt_checkupt.Columns.Add("CENTER_MAN");
            dt_checkupt.Columns.Add("CENTER_DATE");
            dt_checkupt.Columns.Add("SITE_MAN");
            dt_checkupt.Columns.Add("SITE_DATE");
            dt_checkupt.Columns.Add("CONFIRM_MAN");
            dt_checkupt.Columns.Add("CONFIRM_SITE");
            #endregion
        }

        /*
         * 查询
         */
        public override void Serach()
        {
            // The wait dialog must be closed on every exit path, so each early return below calls
            // CloseWait before it shows a message.
            base.ShowWait();
            try
            {
                StringBuilder builder = new StringBuilder();

                // The base query joins each balance row to its account-list row on bill code and
                // scan site, and to its site row for SUPERIOR_SITE. The leading WHERE 1=1 lets
                // every later filter start with AND.
                builder.AppendFormat(@"select /*+index(t,TAB_BALANCE_DETAIL_I2)*/
                                     b.SUPERIOR_SITE,
                                     t.*,
                                     a.destination,
                                     a.DISPATCH_SITE,
                                     a.PIECE_NUMBER      as PIECE,
                                     a.SETTLEMENT_WEIGHT as WEIGHT,
                                     a.CLASS,
                                     a.GOODS_TYPE,
                                     a.SOON_PIECE_TYPE   as FAST_TYPE
                                      from tab_balance_detail t
                                      left join tab_account_list a
                                        on t.bill_code = a.bill_code
                                       and t.center_name = a.scan_site
                                      left join tab_site b
                                        on t.site_name = b.site_name
                                     where 1=1 ");

                // Bill-code mode ignores every date and picker filter. If the memo is blank, no
                // bill filter is added either, so only the user-scope and balance-type conditions
                // below limit the result.
                if (ck_check.Checked)
                {
                    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                    {
                        StringBuilder sbIn = new StringBuilder(8093);
                        foreach (var code in mme_ACCD_BILLCODE.Lines)
                        {
                            if (!string.IsNullOrEmpty(code))
                            {
                                // Each non-empty line is trimmed, escaped and quoted, with a
                                // trailing comma. The lines A1, blank and B'2 give 'A1','B''2',
                                // and the last comma is then trimmed. A line of spaces alone is
                                // not empty, so it adds ''.
                                sbIn.AppendFormat("'{0}',", EscapeSql(code.Trim()));
                            }
                        }
                        builder.AppendFormat(" AND T.BILL_CODE IN ({0}) ", sbIn.ToString().Trim(','));
                    }
                }
                else
                {
                    //时间
                    string start_time = this.date_Start.Text;
                    string end_time = this.date_End.Text;
                    if (string.IsNullOrWhiteSpace(start_time) || string.IsNullOrWhiteSpace(end_time))
                    {
                        this.CloseWait();
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        this.date_Start.Focus();
                        return;
                    }

                    // Convert.ToDateTime throws on text it cannot parse; that exception falls to
                    // the catch below, which logs it and shows it.
                    if (Convert.ToDateTime(end_time) < Convert.ToDateTime(start_time))
                    {
                        this.CloseWait();
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        this.date_End.Focus();
                        return;
                    }

                    // The end may be at most 31 days after the start. A start of 00:00 on day 1
                    // with an end of 23:59:59 on day 31 passes, while an end of 23:59:59 on day 32
                    // is rejected.
                    if (Convert.ToDateTime(start_time).AddDays(31) < Convert.ToDateTime(end_time))
                    {
                        this.CloseWait();
                        XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
                        this.date_End.Focus();
                        return;
                    }

                    string ROLL_DATE = string.Empty;
                    // Radio index 0 filters on BALANCE_DATE and index 1 on FINANCE_DATE; BETWEEN
                    // includes both bounds.
                    if (this.rg_DateType.SelectedIndex == 0)
                    {//结算日期
                        ROLL_DATE = "BALANCE_DATE";
                    }
                    else
                    {//账单日期
                        ROLL_DATE = "FINANCE_DATE";
                    }

                    // The column name is inserted unescaped because it is one of the two fixed
                    // values chosen above; the date texts go through EscapeSql.
                    builder.AppendFormat(@"AND t.{0} between
                                           to_date('{1}', 'yyyy-mm-dd hh24:mi:ss') and
                                           to_date('{2}', 'yyyy-mm-dd hh24:mi:ss')"
                                      , ROLL_DATE, EscapeSql(this.date_Start.Text), EscapeSql(this.date_End.Text));

                    if (!string.IsNullOrWhiteSpace(cur_SiteName.Text))
                    {
                        builder.AppendFormat(@"AND t.center_name='{0}'", EscapeSql(cur_SiteName.Text));
                    }

                    if (!string.IsNullOrWhiteSpace(cbe_BALANCE_SITE.Text))
                    {
                        builder.AppendFormat(@"AND t.BALANCE_SITE='{0}'", EscapeSql(cbe_BALANCE_SITE.Text));
                    }

                    // 全部 means no filter, so it is skipped just like an empty value.
                    if (!string.IsNullOrWhiteSpace(cbe_BALANCE_TYPE.Text) && cbe_BALANCE_TYPE.Text != "全部")
                    {
                        builder.AppendFormat(@"AND t.BALANCE_TYPE='{0}'", EscapeSql(cbe_BALANCE_TYPE.Text));
                    }

                    if (!string.IsNullOrWhiteSpace(cbe_BL_CONFIRE.Text) && cbe_BL_CONFIRE.Text != "全部")
                    {
                        // 已确认 maps to '1', and the other remaining choice, 未确认, maps to '0'.
                        builder.AppendFormat(@"AND t.BL_CONFIRM='{0}'",
                            cbe_BL_CONFIRE.Text == "已确认" ? "1" : "0");
                    }

                    if (!string.IsNullOrWhiteSpace(cbg_SUPERIOR_SITE.Text))
                    {
                        builder.AppendFormat(@"AND B.SUPERIOR_SITE='{0}'", EscapeSql(cbg_SUPERIOR_SITE.Text));
                    }

                    if (!string.IsNullOrWhiteSpace(cur_site.Text))
                    {
                        builder.AppendFormat(@"AND t.RELATIVE_SITE='{0}'", EscapeSql(cur_site.Text));
                    }
                }

                // This scope rule applies to all queries, including bill-code mode. 总部 sees
                // everything, a user whose site type contains 中心 sees the sites under its center
                // tree, and anyone else sees only rows whose site is their own.
                if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                {
                    if (BaseInfoCommon.CurrentUser.TYPE.IndexOf("中心") > -1)
                    {
                        // An Oracle hierarchical walk from the user's site down through sites
                        // whose SUPERIOR_SITE is the previous row's name, keeping only center-type
                        // sites. The CASE stops the start site from ever matching as a child, so
                        // the walk cannot loop back to it.
                        builder.AppendFormat(@" AND b.SUPERIOR_SITE in (select /*+index(a,TAB_SITE_I3)*/
                                                                a.site_name
                                                                 from tab_site a
                                                                where instr(a.type, '中心') > 0
                                                                start with SITE_NAME = '{0}'
                                                               connect by prior SITE_NAME = (case SITE_NAME
                                                                             when '{0}' then
                                                                              ''
                                                                             else
                                                                              SUPERIOR_SITE
                                                                           end))", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }
                    else
                    {
                        builder.AppendFormat(@"AND B.SITE_NAME='{0}'", EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE));
                    }
                }

                // Always limits results to transfer-in and transfer-out balance types, even when
                // the type picker is set to 全部.
                builder.AppendFormat(@"AND t.BALANCE_TYPE IN (SELECT BALANCE_TYPE FROM TAB_BALANCE_TYPE WHERE SUM_NAME IN ('转入','转出'))");

                builder.Append(@"order by t.CENTER_NAME, t.SITE_NAME, t.balance_date, t.balance_order");

                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SQL", builder.ToString());
                // The SQL travels as a one-row DATABASE_QRY table in JSON and is run by the
                // server's generic query interface.
                string json = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.SRM, "qryDATABASE_INTERFACE", json);
                if (BaseUtility.IsTranOK(ds))
                {
                    if (BaseUtility.GetRowCount(ds) > 0)
                    {
                        // The server's table replaces dt_info, so its columns come from the SQL
                        // select rather than from CreateColumns.
                        dt_info = ds.Tables[0];
                        xtraTabControl1.SelectedTabPageIndex = 0;
                    }
                    else
                    {
                        // With no rows, the previous result is emptied but its columns are kept,
                        // so the grid keeps its shape.
                        dt_info.Rows.Clear();
                    }
                }
                else
                {
                    // After a failed call, the grid keeps the previous result untouched.
                    this.CloseWait();
                    XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.curDataSource1.DataSource = dt_info;
                // Marks the fresh rows as unchanged, so later edits are the only pending changes
                // in the table.
                dt_info.AcceptChanges();
            }
            catch (Exception ct)
            {
                this.CloseWait();
                LogHelper.Error(ct.Message);
                XtraMessageBox.Show(ct.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.CloseWait();
        }

        /*
         *审核 
         */
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Approval works only on rows already loaded by Serach.
            if (BaseUtility.GetRowCount(this.dt_info) <= 0)
            {
                MessageBox.Show("请查询需要审核的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show("确定要审核全部吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                for (int i = 0; i < this.dt_info.Rows.Count; i++)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // A row is approved on the center side when the user's site is its settlement
                    // center, or else on the account side when the user's site is its opening
                    // site; rows matching neither are skipped. Only flags whose text is exactly 0
                    // are staged, so approved rows and null flags, which become empty text, are
                    // left out.
                    if (this.dt_info.Rows[i]["CENTER_NAME"].ToString() == BaseInfoCommon.CurrentUser.OWNER_SITE)
                    {
                        if (this.dt_info.Rows[i]["BL_CENTER"].ToString().Equals("0"))
                        {
                            dic.Add("GUID", this.dt_info.Rows[i]["GUID"].ToString());
                            dic.Add("BL_CENTER", "1");
                            dic.Add("CENTER_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                            // The timestamp comes from the server date held on the current user,
                            // not from the local clock.
                            dic.Add("CENTER_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd HH:mm:ss"));
                            this.list.Add(dic);
                        }
                    }
                    else if (this.dt_info.Rows[i]["SITE_NAME"].ToString() == BaseInfoCommon.CurrentUser.OWNER_SITE)
                    {
                        if (this.dt_info.Rows[i]["BL_SITE"].ToString().Equals("0"))
                        {
                            dic.Add("GUID", this.dt_info.Rows[i]["GUID"].ToString());
                            dic.Add("BL_SITE", "1");
                            dic.Add("SITE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                            dic.Add("SITE_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd HH:mm:ss"));
                            this.list.Add(dic);
                        }
                    }
                }
                // Nothing has been written yet and the dt_info rows are unchanged; the staged
                // entries are sent only when Save runs.
                MessageBox.Show("审核成功，请保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //审核取消
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确定要取消审核吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // Discards every staged approval; none were written, so nothing on the server
                // needs undoing.
                this.dt_checkupt.Rows.Clear();
                this.list.Clear();
            }            
        }

        /// <summary>
        /// 结算类型大类赋值
        /// </summary>
        private void s_AREA_NAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the type picker for the chosen group; when the lookup returns no rows, the
            // picker keeps its previous items.
            dt_BALANCE_TYPE = sqlite.GetSqliteData("tab_balance_type", " AND sum_name ='" + EscapeSql(this.s_AREA_NAME.Text) + "'");
            if (BaseUtility.GetRowCount(dt_BALANCE_TYPE) > 0)
            {
                BaseUtility.SetCombox(dt_BALANCE_TYPE, "BALANCE_TYPE", cbe_BALANCE_TYPE);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /*
         * 保存
         */
        public override void Save()
        {
            try
            {
                // With nothing staged, the save is skipped and a notice is shown.
                if (this.list.Count <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK);
                    return;
                }

                // Each staged dictionary becomes one update row of TAB_BALANCE_DETAIL_UPT,
                // carrying GUID plus either the center or the site approval fields.
                string json = JsonConvertHelper.DicToTableJson(this.list, "TAB_BALANCE_DETAIL_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.SRM, "saveTAB_TABLES", json);
                if (BaseUtility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The staged list is cleared only after a successful save. On a failure or an
                    // exception it is kept, so a later Save resends the same entries.
                    this.curDataSource1.SucceedData();
                    dt_checkupt.Rows.Clear();
                    this.list.Clear();
                }
                else
                {
                    XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("转入转出确认保存失败！", e);
                XtraMessageBox.Show(e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /*
        * 退出
        */
        public override void Exit()
        {
            this.Close();
        }

        /*
         * 导出
         */
        public override void Export()
        {
            // Index 0 exports the banded balance grid and index 1 the audit-detail grid, matching
            // the tab order set in the designer.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                this.curDataSource1.ExportData(this.Name);
            }

            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                this.curDataSource2.ExportData(this.Name);
            }
        }
    }
}
