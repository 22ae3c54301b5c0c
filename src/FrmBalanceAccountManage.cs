/*
 * Manages site settlement accounts in one form: it queries them into a grid, lets the user add
 * rows singly or in batches, enable or edit them, and saves the changes to a server. On load,
 * local SQLite tables fill the site pickers and the list of sites the current user may open
 * accounts for, and CreateColumn gives dt_Info its schema. Serach rebuilds SQL text from the
 * filters and replaces dt_Info with the result. Add, Modify, batch opening and batch enabling
 * change rows in dt_Info and set flag (1 add, 2 modify) or BatchCreat, which gate later actions
 * and validation. Save sends added rows as a table and modified rows as dictionaries of changed
 * columns. Serach, Revocation and a successful Save reset flag and BatchCreat to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
namespace TALTARIA
{
    public partial class FrmBalanceAccountManage : BaseFrm
    {
        public FrmBalanceAccountManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQLITE数据库操作类
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 网点基本信息
        /// </summary>
        DataTable dt_Info = new DataTable();
        /// <summary>
        /// 操作标识  1为新增 2为修改
        /// </summary>
        int flag = 0;
        /// <summary>
        /// 操作权限  
        /// </summary>
        bool CanOperation = true;
        /// <summary>
        /// 批量操作
        /// </summary>
        int BatchCreat = 0;
        /// <summary>
        /// Sites the user may open accounts for, filled in Load by user type; when empty, batch
        /// opening refuses and CheckData skips its superior-site rules.
        /// </summary>
        DataTable dt_KHSite = new DataTable();

        /// <summary>
        /// Every row of the local TAB_SITE table; CheckData looks up a site's superior here to find
        /// that superior's finance centre.
        /// </summary>
        DataTable dt_AllSite = new DataTable();

        /// <summary>
        /// TAB_SITE rows whose SUPERIOR_TWO_FINANCE_CENTER2 equals the user's site code; dt_KHSite
        /// is filtered from it, and the batch-open dialog receives it whole.
        /// </summary>
        DataTable dt_LoginSite = new DataTable();
        /// <summary>
        /// 查询所有网点信息
        /// </summary>
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// 界面加载
        /// </summary>
        private void FrmBalanceAccountManage_Load(object sender, EventArgs e)
        {
            // The opening date defaults to today at midnight.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            dt_AllSite = this.sqlitehelper.GetSqliteData("TAB_SITE");
            if (BaseUtility.GetRowCount(dt_AllSite) > 0)
            {
                // The centre picker gets a copy, so it does not share rows with dt_AllSite, which
                // CheckData reads.
                s_CENTER_NAME.SetControl(dt_AllSite.Copy(), this.groupControl1, this, LocalDataType.SetGridType(DataType.TAB_SITE));
            }
            DataTable dt_AREA = this.sqlitehelper.GetSqliteData("TAB_AREA");
            if (BaseUtility.GetRowCount(dt_AREA) > 0)
            {
                BaseUtility.SetCombox(dt_AREA, "AREA_NAME", s_AREA_NAME);
            }
            // LOGIN_SITE rows feed both site pickers, the entry one in groupControl2 and the query
            // one in groupControl1, and both are passed the same table instance.
            dt_Site = sqlitehelper.GetSqliteData("LOGIN_SITE");
            if (BaseUtility.GetRowCount(dt_Site) > 0)
            {
                cur_SITE_NAME.SetControl(dt_Site, groupControl2, this, LocalDataType.SetGridType(DataType.TAB_SITE));
                cur_SITENAME.SetControl(dt_Site, groupControl1, this, LocalDataType.SetGridType(DataType.TAB_SITE));
            }
            // The user's site code is concatenated into the filter text as it stands.
            dt_LoginSite = this.sqlitehelper.GetSqliteData("TAB_SITE", "AND SUPERIOR_TWO_FINANCE_CENTER2='" + BaseInfoCommon.CurrentUser.SITE_CODE + "'");
            //重新定义批量封箱开箱的网点 1、总部登陆则是一级财务中心 2、财务中心登陆则是其下属的二级财务中心和二级财务中心下属的网点包括自己 3、二级财务中心登陆则是二级财务中心下属的网点
            if (BaseUtility.GetRowCount(dt_LoginSite) > 0)
            {
                DataRow[] dr = null;
                switch (BaseInfoCommon.CurrentUser.TYPE)
                {
                    case "总部":
                        dr = dt_LoginSite.Select(" TYPE = '财务中心' ");
                        break;
                    case "财务中心":
                        dr = dt_LoginSite.Select(string.Format("(SUPERIOR_FINANCE_CENTER_CODE = '{0}' OR TYPE = '二级财务中心') ", BaseInfoCommon.CurrentUser.SITE_CODE));
                        break;
                    case "二级财务中心":
                        dr = dt_LoginSite.Select(string.Format(" SUPERIOR_FINANCE_CENTER_CODE = '{0}' ", BaseInfoCommon.CurrentUser.SITE_CODE));
                        break;
                    default:
                        // Any other user type keeps all of dt_LoginSite.
                        dr = dt_LoginSite.Select();
                        break;
                }
                // CopyToDataTable throws on an empty sequence, so dt_KHSite stays an empty table
                // when no row matches.
                if (dr != null && dr.Length > 0)
                {
                    dt_KHSite = dr.CopyToDataTable();
                }
            }
            // The columns must exist before any Add or batch opening, because both write into
            // dt_Info before a query has run.
            CreateColumn();
        }

        /// <summary>
        /// 创建数据表列
        /// </summary>
        private void CreateColumn()
        {
            // Column names match those selected in Serach, so the bound grid columns find their
            // fields whether dt_Info comes from here or from the query.
            dt_Info.Columns.Add("CENTER_NAME_CODE");
            dt_Info.Columns.Add("SITE_NAME_CODE");
            dt_Info.Columns.Add("SUPERIOR_FINANCE_CENTERCODE");
            dt_Info.Columns.Add("ACCOUNT_CODE");
            dt_Info.Columns.Add("CENTER_NAME");
            dt_Info.Columns.Add("SITE_NAME");
            // Flag and money columns are double so they hold the 1D and 0D values that the grid's
            // check editors write; string values such as "1" assigned later are converted by the
            // column.
            dt_Info.Columns.Add("CUR_MONEY", typeof(double));
            dt_Info.Columns.Add("CONFIRM_MONEY", typeof(double));
            dt_Info.Columns.Add("WATCH_MONEY", typeof(double));
            dt_Info.Columns.Add("BL_OPEN", typeof(double));
            dt_Info.Columns.Add("START_DATE");
            dt_Info.Columns.Add("MODIFIER");
            dt_Info.Columns.Add("MODIFIER_CODE");
            dt_Info.Columns.Add("MODIFY_SITE");
            dt_Info.Columns.Add("REMARK");
            dt_Info.Columns.Add("CLOSE_MONEY", typeof(double));
            dt_Info.Columns.Add("BL_NOT_NOTICE", typeof(double));
            dt_Info.Columns.Add("ABATE_TIME");
            dt_Info.Columns.Add("BL_JUDGE_WATCH", typeof(double));
            dt_Info.Columns.Add("SITE_ALIAS");
            dt_Info.Columns.Add("EARNEST_MONEY", typeof(double));
            dt_Info.Columns.Add("MODIFY_DATE");
            dt_Info.Columns.Add("BL_TYPE", typeof(double));
            dt_Info.Columns.Add("SUPERIOR_FINANCE_CENTER");
            dt_Info.Columns.Add("PROVINCE");
            dt_Info.Columns.Add("MODIFY_SITE_CODE");
            dt_Info.Columns.Add("BL_BALANCE");
            dt_Info.Columns.Add("BL_STOP");
            // Binding dt_Info through curDataSource1 attaches it to gv_Info and the groupControl2
            // editors.
            curDataSource1.DataSource = dt_Info;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            textEdit1.Focus();
            StringBuilder strbuilder = new StringBuilder();
            // Only accounts whose CENTER_NAME is the user's OWNER_SITE and whose BL_TYPE is 0 or
            // null are read; the left join keeps accounts that have no TAB_SECOND_GOODS_RATE row,
            // and for those BL_BALANCE shows '未清算'. Embedded quotes are doubled here and in every
            // filter below.
            strbuilder.AppendFormat(@"SELECT A.CENTER_NAME_CODE,
                                         A.SITE_NAME_CODE,
                                         A.SUPERIOR_FINANCE_CENTERCODE,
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
                                         A.REMARK,
                                         NVL(A.CLOSE_MONEY,0) AS CLOSE_MONEY,
                                         NVL(A.BL_NOT_NOTICE,0) AS BL_NOT_NOTICE,
                                         A.ABATE_TIME,
                                         NVL(A.BL_JUDGE_WATCH,0) AS BL_JUDGE_WATCH,
                                         A.SITE_ALIAS,
                                         NVL(A.EARNEST_MONEY,0) AS EARNEST_MONEY,
                                         A.MODIFY_DATE,
                                         NVL(A.BL_TYPE,0) AS BL_TYPE,
                                         A.SUPERIOR_FINANCE_CENTER,
                                         A.PROVINCE,
                                         A.MODIFY_SITE_CODE,
                                         (case when B.BL_BALANCE=1 then '已清算' else '未清算' end ) as BL_BALANCE,
                                         B.BL_STOP
                                    FROM TAB_BALANCE_ACCOUNT A

                                    left join TAB_SECOND_GOODS_RATE B on B.SITE_NAME_CODE=a.SITE_NAME_CODE
                                   WHERE A.CENTER_NAME = '{0}'
                                     AND NVL(A.BL_TYPE, 0) = 0", (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''"));
            // Nulls count as 0 on both sides: a confirmed balance of 50 against a close amount of
            // 100 is kept, and two nulls give 0 < 0, so the row is dropped.
            if (CK_YEDYGBJE.Checked)
            {
                strbuilder.Append(" AND NVL(A.CONFIRM_MONEY,0) <NVL(A.CLOSE_MONEY,0) ");
            }
            // Same null handling against the watch amount; when both boxes are ticked the two
            // conditions are ANDed.
            if (ck_YEDYJJJE.Checked)
            {
                strbuilder.Append(" AND NVL(A.CONFIRM_MONEY,0) <NVL(A.WATCH_MONEY,0) ");
            }
            // The area filter is skipped only for the literal entry '全部' added by the designer; an
            // empty text still adds a condition comparing AREA_NAME with ''.
            if (!s_AREA_NAME.Text.Equals("全部"))
            {
                strbuilder.AppendFormat(@" AND EXISTS(SELECT 1 FROM TAB_SITE B WHERE B.SITE_NAME=A.SITE_NAME AND B.AREA_NAME= '{0}')", s_AREA_NAME.Text.Replace("'", "''"));
            }
            // A picked centre restricts accounts to sites listed in TAB_SITE with that
            // SUPERIOR_FINANCE_CENTER.
            if (!string.IsNullOrEmpty(s_CENTER_NAME.Text))
            {
                strbuilder.AppendFormat(@" AND EXISTS(SELECT 1 FROM TAB_SITE B WHERE B.SITE_NAME=A.SITE_NAME AND B.SUPERIOR_FINANCE_CENTER='{0}') ", s_CENTER_NAME.Text.Replace("'", "''"));
            }
            if(!string.IsNullOrEmpty(cur_SITENAME.Text))
            {
               strbuilder.AppendFormat(@" AND A.SITE_NAME='{0}'  ",cur_SITENAME.Text.Replace("'", "''"));
            }
            // The nvl here matches the CASE in the select, so an account with no rate row is
            // counted as '未清算' both in the display and in this filter.
            if (!string.IsNullOrWhiteSpace(cbe_BL_BALANCE.Text) && !cbe_BL_BALANCE.Text.Equals("全部"))
            {
                if (cbe_BL_BALANCE.Text.Equals("已清算"))
                {
                    strbuilder.AppendFormat(@" AND nvl(B.BL_BALANCE,0)=1  ");
                }
                else if (cbe_BL_BALANCE.Text.Equals("未清算"))
                {
                    strbuilder.AppendFormat(@" AND nvl(B.BL_BALANCE,0)=0  ");
                }
            }
            // An unticked box adds no condition, so stopped and running sites both show; a ticked
            // box shows only stopped ones.
            if (ck_BL_STOP.Checked)
            {
                strbuilder.AppendFormat(@" AND nvl(B.BL_STOP,0)=1  ");
            }
            ShowWait();
            // The whole SQL text is passed as built; the result's first table becomes the grid
            // data.
            DataSet dsResult = Utility.GetQueryResult(strbuilder);
            if (BaseUtility.IsTranOK(dsResult))
            {
                if (BaseUtility.GetRowCount(dsResult) > 0)
                {
                    // The returned table replaces dt_Info, so its columns are whatever the query
                    // produced.
                    dt_Info = dsResult.Tables[0];
                }
                else
                {
                    // An empty result clears rows but keeps the current columns, leaving an empty
                    // grid that is still editable.
                    dt_Info.Clear();
                }
                curDataSource1.DataSource = dt_Info;
                // Marking every row Unchanged means Save's GetChanges later reports only edits
                // made after this query.
                dt_Info.AcceptChanges();
                // A new query drops any add, modify or batch mode in progress.
                flag = 0;
                BatchCreat = 0;
            }
            else
            {
                CloseWait();
                XtraMessageBox.Show(BaseUtility.GetError(dsResult), "系统提示", MessageBoxButtons.OK);
            }
            CloseWait();
        }
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // A pending batch must be saved or revoked first, because the batch rows and the
            // single new row would be saved together with different validation.
            if (BatchCreat != 0)
            {
                XtraMessageBox.Show("请先保存批量开户的数据再进行新增", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Istool = false;
            }
            else
            {
                // Defaults for a new account: enabled, judging the watch amount, all money fields
                // zero and BL_TYPE 0 so Serach will return it; the centre is the user's own site.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
                dic.Add("BL_OPEN", "1");
                dic.Add("BL_JUDGE_WATCH", "1");
                dic.Add("WATCH_MONEY", "0");
                dic.Add("CUR_MONEY", "0");
                dic.Add("CONFIRM_MONEY", "0");
                dic.Add("CLOSE_MONEY", "0");
                dic.Add("BL_TYPE", "0");
                curDataSource1.AddData(dic);
                // flag 1 turns on add-mode checks in Save, cur_SITE_NAME_Validating and the
                // CLOSE_MONEY Enter key.
                flag = 1;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // No row is removed; the method only sets Istool to false.
            Istool = false;
        }
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Checks run in this order: permission, a focused row, no pending batch, and not the
            // user's own or superior site; each refusal sets Istool to false.
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行账户修改操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Istool = false;
                return;
            }
            DataRow dr = gv_Info.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Istool = false;
                return;
            }

            if (BatchCreat != 0)
            {
                Istool = false;
                return;
            }
            //总账户和财务中心总账户不能修改
            string center = dr["SITE_NAME"].ToString();
            // This refusal shows no message.
            if (center.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE) || center.Equals(BaseInfoCommon.CurrentUser.SUPERIOR_SITE))
            {
                Istool = false;
                return;
            }
            // The audit fields are written after ModifyData so they belong to the row being edited
            // and are sent with it on Save.
            curDataSource1.ModifyData();
            dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            dr["MODIFY_SITE_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
            dr["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            // flag 2 makes Save run CheckData, makes cur_SITE_NAME_Validating use its modify rule,
            // and disables automatic ABATE_TIME filling.
            flag = 2;
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Besides cancelling the edits, this re-enables the site picker that batch opening
            // disables.
            curDataSource1.CancelData();
            cur_SITE_NAME.Enabled = true;
            flag = 0;
            BatchCreat = 0;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            textEdit1.Focus();
            se_CLOSE_MONEY.Focus();
            textEdit1.Focus();
            // Posts a grid cell still being edited to its DataRow, so GetChanges sees it.
            gv_Info.UpdateCurrentRow();
            // GetChanges gives null when nothing has changed; that case ends with the no-change
            // message.
            DataTable dt = dt_Info.GetChanges();
            if (BaseUtility.GetRowCount(dt) <= 0)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Istool = false;
                return;
            }
            // CheckData runs only in single add or modify mode and checks only the focused row;
            // batch opening does not set flag itself.
            if (flag == 1 || flag == 2)
            {
                string result = CheckData();
                if (!string.IsNullOrWhiteSpace(result))
                {
                    XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Istool = false;
                    return;
                }
            }
            string jsonResult = string.Empty;
            DataSet dsChange = new DataSet();
            // New rows are sent whole, as a table named TAB_BALANCE_ACCOUNT_ADD.
            DataTable dtADD = dt_Info.GetChanges(DataRowState.Added);
            if (BaseUtility.GetRowCount(dtADD) > 0)
            {
                dtADD.TableName = "TAB_BALANCE_ACCOUNT_ADD";
                dsChange.Tables.Add(dtADD);
            }

            string tisp = string.Empty;
            // Looks for the first modified row whose BL_OPEN was 1 and now differs, for example 1
            // changed to 0; one such row is enough to ask for confirmation.
            foreach (DataRow mydr in dt_Info.Rows)
            {
                if (mydr.RowState == DataRowState.Modified)
                {
                    for (int i = 0; i < dt_Info.Columns.Count; i++)
                    {
                        string columns = dt_Info.Columns[i].ColumnName;
                        //启用账户修改账务状态  且修改后为关闭启用账户 提示信息
                        if (columns.Equals("BL_OPEN") && mydr[i,DataRowVersion.Original].ToString() == "1" && !(mydr[i, DataRowVersion.Original].ToString()).Equals(mydr[i, DataRowVersion.Current].ToString()))
                        {
                            tisp = "关闭账户标识将无法产生预付款，请谨慎操作，请确认是否保存？";
                            break;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(tisp))
                    {
                        break;
                    }
                }
            }
            // Answering No returns with dt_Info unchanged, so the edits can still be saved later.
            if (!string.IsNullOrWhiteSpace(tisp))
            {
                //关闭账户标识将无法产生预付款，请谨慎操作
                if (XtraMessageBox.Show(tisp, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }
            }

            // Each modified row becomes a dictionary holding its two key codes plus only the
            // columns whose value changed.
            List<Dictionary<string, string>> listchange = new List<Dictionary<string, string>>();
            foreach (DataRow mydr in dt_Info.Rows)
            {
                if (mydr.RowState == DataRowState.Modified)
                {
                    Dictionary<string, string> dicchange = new Dictionary<string, string>();
                    for (int i = 0; i < dt_Info.Columns.Count; i++)
                    {
                        string columns = dt_Info.Columns[i].ColumnName;
                        if ("CENTER_NAME_CODE".Equals(columns) || "SITE_NAME_CODE".Equals(columns))//修改网点条件
                        {
                            dicchange.Add(columns, mydr[columns].ToString());
                        }
                        else if (!mydr[i, DataRowVersion.Original].Equals(mydr[i, DataRowVersion.Current]) && !"CENTER_NAME,SITE_NAME".Contains(columns))//判断修改前后列的值是否有改变
                        {
                            // The name test is a substring match on "CENTER_NAME,SITE_NAME"; among
                            // this table's columns only CENTER_NAME and SITE_NAME match, so names
                            // are never sent as updates. Example: WATCH_MONEY changed from 100 to
                            // 200 in Modify gives CENTER_NAME_CODE, SITE_NAME_CODE, WATCH_MONEY
                            // "200" and the stamped MODIFIER fields that changed.
                            dicchange.Add(columns, mydr[columns].ToString());
                        }
                    }
                    listchange.Add(dicchange);
                }
            }
            // The update list is attached under TAB_BALANCE_ACCOUNT_UPT only when there is at
            // least one modified row; otherwise only the added rows are converted.
            if (listchange.Count > 0)
            {
                jsonResult = JsonConvertHelper.MassDataSetConvertJson(dsChange, listchange, "TAB_BALANCE_ACCOUNT_UPT");
            }
            else
            {
                jsonResult = JsonConvertHelper.MassDataSetConvertJson(dsChange);
            }
            // Added and updated accounts travel in one request.
            DataSet ds = HttpHelper.TransData(ServerName.BALANCECOM, "saveTAB_BALANCE_ACCOUNT", jsonResult);
            if (BaseUtility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // On success, both modes reset and the site picker is re-enabled; on failure,
                // flag, BatchCreat and the edited rows are kept, so the user can correct and save
                // again.
                curDataSource1.SucceedData();
                flag = 0;
                BatchCreat = 0;
                cur_SITE_NAME.Enabled = true;
            }
            else
            {
                XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // Closes the form that contains this one, not just this control.
            this.FindForm().Close();
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// 检查数据合法性
        /// </summary>
        /// <returns>检查结果</returns>
        public string CheckData()
        {
            // Only the focused row is checked; returns the first failing rule's message, or an
            // empty string when the row passes.
            DataRow dr = gv_Info.GetFocusedDataRow();
            if (dr != null)
            {
                if (string.IsNullOrEmpty(cur_SITE_NAME.Text))
                {
                    return "开户网点不能为空!";
                }
                if (string.IsNullOrEmpty(date_Start.Text))
                {
                    return "开户时间不能为空!";
                }
                // Superior-site rules apply only to sites found in dt_KHSite with type '二级网点'; any
                // other site passes once the name and date are present.
                if (BaseUtility.GetRowCount(dt_KHSite) > 0)
                {
                    DataRow[] drsite = dt_KHSite.Select("SITE_NAME = '" + dr["SITE_NAME"].ToString() + "'");
                    if (drsite.Length > 0)
                    {
                        string type = drsite[0]["TYPE"].ToString();
                        string openType = drsite[0]["OPEN_TYPE"].ToString();
                        if (type.Equals("二级网点"))
                        {
                            if (openType.Equals("财务中心"))
                            {
                                // For open type '财务中心', the row's CENTER_NAME must equal the
                                // finance centre of the site's superior. Example: site X has
                                // superior A, and A's SUPERIOR_FINANCE_CENTER is C; an account
                                // whose centre is not C is rejected.
                                DataRow[] drsuperior = dt_AllSite.Select("SITE_NAME= '" + drsite[0]["SUPERIOR_SITE"].ToString() + "'");
                                if (drsuperior.Length > 0)
                                {
                                    if (dr["CENTER_NAME"].ToString() != drsuperior[0]["SUPERIOR_FINANCE_CENTER"].ToString())
                                    {
                                        return "登录网点必须是【" + dr["SITE_NAME"].ToString() + "】的所属一级网点的账务中心！";
                                    }
                                }
                            }
                            else if (openType.Equals("一级网点"))
                            {
                                // For open type '一级网点', the row's CENTER_NAME must be the site's
                                // superior itself.
                                if (dr["CENTER_NAME"].ToString() != drsite[0]["SUPERIOR_SITE"].ToString())
                                {
                                    return "登录网点必须是【" + dr["SITE_NAME"].ToString() + "】的所属一级网点！";
                                }
                            }
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// 焦点变化
        /// </summary>
        private void gv_Info_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the entry panel's site picker showing the focused row's site.
            DataRow dr = gv_Info.GetFocusedDataRow();
            if (dr != null)
            {
                cur_SITE_NAME.SetTextValue(dr["SITE_NAME"].ToString());
            }
            // During a batch, the panel is disabled on rows for the user's own or superior site,
            // the same rows Modify refuses.
            if (BatchCreat == 1 && dr != null)
            {
                string center = dr["SITE_NAME"].ToString();
                if (center.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE) || center.Equals(BaseInfoCommon.CurrentUser.SUPERIOR_SITE))
                {
                    groupControl2.Enabled = false;
                }
                else
                {
                    groupControl2.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 批量开户
        /// </summary>
        private void sbt_BatchAdd_Click(object sender, EventArgs e)
        {
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行开户操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only sites in dt_KHSite can be added, so an empty list ends here before the dialog
            // opens.
            if (BaseUtility.GetRowCount(dt_KHSite) <= 0)
            {
                XtraMessageBox.Show("没有可以开户的网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FrmAreaTree areaForm = new FrmAreaTree();
            areaForm.Type = "批量开户";
            areaForm.StrResult = string.Empty;
            areaForm.dtInfo = dt_LoginSite;
            areaForm.ShowDialog();
            if (areaForm.DialogResult == DialogResult.OK)
            {
                //获取网点名称
                string str = areaForm.StrResult;
                if (!string.IsNullOrEmpty(str))
                {
                    // The dialog returns site names separated by ';'; empty pieces, such as the
                    // one after a trailing ';', are skipped.
                    string[] arrStr = str.Split(new[] { ';' });
                    if (arrStr.Length > 0)
                    {
                        DataRow[] dr = null;
                        bool isNotNull = BaseUtility.GetRowCount(dt_Info) > 0;
                        for (int i = 0; i < arrStr.Length; i++)
                        {
                            if (string.IsNullOrEmpty(arrStr[i]))
                            {
                                continue;
                            }
                            if (isNotNull)
                            {
                                // Whether to check for existing rows is decided once before the
                                // loop; a site that already has a row is skipped silently.
                                dr = dt_Info.Select(string.Format(" SITE_NAME = '{0}' ", arrStr[i]));
                                if (dr.Length > 0)
                                {
                                    continue;
                                }
                            }
                            // A chosen name that is not in dt_KHSite is skipped, even though the
                            // dialog was given the wider dt_LoginSite.
                            dr = dt_KHSite.Select(string.Format(" SITE_NAME = '{0}' ", arrStr[i]));
                            if (dr.Length > 0)
                            {
                                DataRow dr1 = dt_Info.NewRow();
                                dr1["SITE_NAME"] = dr[0]["SITE_NAME"].ToString();
                                dr1["SITE_NAME_CODE"] = dr[0]["SITE_CODE"].ToString();
                                dr1["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr1["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                dr1["BL_OPEN"] = "1";
                                dr1["BL_JUDGE_WATCH"] = "1";
                                dr1["WATCH_MONEY"] = "0";
                                dr1["CUR_MONEY"] = "0";
                                dr1["CONFIRM_MONEY"] = "0";
                                dr1["START_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                                dr1["CLOSE_MONEY"] = "0";
                                dr1["BL_TYPE"] = "0";
                                // Adding from ItemArray inserts a new row in Added state, so Save
                                // sends it in the ADD table; START_DATE uses the server date.
                                dt_Info.Rows.Add(dr1.ItemArray);
                                BatchCreat = 1;
                            }
                        }
                        //将列表滚动条移到最后一行
                        if (BatchCreat == 1)
                        {
                            // Only when at least one row was added: the grid scrolls to the end,
                            // editing starts, and the site picker is locked, because batch rows
                            // already carry their site.
                            gv_Info.MoveLastVisible();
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
            // Acts on every selected grid row, which MultiSelect in the designer allows.
            int[] indexs = gv_Info.GetSelectedRows();
            if (indexs.Length <= 0)
            {
                XtraMessageBox.Show("请选择需要启用的账户！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (int index in indexs)
            {
                DataRow dr = gv_Info.GetDataRow(index);
                double d1 = 1;
                dr["BL_OPEN"] = d1;
                // New rows get no audit stamp; existing rows are stamped the same way as in
                // Modify, except MODIFY_SITE_CODE.
                if (dr.RowState!=DataRowState.Added)
                {
                    dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dr["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                }
            }
            // Nothing is sent here; the rows become Modified or stay Added until Save.
            XtraMessageBox.Show("启用完毕,保存后账户生效!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// 开户网点输入select验证
        /// </summary>
        private void cur_SITE_NAME_Validating(object sender, CancelEventArgs e)
        {
            // Outside add or modify mode, picking a site changes nothing in the row.
            if (flag == 0)
            {
                return;
            }
            DataRow dr = gv_Info.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow != null)
            {
                // ResultRow is the picker's selected site row; its SITE_CODE is compared with
                // every account row in dt_Info.
                DataRow[] drTemp = dt_Info.Select(" SITE_NAME_CODE = '" + cur_SITE_NAME.ResultRow["SITE_CODE"].ToString() + "' ");
                //新增网点不允许有重复开户
                if (flag == 1)
                {
                    // While adding, any other row with this code is a duplicate. The new row
                    // itself holds the code once an earlier check has accepted it.
                    if (drTemp.Any(r => r != dr))
                    {
                        XtraMessageBox.Show("开户网点" + cur_SITE_NAME.Text + "已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The handler is detached while the text is reset, so any validation that
                        // the reset raises does not re-enter it.
                        cur_SITE_NAME.Validating -= cur_SITE_NAME_Validating;
                        cur_SITE_NAME.SetTextValue(string.Empty);
                        cur_SITE_NAME.Validating += cur_SITE_NAME_Validating;
                        return;
                    }
                }
                else if (flag == 2)//修改网点不允许网点有重复开户
                {
                    // In modify mode the site is rejected when more than one row already carries
                    // its code, and the picker is reset to the row's own site name.
                    if (drTemp.Length > 1)
                    {
                        XtraMessageBox.Show("开户网点" + cur_SITE_NAME.Text + "已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cur_SITE_NAME.Validating -= cur_SITE_NAME_Validating;
                        cur_SITE_NAME.SetTextValue(dr["SITE_NAME"].ToString());
                        cur_SITE_NAME.Validating += cur_SITE_NAME_Validating;
                        return;
                    }
                }
                // An accepted site writes its code into the row and makes the user's site its
                // centre.
                dr["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"].ToString();
                dr["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
            }
            // Text that matches no picker row only shows a message; the row keeps its earlier
            // code.
            if ((!string.IsNullOrEmpty(cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow == null))
            {
                XtraMessageBox.Show("开户网点" + cur_SITE_NAME.Text + "不存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 选择不通知设置失效时间
        /// </summary>
        private void ri_BL_NOT_NOTICE_CheckedChanged(object sender, EventArgs e)
        {
            // In modify mode ABATE_TIME is never filled automatically; the user sets it in its own
            // column.
            if (flag == 2)
            {
                return;
            }
            DataRow dr = gv_Info.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // Only a switch from not set to set fills the expiry time; a new row has no earlier
            // value. The expiry is one hour after the system time: for example, checking at
            // 10:30:00 gives 11:30:00.
            if (((CheckEdit)sender).Checked && (!dr.HasVersion(DataRowVersion.Original) || !dr["BL_NOT_NOTICE", DataRowVersion.Original].ToString().Equals("1")))
            {
                dr["ABATE_TIME"] = Utility.GetSystemDate().AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        /// <summary>
        /// 网格键盘事件 备注控件
        /// </summary>
        private void ri_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark cell moves to the next row only in modify mode.
            if (flag != 2)
            {
                return;
            }
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // The next row opens at its watch amount column.
            gv_Info.MoveNext();
            gv_Info.FocusedColumn = WATCH_MONEY;
        }
        /// <summary>
        /// 网格键盘事件 关闭金额框
        /// </summary>
        private void ri_CLOSE_MONEY_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the close amount cell works only in add mode.
            if (flag != 1)
            {
                return;
            }
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // The focused row must pass CheckData before another one is started.
            string result = CheckData();
            if (!string.IsNullOrWhiteSpace(result))
            {
                XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Add refuses while a batch is pending, so this starts a new row only outside batch
            // mode.
            Add();
        }
    }
}
