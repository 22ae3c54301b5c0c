/*
 * Manages account rows kept in TAB_BALANCE_ACCOUNT1_NEW for the logged-in user's own centre. On
 * load, it reads site and area lists from local SQLite to fill the pickers, then narrows them by
 * user type into the set of sites that batch opening may use. Serach replaces dt_Info with the
 * server result, and every grid and entry edit lands in that table through curDataSource1. Save
 * sends added rows whole and modified rows as only their changed columns, as one JSON payload. The
 * fields flag and BatchCreat carry the editing mode between toolbar actions, editor events and
 * Save, and only Serach, Revocation or a successful Save reset them.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmDOBalanceAccountManage : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader; every lookup table in this form comes from it by table name,
        /// sometimes with an extra "AND ..." filter clause.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        //获取表信息表
        DataTable dt_Info = new DataTable();
        //标记修改的状态
        int flag = 0;
        //是否操作账户
        bool CanOperation = true;
        //是否批量操作
        int BatchCreat = 0;
        //存储该部门下可以操作的开户网点信息
        DataTable dt_KHSite = new DataTable();
        //存储登录部门的信息
        DataTable dt_LoginSite = new DataTable();
        public FrmDOBalanceAccountManage()
        {
            // Builds the designer controls; the data tables stay empty until Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// 转义单引号
        /// </summary>
        private static string EscapeQuote(string value)
        {
            // Doubles single quotes so the value can sit inside a '...' literal in SQL text or a
            // DataTable.Select filter, so a'b becomes a''b. Null is passed through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmBalanceAccountManage_Load(object sender, EventArgs e)
        {
            //初始化时间
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // The full site table feeds the centre filter. The combo gets a copy, so it does not
            // share a table with the other pickers.
            DataTable dt_s_CENTER_NAME = sqlitehelper.GetSqliteData("TAB_SITE");
            if (BaseUtility.GetRowCount(dt_s_CENTER_NAME) > 0)
            {
                // With no local sites the centre filter is left unbound.
                s_CENTER_NAME.SetControl(dt_s_CENTER_NAME.Copy(), this.groupControl1, this, LocalDataType.SetGridType(DataType.NoRightSearch));
            }
            //绑定片区
            DataTable dt_s_AREA_NAME = sqlitehelper.GetSqliteData("TAB_AREA");
            if (BaseUtility.GetRowCount(dt_s_AREA_NAME) > 0)
            {
                BaseUtility.SetCombox(dt_s_AREA_NAME, "AREA_NAME", this.s_AREA_NAME);
            }
            //选择开户网点
            dt_LoginSite = sqlitehelper.GetSqliteData("TAB_SITE", "AND SUPERIOR_TWO_FINANCE_CENTER2='" + EscapeQuote(BaseInfoCommon.CurrentUser.SITE_CODE) + "'");
            // Both site pickers are bound only when the user's own site list has rows; otherwise
            // dt_KHSite stays empty and batch opening reports that no site can be opened.
            if (BaseUtility.GetRowCount(dt_LoginSite) > 0)
            {
                // The entry picker and the query picker receive the same dt_LoginSite instance.
                cur_SITE_NAME.SetControl(dt_LoginSite, this.groupControl2, this, LocalDataType.SetGridType(DataType.NoRightSearch));
                cur_SITENAME.SetControl(dt_LoginSite, this.groupControl1, this, LocalDataType.SetGridType(DataType.NoRightSearch));
                #region 绑定开户网点
                DataRow[] rows = null;
                // Headquarters sees only finance-centre rows. A finance centre sees sites whose
                // superior finance-centre code is its own, plus every second-level centre. A
                // second-level centre sees only sites directly under it, and any other type sees
                // all rows.
                switch (BaseInfoCommon.CurrentUser.TYPE)
                {
                    case "总部":
                        rows = dt_LoginSite.Select(" TYPE = '财务中心' ");
                        break;
                    case "财务中心":
                        rows = dt_LoginSite.Select(string.Format("(SUPERIOR_FINANCE_CENTER_CODE = '{0}' OR TYPE = '二级财务中心') ", EscapeQuote(BaseInfoCommon.CurrentUser.SITE_CODE)));
                        break;
                    case "二级财务中心":
                        rows = dt_LoginSite.Select(string.Format(" SUPERIOR_FINANCE_CENTER_CODE = '{0}' ", EscapeQuote(BaseInfoCommon.CurrentUser.SITE_CODE)));
                        break;
                    default:
                        rows = dt_LoginSite.Select();
                        break;
                }
                // CopyToDataTable throws on an empty sequence, so an empty match leaves dt_KHSite
                // as its prior empty table.
                if (rows != null && rows.Length > 0)
                {
                    dt_KHSite = rows.CopyToDataTable();
                }
                #endregion
            }
            // Gives the grid a typed schema before any query, so Add and batch opening have
            // columns even when no search has run.
            CreateColumn();

        }
        /// <summary>
        /// 自定义数据源
        /// </summary>
        private void CreateColumn()
        {
            #region 创建查询数据表
            //直退账户编码
            dt_Info.Columns.Add("CENTER_NAME_CODE");
            //开户网点编码
            dt_Info.Columns.Add("SITE_NAME_CODE");
            //财务上级编码
            dt_Info.Columns.Add("SUPERIOR_FINANCE_CENTERCODE");
            //账号编码
            dt_Info.Columns.Add("ACCOUNT_CODE");
            //所属中心名称
            dt_Info.Columns.Add("CENTER_NAME");
            //开户网点名称
            dt_Info.Columns.Add("SITE_NAME");
            //帐户余额
            dt_Info.Columns.Add("CUR_MONEY", typeof(double));
            //真实结算余额
            dt_Info.Columns.Add("CONFIRM_MONEY", typeof(double));
            //提醒金额
            dt_Info.Columns.Add("WATCH_MONEY", typeof(double));
            //交易权限
            dt_Info.Columns.Add("BL_OPEN", typeof(double));
            //开户日期
            dt_Info.Columns.Add("START_DATE");
            //修改人
            dt_Info.Columns.Add("MODIFIER");
            //修改人编码
            dt_Info.Columns.Add("MODIFIER_CODE");
            //修改人站点
            dt_Info.Columns.Add("MODIFY_SITE");
            //备注
            dt_Info.Columns.Add("REMARK");
            //是否通知
            dt_Info.Columns.Add("BL_NOT_NOTICE", typeof(double));
            //失效时间
            dt_Info.Columns.Add("ABATE_TIME");
            //低于警戒金额
            dt_Info.Columns.Add("BL_JUDGE_WATCH", typeof(double));
            //网点片区
            dt_Info.Columns.Add("SITE_ALIAS");
            //保证金余额
            dt_Info.Columns.Add("EARNEST_MONEY", typeof(double));
            //修改时间
            dt_Info.Columns.Add("MODIFY_DATE");
            //业务类型
            dt_Info.Columns.Add("BL_TYPE", typeof(double));
            //财务上级
            dt_Info.Columns.Add("SUPERIOR_FINANCE_CENTER");
            //省份
            dt_Info.Columns.Add("PROVINCE");
            //设置数据表存储数据源
            this.curDataSource1.DataSource = this.dt_Info;
            #endregion
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            this.textEdit1.Focus();
            StringBuilder sb_SQL = new StringBuilder();
            // Rows are limited to the user's OWNER_SITE as CENTER_NAME. NVL turns null amounts and
            // flags into 0, so the red style on [BL_OPEN] == 0 and the balance comparison below
            // treat missing values as zero.
            sb_SQL.AppendFormat(@"SELECT A.CENTER_NAME_CODE,
                                         A.SITE_NAME_CODE,
                                         A.ACCOUNT_CODE,
                                         A.CENTER_NAME,
                                         A.SITE_NAME,
                                         NVL(A.CUR_MONEY,0) AS CUR_MONEY,
                                         NVL(A.CONFIRM_MONEY,0) AS CONFIRM_MONEY,
                                         NVL(A.WATCH_MONEY,0) AS WATCH_MONEY,
                                         NVL(A.BL_OPEN,0) AS BL_OPEN,
                                         A.START_DATE,
                                         A.MODIFIER,
                                         A.MODIFIER_CODE,
                                         A.MODIFY_SITE,
                                         A.MODIFY_DATE,
                                         A.REMARK,
                                         A.SITE_ALIAS,
                                         NVL(A.EARNEST_MONEY,0) AS EARNEST_MONEY,
                                         NVL(A.BL_JUDGE_WATCH,0) AS BL_JUDGE_WATCH,
                                         NVL(A.BL_TYPE,0) AS BL_TYPE,
                                         NVL(A.BL_NOT_NOTICE,0) AS BL_NOT_NOTICE,
                                         A.ABATE_TIME
                                    FROM TAB_BALANCE_ACCOUNT1_NEW A
                                   WHERE CENTER_NAME = '{0}' ", EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE));
            if (ck_YEDYJJJE.Checked)
            {
                // Keeps rows whose settled balance is below the alarm amount. For example, 50 <
                // 100 matches, but 0 < 0 does not, so rows with both values missing are excluded.
                sb_SQL.Append(" AND NVL(A.CONFIRM_MONEY,0) <NVL(A.WATCH_MONEY,0) ");
            }
            // "全部" means no area filter; any other text must match the AREA_NAME of the site in
            // TAB_SITE.
            if (!s_AREA_NAME.Text.Equals("全部"))
            {
                sb_SQL.AppendFormat(" AND EXISTS(SELECT 1 FROM TAB_SITE B WHERE B.SITE_NAME=A.SITE_NAME AND B.AREA_NAME= '{0}')", EscapeQuote(this.s_AREA_NAME.Text));
            }
            if (!string.IsNullOrEmpty(this.s_CENTER_NAME.Text))
            {
                // The centre filter matches on the site's SUPERIOR_FINANCE_CENTER name in
                // TAB_SITE, not on the account's CENTER_NAME.
                sb_SQL.AppendFormat(" AND EXISTS(SELECT 1 FROM TAB_SITE B WHERE B.SITE_NAME=A.SITE_NAME AND B.SUPERIOR_FINANCE_CENTER='{0}') ", EscapeQuote(this.s_CENTER_NAME.Text));
            }
            if (!string.IsNullOrEmpty(this.cur_SITENAME.Text))
            {
                // An exact name match on the account's site.
                sb_SQL.AppendFormat(" AND SITE_NAME='{0}'  ", EscapeQuote(this.cur_SITENAME.Text));
            }

            base.ShowWait();
            //查询出数据
            DataSet ds = Utility.GetQueryResult(sb_SQL);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    // The query result replaces the table built by CreateColumn. Columns the
                    // SELECT does not list, such as PROVINCE or SUPERIOR_FINANCE_CENTER, are
                    // absent after a non-empty result.
                    this.dt_Info = ds.Tables[0];
                }
                else
                    this.dt_Info.Clear();
                this.curDataSource1.DataSource = this.dt_Info;
                // Marks the loaded rows as unchanged, so Save's GetChanges sees only edits made
                // after this search.
                this.dt_Info.AcceptChanges();
                // A new search discards any add, modify or batch mode that was in progress.
                this.flag = 0;
                this.BatchCreat = 0;
            }
            else
            {
                base.CloseWait();
                XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK);
            }

            base.CloseWait();
        }
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Unsaved batch rows block a single add until they are saved, reverted or replaced by
            // a search.
            if (!BatchCreat.Equals(0))
            {
                XtraMessageBox.Show("请先保存批量开户的数据再进行新增", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BaseFrm.Istool = false;
                return;
            }
            // Defaults for a new account: the user's own centre, opened, alarm check on, and zero
            // amounts. These string values are converted into the table's double columns.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("BL_OPEN", "1");
            //警戒金额开关
            dic.Add("BL_JUDGE_WATCH", "1");
            dic.Add("WATCH_MONEY", "0");
            dic.Add("CUR_MONEY", "0");
            dic.Add("CONFIRM_MONEY", "0");
            dic.Add("BL_TYPE", "0");
            this.curDataSource1.AddData(dic);
            // Switches Save into validation via CheckData and the site validator into add mode.
            flag = 1;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Sets BaseFrm.Istool to false and does nothing else. Every refusal path in this form
            // sets it the same way.
            BaseFrm.Istool = false;
        }
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            //禁止操作
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行账户修改操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BaseFrm.Istool = false;
                return;
            }
            //获得数据
            DataRow dr = this.gv_Info1.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                BaseFrm.Istool = false;
                return;
            }
            if (!BatchCreat.Equals(0))
            {
                BaseFrm.Istool = false;
                return;
            }
            string str_SITE_NAME = dr["SITE_NAME"].ToString();
            //禁止修改站点部门帐户
            if (str_SITE_NAME.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE) || str_SITE_NAME.Equals(BaseInfoCommon.CurrentUser.SUPERIOR_SITE))
            {
                BaseFrm.Istool = false;
                return;
            }
            // Modifier fields are stamped before the user edits, with the server date taken from
            // the current user session rather than the local clock.
            this.curDataSource1.ModifyData();
            dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            dr["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            flag = 2;
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {

            // Re-enables the entry site picker that batch opening disables, and clears both modes.
            this.curDataSource1.CancelData();
            cur_SITE_NAME.Enabled = true;
            flag = 0;
            BatchCreat = 0;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            this.textEdit1.Focus();
            this.textEdit1.Focus();
            // Pushes a pending cell edit into its DataRow so that GetChanges below includes it.
            this.gv_Info1.UpdateCurrentRow();
            DataTable dt_Info_Changed = this.dt_Info.GetChanges();
            // A count of zero or below means nothing changed since the last search or save, so
            // nothing is sent.
            if (BaseUtility.GetRowCount(dt_Info_Changed) <= 0)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BaseFrm.Istool = false;
                return;
            }
            //验证
            if (flag.Equals(1) || flag.Equals(2))
            {
                string str_testData = CheckData();
                if (!string.IsNullOrWhiteSpace(str_testData))
                {
                    XtraMessageBox.Show(str_testData, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            string str_Info_New = string.Empty;
            using (DataSet ds_save = new DataSet())
            {
                //获得新增数据
                DataTable dt_create = dt_Info.GetChanges(DataRowState.Added);
                // Added rows are sent whole, as a table named TAB_BALANCE_ACCOUNT1_NEW_ADD.
                if (BaseUtility.GetRowCount(dt_create) > 0)
                {
                    dt_create.TableName = "TAB_BALANCE_ACCOUNT1_NEW_ADD";
                    ds_save.Tables.Add(dt_create);
                }

                //获得修改数据
                List<Dictionary<string, string>> dicList2 = new List<Dictionary<string, string>>();
                // Each modified row becomes a dictionary that always holds CENTER_NAME and
                // SITE_NAME, plus each column whose current value differs from its original. For
                // example, changing only BL_OPEN from 0 to 1 sends CENTER_NAME, SITE_NAME and
                // BL_OPEN="1".
                foreach (DataRow dr in this.dt_Info.Rows)
                {
                    if (!dr.RowState.Equals(DataRowState.Modified))
                    {
                        continue;
                    }
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    for (int i = 0; i < dt_Info.Columns.Count; i++)
                    {
                        string column = dt_Info.Columns[i].ColumnName;
                        if ("CENTER_NAME".Equals(column) || "SITE_NAME".Equals(column))
                        {
                            dic.Add(column, dr[column].ToString());
                        }
                        else if (!dr[i, DataRowVersion.Original].Equals(dr[i, DataRowVersion.Current]) && !"CENTER_NAME,SITE_NAME".Contains(column))
                        {
                            dic.Add(column, dr[column].ToString());
                        }
                    }
                    dicList2.Add(dic);
                }
                // Updates are attached under TAB_BALANCE_ACCOUNT1_NEW_UPT only when a modified row
                // exists; otherwise only the added-row table is serialized.
                if (dicList2.Count > 0)
                {
                    str_Info_New = JsonConvertHelper.MassDataSetConvertJson(ds_save, dicList2, "TAB_BALANCE_ACCOUNT1_NEW_UPT");
                }
                else
                    str_Info_New = JsonConvertHelper.MassDataSetConvertJson(ds_save);
            }
            //上传数据
            DataSet dsResult = HttpHelper.TransData(ServerName.OMS, "saveTAB_TABLES", str_Info_New);
            //获得返回结果
            if (BaseUtility.IsTranOK(dsResult))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // After a successful save the edit state is cleared and the site picker is enabled
                // again.
                this.curDataSource1.SucceedData();
                flag = 0;
                BatchCreat = 0;
                cur_SITE_NAME.Enabled = true;
            }
            else
            {
                // On failure, the local added and modified rows stay as they are, so a second Save
                // sends them again.
                XtraMessageBox.Show(BaseUtility.GetError(dsResult), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                BaseFrm.Istool = false;
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public string CheckData()
        {
            // The entry panel controls are checked, not the row's own cells, and only when a row
            // has focus. With no focused row the check passes and returns an empty string.
            DataRow row = this.gv_Info1.GetFocusedDataRow();
            if (row != null)
            {
                if (string.IsNullOrEmpty(cur_SITE_NAME.Text))
                {
                    return "开户网点不能为空!";
                }
                if (string.IsNullOrEmpty(date_Start.Text))
                {
                    return "开户时间不能为空!";
                }
            }
            return "";
        }

        #region 编辑相关
        /// <summary>
        /// 行焦点改变事件（站点部门不能进行编辑）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Info_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps the entry site picker showing the focused row's site name.
            DataRow row = this.gv_Info1.GetFocusedDataRow();
            if (row != null)
            {
                this.cur_SITE_NAME.SetTextValue(row["SITE_NAME"].ToString());
            }
            // During a pending batch, the entry panel is disabled for rows of the user's own or
            // superior site and enabled for all other rows.
            if (BatchCreat.Equals(1) && row != null)
            {
                if (row["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE) || row["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.SUPERIOR_SITE))
                {
                    this.groupControl2.Enabled = false;
                }
                else
                    this.groupControl2.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        ///  批量开户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_BatchAdd_Click(object sender, EventArgs e)
        {
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行开户操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (BaseUtility.GetRowCount(dt_KHSite) <= 0)
            {
                XtraMessageBox.Show("没有可以开户的网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The tree dialog receives the user's site list and returns the chosen site names in
            // StrResult, separated by semicolons.
            FrmAreaTree frmAreaTree = new FrmAreaTree();
            frmAreaTree.Type = "批量开户";
            frmAreaTree.StrResult = string.Empty;
            frmAreaTree.dtInfo = dt_LoginSite;
            frmAreaTree.ShowDialog();
            if (frmAreaTree.DialogResult == DialogResult.OK)
            {
                string str_StrResult = frmAreaTree.StrResult;
                if (!string.IsNullOrEmpty(str_StrResult))
                {
                    string[] SITE_NAMES = str_StrResult.Split(';');
                    if (SITE_NAMES.Length > 0)
                    {
                        DataRow[] rows = null;
                        // Existence in dt_Info is checked only if the table already held rows when
                        // the loop began. Empty pieces, such as the one after a trailing ';', are
                        // skipped.
                        bool t = BaseUtility.GetRowCount(dt_Info) > 0;
                        foreach (string str in SITE_NAMES)
                        {
                            if (string.IsNullOrEmpty(str))
                            {
                                continue;
                            }
                            if (t)
                            {
                                rows = dt_Info.Select(string.Format(" SITE_NAME = '{0}' ", EscapeQuote(str)));
                                if (rows.Length > 0)
                                    continue;
                            }
                            // Names missing from dt_KHSite are skipped without a message, so the
                            // user type decides which chosen sites can be opened.
                            rows = dt_KHSite.Select(string.Format(" SITE_NAME = '{0}' ", EscapeQuote(str)));
                            if (rows.Length > 0)
                            {
                                DataRow dr = dt_Info.NewRow();
                                dr["SITE_NAME"] = rows[0]["SITE_NAME"].ToString();
                                dr["SITE_NAME_CODE"] = rows[0]["SITE_CODE"].ToString();
                                dr["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                dr["BL_OPEN"] = "1";
                                //警戒金额开关
                                dr["BL_JUDGE_WATCH"] = "1";
                                dr["WATCH_MONEY"] = "0";
                                dr["CUR_MONEY"] = "0";
                                dr["CONFIRM_MONEY"] = "0";
                                dr["START_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                                dr["BL_TYPE"] = "0";
                                // Adds a new row built from dr's values; the row takes the Added
                                // state, so Save sends it in the add table.
                                this.dt_Info.Rows.Add(dr.ItemArray);
                                BatchCreat = 1;
                            }
                        }
                        // Focus moves to the last row, the source enters edit mode, and the entry
                        // site picker is locked so batch rows keep their sites.
                        if (BatchCreat.Equals(1))
                        {
                            this.gv_Info1.MoveLastVisible();
                            curDataSource1.ModifyData();
                            cur_SITE_NAME.Enabled = false;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 批量启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_BatchOpen_Click(object sender, EventArgs e)
        {
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行启用操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (BaseUtility.GetRowCount(dt_Info) <= 0)
            {
                XtraMessageBox.Show("请先查询数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The grid allows multi-select, so every selected row is enabled in one pass.
            int[] rows = this.gv_Info1.GetSelectedRows();
            if (rows.Length <= 0)
            {
                XtraMessageBox.Show("请选择需要启用的账户！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (int row in rows)
            {
                DataRow dr = this.gv_Info1.GetDataRow(row);
                double i = 1;
                // A double value matches the BL_OPEN column type.
                dr["BL_OPEN"] = i;
                // Rows from a batch open get no modifier stamp, and existing rows are stamped
                // without MODIFY_DATE. Nothing reaches the server until Save.
                if (!dr.RowState.Equals(DataRowState.Added))
                {
                    dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
            }
            XtraMessageBox.Show("启用完毕,保存后账户生效!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void cur_SITE_NAME_Validating(object sender, CancelEventArgs e)
        {
            // Outside add or modify mode the picker's value is not checked or copied into any row.
            if (flag.Equals(0))
            {
                return;
            }
            DataRow dr = this.gv_Info1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.cur_SITE_NAME.Text))
            {
                if (this.cur_SITE_NAME.ResultRow != null)
                {
                    // Duplicates are found by site code. When adding, any other row counts as a
                    // duplicate. When modifying, the row being edited already matches itself, so
                    // only a second match counts.
                    DataRow[] rows = dt_Info.Select(" SITE_NAME_CODE = '" + EscapeQuote(cur_SITE_NAME.ResultRow["SITE_CODE"].ToString()) + "' ");
                    if (flag.Equals(1))
                    {
                        if (rows.Any(r => r != dr))
                        {
                            XtraMessageBox.Show("开户网点" + cur_SITE_NAME.Text + "已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The handler is detached while the text is cleared, so SetTextValue
                            // does not validate again and repeat the message.
                            this.cur_SITE_NAME.Validating -= new CancelEventHandler(cur_SITE_NAME_Validating);
                            cur_SITE_NAME.SetTextValue(string.Empty);
                            this.cur_SITE_NAME.Validating += new CancelEventHandler(cur_SITE_NAME_Validating);
                            return;
                        }
                    }
                    else if (flag.Equals(2))
                    {
                        if (rows.Length > 1)
                        {
                            XtraMessageBox.Show("开户网点" + cur_SITE_NAME.Text + "已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.cur_SITE_NAME.Validating -= new CancelEventHandler(cur_SITE_NAME_Validating);
                            // In modify mode, a duplicate restores the row's existing site name
                            // rather than clearing the picker.
                            cur_SITE_NAME.SetTextValue(dr["SITE_NAME"].ToString());
                            this.cur_SITE_NAME.Validating += new CancelEventHandler(cur_SITE_NAME_Validating);
                            return;
                        }
                    }
                    // A unique pick copies the site code and the user's centre into the focused
                    // row.
                    dr["SITE_NAME_CODE"] = this.cur_SITE_NAME.ResultRow["SITE_CODE"].ToString();
                    dr["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dr["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                }
            }
            // Text that matched no site only shows a message; the event is not cancelled, so focus
            // can still leave the picker.
            if (!string.IsNullOrEmpty(this.cur_SITE_NAME.Text) && this.cur_SITE_NAME.ResultRow == null)
            {
                XtraMessageBox.Show("开户网点" + cur_SITE_NAME.Text + "不存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void ri_BL_NOT_NOTICE_CheckedChanged(object sender, EventArgs e)
        {
            // In modify mode, ticking the box leaves ABATE_TIME as it is.
            if (this.flag.Equals(2))
            {
                return;
            }
            DataRow dr = this.gv_Info1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            //控制到账时间
            if (((CheckEdit)sender).Checked && (!dr.HasVersion(DataRowVersion.Original) || !dr["BL_NOT_NOTICE", DataRowVersion.Original].ToString().Equals("1")))
            {
                dr["ABATE_TIME"] = Utility.GetSystemDate().AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        private void ri_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // In modify mode, Enter in the remark cell moves to the next row's alarm amount, so a
            // run of accounts can be edited from the keyboard.
            if (this.flag.Equals(2))
            {
                if (e.KeyCode.Equals(Keys.Enter))
                {
                    this.gv_Info1.MoveNext();
                    this.gv_Info1.FocusedColumn = WATCH_MONEY;
                }
            }
        }

        private void ri_CLOSE_MONEY_KeyDown(object sender, KeyEventArgs e)
        {
            // In add mode, Enter validates the entry panel and, if it passes, starts another new
            // row via Add.
            if (this.flag.Equals(1))
            {
                if (e.KeyCode.Equals(Keys.Enter))
                {
                    string str_testData = CheckData();
                    if (!string.IsNullOrWhiteSpace(str_testData))
                    {
                        XtraMessageBox.Show(str_testData, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        this.Add();
                }
            }

        }
    }
}
