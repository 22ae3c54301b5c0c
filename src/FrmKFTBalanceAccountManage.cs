/*
 * Lists, edits and saves the fast-payment (快付通) balance accounts whose CENTER_NAME is 总部. The form
 * fills its site and area pickers from local SQLite when it loads. Serach loads matching accounts
 * into dt_Info, which curDataSource1 binds to the grid. Add, Modify, batch add and batch open
 * change rows in dt_Info, and the fields flag and BatchCreat track which edit mode is active. Save
 * sends added rows whole and modified rows as maps of changed columns to the save service, then
 * resets both fields. OnVisibleChanged closes the form unless the user's OWNER_SITE is 总部.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    /// <summary>
    /// 快付通账户管理
    /// </summary>
    public class FrmKFTBalanceAccountManage : BaseFrm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Info;
        /// <summary>
        /// Bound to dt_Info; the designer ties it to gc_Info, gv_Info and the entry panel
        /// groupControl2, and Add, Modify, Revocation and Save all go through it.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.TextEdit txt1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Query-side center picker; Serach matches its text against
        /// TAB_SITE.SUPERIOR_FINANCE_CENTER, and empty text means no center filter.
        /// </summary>
        private CurComBoxGrid s_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ri_BL_VALID;
        private DevExpress.XtraEditors.ComboBoxEdit s_AREA_NAME;
        /// <summary>
        /// Read by Serach: when checked, keeps only accounts whose CONFIRM_MONEY (null as 0) is
        /// below WATCH_MONEY (null as 0).
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_YEDYJJJE;
        /// <summary>
        /// Read by Serach: when checked, keeps only accounts whose CONFIRM_MONEY (null as 0) is
        /// below CLOSE_MONEY (null as 0).
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CK_YEDYGBJE;
        /// <summary>
        /// Hidden editor that Serach and Save move focus to before reading the grid.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Entry-panel site picker filled from dt_LoginSite; its ResultRow's SITE_CODE is what
        /// cur_SITE_NAME_Validating writes into SITE_NAME_CODE.
        /// </summary>
        private CurComBoxGrid cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbt_BatchAdd;
        private DevExpress.XtraEditors.SimpleButton sbt_BatchOpen;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn START_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn WATCH_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_JUDGE_WATCH;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_JUDGE_WATCH;
        private DevExpress.XtraGrid.Columns.GridColumn BL_NOT_NOTICE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_NOT_NOTICE;
        private DevExpress.XtraGrid.Columns.GridColumn ABATE_TIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit ri_ABATE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ri_REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ri_WATCH_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ri_CLOSE_MONEY;
        /// <summary>
        /// Entry-panel spin edits tagged WATCH_MONEY and CLOSE_MONEY, the same names as dt_Info
        /// columns; Save focuses se_CLOSE_MONEY before posting the row.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit se_WATCH_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit se_CLOSE_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Entry-panel check tagged BL_OPEN that stores 1D or 0D, matching the double BL_OPEN
        /// column.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        /// <summary>
        /// 本地Sqlite数据
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 主表
        /// </summary>
        private DataTable dt_Info = new DataTable();

        private System.ComponentModel.IContainer components = null;

        public FrmKFTBalanceAccountManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Site and area lists come from local SQLite, so this runs without a server call; each
        /// picker is set up only when its table has rows.
        /// </summary>
        private void FrmBalanceAccountManage_Load(object sender, EventArgs e)
        {
            //网点
            DataTable dt_Banlance_Site = sqlitehelper.GetSqliteData("TAB_SITE");//从Sqlite数据库中取出数据
            if (BaseUtility.GetRowCount(dt_Banlance_Site) > 0)
            {
                // Copy() gives the query picker its own table instance, apart from the second
                // TAB_SITE read kept in dt_LoginSite.
                this.s_CENTER_NAME.SetControl(dt_Banlance_Site.Copy(), this.groupControl1, this, LocalDataType.SetGridType(DataType.SITE));
            }

            DataTable dt_area = sqlitehelper.GetSqliteData("TAB_AREA");//从Sqlite数据库中取出数据
            if (BaseUtility.GetRowCount(dt_area) > 0)
            {
                // The designer already seeds s_AREA_NAME with 全部, which Serach treats as no area
                // filter.
                BaseUtility.SetCombox(dt_area, "AREA_NAME", s_AREA_NAME);
            }
            //信息录入
            dt_LoginSite = sqlitehelper.GetSqliteData("TAB_SITE");//从Sqlite数据库中取出数据
            if (BaseUtility.GetRowCount(dt_LoginSite) > 0)
            {
                // dt_LoginSite is also the pool that sbt_BatchAdd_Click offers and looks site
                // codes up in, so an empty SQLite table disables batch add as well.
                this.cur_SITE_NAME.SetControl(dt_LoginSite, this.groupControl2, this, LocalDataType.SetGridType(DataType.SITE));
            } 
            
            // The schema must exist before Add or batch add can put rows into dt_Info when no
            // query has run yet.
            CreateColumn();//创建列

        }

        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumn()
        {
            // Flag and money columns are typed double so the grid check edits (ValueChecked 1D,
            // ValueUnchecked 0D) and spin edits compare correctly; string values such as "1"
            // written by Add and batch add are converted to double by the DataTable.
            dt_Info.Columns.Add("CENTER_NAME_CODE");
            dt_Info.Columns.Add("SITE_NAME_CODE");
            dt_Info.Columns.Add("SUPERIOR_FINANCE_CENTERCODE");
            dt_Info.Columns.Add("ACCOUNT_CODE");
            dt_Info.Columns.Add("CENTER_NAME");
            dt_Info.Columns.Add("SITE_NAME");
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
            // A successful non-empty query later replaces dt_Info with the server's table, so from
            // then on the column set comes from the query, not from this list.
            curDataSource1.DataSource = dt_Info;//设置数据源
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            this.textEdit1.Focus();
            StringBuilder where =new StringBuilder();
            where.Append("SELECT A.* FROM TAB_KFT_BALANCE_ACCOUNT A WHERE CENTER_NAME='总部'");
            // Filters are ANDed: with both boxes checked, a row with CONFIRM_MONEY 50, CLOSE_MONEY
            // 80 and WATCH_MONEY 40 is dropped, because 50 < 40 fails.
            if (CK_YEDYGBJE.Checked)
            {
                where.Append(" AND NVL(A.CONFIRM_MONEY,0) <NVL(A.CLOSE_MONEY,0) ");
            }
            if (ck_YEDYJJJE.Checked)
            {
                where.Append(" AND NVL(A.CONFIRM_MONEY,0) <NVL(A.WATCH_MONEY,0) ");
            }
            // Area and center filters go through EXISTS on TAB_SITE joined by SITE_NAME; single
            // quotes in the text are doubled before being put inside the SQL literal.
            if (!s_AREA_NAME.Text.Equals("全部"))
            {
                where.AppendFormat(" AND EXISTS(SELECT 1 FROM TAB_SITE B WHERE B.SITE_NAME=A.SITE_NAME AND B.AREA_NAME= '{0}')",this.s_AREA_NAME.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(this.s_CENTER_NAME.Text))
            {
                where.AppendFormat(" AND EXISTS(SELECT 1 FROM TAB_SITE B WHERE B.SITE_NAME=A.SITE_NAME AND B.SUPERIOR_FINANCE_CENTER='{0}') ", this.s_CENTER_NAME.Text.Replace("'", "''")); 
            }

            this.ShowWait();
            DataSet reqeustDataSet = Utility.GetQueryResult(where);
            if (BaseUtility.IsTranOK(reqeustDataSet))
            {
                // A non-empty result replaces dt_Info; an empty one clears the current table in
                // place, which keeps its columns so the grid and later adds still work.
                if (BaseUtility.GetRowCount(reqeustDataSet) > 0)
                {
                    dt_Info = reqeustDataSet.Tables[0];
                }
                else
                {
                    dt_Info.Clear();
                }
                curDataSource1.DataSource = dt_Info;//设置数据源
                // Marks every row Unchanged, so Save's GetChanges later sees only edits made after
                // this query.
                dt_Info.AcceptChanges();
                // A fresh query drops any pending add, modify or batch mode.
                flag = 0;                               //查询后需将Flag初始化
                BatchCreat = 0;
            }
            else
            {
                // On failure the wait indicator is closed before the error box appears.
                this.CloseWait();
                XtraMessageBox.Show(BaseUtility.GetError(reqeustDataSet), "系统提示", MessageBoxButtons.OK);
            }
            this.CloseWait();
        }
#region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Checks run in order: permission, then unsaved batch rows; each refusal clears
            // BaseFrm.Istool.
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行开户操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BaseFrm.Istool = false;
            }
            else if (BatchCreat != 0)
            {
                XtraMessageBox.Show("请先保存批量开户的数据再进行新增", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BaseFrm.Istool = false;
            }
            else
            {
                // Defaults for the new row: center fixed to 总部 with code 999999, BL_OPEN and
                // BL_JUDGE_WATCH 1, all money fields 0, START_DATE the user's server date as a
                // string.
                Dictionary<string, string> row = new Dictionary<string, string>();
                row.Add("CENTER_NAME", "总部");
                row.Add("CENTER_NAME_CODE", "999999");
                row.Add("BL_OPEN", "1");
                row.Add("BL_JUDGE_WATCH", "1");

                row.Add("WATCH_MONEY", "0");
                row.Add("CUR_MONEY", "0");
                row.Add("CONFIRM_MONEY", "0");
                row.Add("START_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
                row.Add("CLOSE_MONEY", "0");
                curDataSource1.AddData(row);
                // flag 1 turns on CheckData in Save and the add-mode duplicate check in
                // cur_SITE_NAME_Validating.
                flag = 1;
            }
        }
        #endregion
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Only clears Istool and touches no row; Save sends only Added and Modified rows.
            BaseFrm.Istool = false;
        }
#region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Refusals run in order: permission, no focused row, pending batch rows (refused
            // without a message), then the user's own or superior site.
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行账户修改操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BaseFrm.Istool = false;
                return;
            }
            DataRow drCur = gv_Info.GetFocusedDataRow();
            if (drCur == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
                return;
            }
            else
            {
                if (BatchCreat != 0)
                {
                    BaseFrm.Istool = false;
                    return;
                }
                else
                {
                    string SiteName = drCur["SITE_NAME"].ToString();
                    // An account whose SITE_NAME equals the user's OWNER_SITE or SUPERIOR_SITE
                    // cannot be edited here; FocusedRowChanged applies the same test to lock the
                    // entry panel during batch mode.
                    if (SiteName.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE) || SiteName.Equals(BaseInfoCommon.CurrentUser.SUPERIOR_SITE))
                    {
                        XtraMessageBox.Show("自己不能给自己或自己所属网点开户！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }

                    // After ModifyData the audit columns are stamped on the row, and Save's
                    // per-column comparison sends them when they differ from the loaded values.
                    curDataSource1.ModifyData();
                    drCur["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drCur["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    drCur["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    drCur["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                    flag = 2;
                }
            }
        }
        #endregion
#region 取消
        /// <summary>
        /// 取消
        /// </summary>
        public override void Revocation()
        {
            // Undoes pending edits through curDataSource1 and re-enables cur_SITE_NAME, which
            // batch add disables.
            curDataSource1.CancelData();
            cur_SITE_NAME.Enabled = true;
            flag = 0;                           //增改后需将Flag初始化
            BatchCreat = 0;
        }
#endregion
        /// <summary>
        /// 操作状态标志：0 无，1 新增，2 修改
        /// </summary>
        private int flag = 0;

        /// <summary>
        /// 能否操作
        /// </summary>
        private bool CanOperation = true;

        /// <summary>
        /// 批量开户操作标记 为1时不能进行新增等单操作，为0时可以进行单操作 
        /// </summary>
        private int BatchCreat = 0;

        /// <summary>
        /// 登录管辖网点
        /// </summary>
        private DataTable dt_LoginSite = new DataTable();
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            this.textEdit1.Focus();
            this.se_CLOSE_MONEY.Focus();
            this.textEdit1.Focus();
            // Posts the grid's pending cell edit into dt_Info so GetChanges below includes it.
            gv_Info.UpdateCurrentRow();

            DataTable dtChanges = dt_Info.GetChanges();
            // No Added, Modified or Deleted rows means there is nothing to send.
            if (BaseUtility.GetRowCount(dtChanges) <= 0)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BaseFrm.Istool = false;
                return;
            }
            // Only single add or modify mode runs CheckData; batch add leaves flag unchanged, so
            // with flag 0 its rows are sent without this check.
            if (flag == 1 || flag == 2)
            {
                string strCheck = CheckData();
                if (!string.IsNullOrWhiteSpace(strCheck))
                {
                    XtraMessageBox.Show(strCheck, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BaseFrm.Istool = false;
                    return;
                }
            }

            string strJsonitem = string.Empty;
            using (DataSet dshj = new DataSet())
            {
                //新增
                DataTable addDt = dt_Info.GetChanges(DataRowState.Added);
                // Added rows go whole, with every column, under the table name
                // TAB_KFT_BALANCE_ACCOUNT_ADD.
                if (BaseUtility.GetRowCount(addDt) > 0)
                {
                    addDt.TableName = "TAB_KFT_BALANCE_ACCOUNT_ADD";
                    dshj.Tables.Add(addDt);
                }
                //更改
                List<Dictionary<string, string>> listModi = new List<Dictionary<string, string>>();
                // Each Modified row becomes one map: columns matched by the name list are sent
                // every time, and any other column only when its Original and Current values
                // differ. Example: WATCH_MONEY loaded as 100 and edited to 200 is sent as "200",
                // while an unedited REMARK is left out.
                foreach (DataRow dr in dt_Info.Rows)
                {
                    if (dr.RowState != DataRowState.Modified)
                        continue;
                    Dictionary<string, string> values = new Dictionary<string, string>();
                    for (int i = 0; i < dt_Info.Columns.Count; i++)
                    {
                        string name = dt_Info.Columns[i].ColumnName;
                        if ("CENTER_NAME_CODE,SITE_NAME_CODE".Contains(name))
                        {
                            values.Add(name, dr[name].ToString());
                        }
                        else
                        {
                            // Equals compares the boxed values, so a DBNull that stays DBNull
                            // counts as unchanged, while 100.0 and 200.0 differ.
                            if (!dr[i, DataRowVersion.Original].Equals(dr[i, DataRowVersion.Current]))
                                values.Add(name, dr[name].ToString());
                        }
                    }
                    listModi.Add(values);
                }
                // The modified maps travel as a separate TAB_KFT_BALANCE_ACCOUNT_UPT set only when
                // at least one row changed; otherwise only the added-rows dataset is converted.
                if (listModi.Count > 0)
                    strJsonitem = JsonConvertHelper.MassDataSetConvertJson(dshj, listModi, "TAB_KFT_BALANCE_ACCOUNT_UPT");
                else
                    strJsonitem = JsonConvertHelper.MassDataSetConvertJson(dshj);
            }

            DataSet SM = HttpHelper.TransData(ServerName.BDSERVICE, "saveTAB_KFT_BALANCE_ACCOUNT", strJsonitem);
            if (BaseUtility.IsTranOK(SM))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // State is reset only after the service accepts the data.
                curDataSource1.SucceedData();//提交行状态
                flag = 0;                           //增改后需将Flag初始化
                BatchCreat = 0;
                cur_SITE_NAME.Enabled = true;
            }
            else
            {
                XtraMessageBox.Show(BaseUtility.GetError(SM), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure nothing is committed, so the rows stay Added or Modified in dt_Info
                // and can be saved again.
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
        /// Excel导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public string CheckData()
        {
            //获取选中行
            DataRow rowChoose = gv_Info.GetFocusedDataRow();
            // Passes with "" when no row is focused; callers treat any non-blank return as a
            // failure message.
            if (rowChoose != null)
            {
                if (string.IsNullOrEmpty(this.cur_SITE_NAME.Text))
                {
                    return "开户网点不能为空!";
                }
            }
            return "";
        }
        /// <summary>
        /// 主表数据行改变时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Info_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //获取选中行
            DataRow rowChoose = gv_Info.GetFocusedDataRow();
            // Keeps the entry picker's text in step with the focused row's SITE_NAME.
            if (rowChoose != null)
            {
                cur_SITE_NAME.SetTextValue(rowChoose["SITE_NAME"].ToString());
            }
            // In batch mode the entry panel is locked for the user's own or superior site and
            // unlocked for any other site; outside batch mode its enabled state is left as it is.
            if (BatchCreat == 1 && rowChoose != null)
            {
                string SiteName = rowChoose["SITE_NAME"].ToString();
                if (SiteName.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE) || SiteName.Equals(BaseInfoCommon.CurrentUser.SUPERIOR_SITE))
                {
                    groupControl2.Enabled = false;
                }
                else
                {
                    groupControl2.Enabled = true;
                }
            }
        }
        #region 批量开户
        /// <summary>
        /// 批量开户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_BatchAdd_Click(object sender, EventArgs e)
        {
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行开户操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Batch add can only offer sites from dt_LoginSite.
            if (BaseUtility.GetRowCount(dt_LoginSite) <= 0)
            {
                XtraMessageBox.Show("没有可以开户的网点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmAreaTree frm = new FrmAreaTree();
            frm.Type = "批量开户";
            frm.StrResult = string.Empty;
            frm.dtInfo = dt_LoginSite;
            // FrmAreaTree returns the chosen site names in StrResult, separated by ';'.
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                string strSiteName = frm.StrResult;
                if (!string.IsNullOrEmpty(strSiteName))
                {
                    // Empty pieces are skipped below, so "A;B;" gives the sites A and B.
                    string[] SiteList = strSiteName.Split(new char[] { ';' });
                    if (SiteList.Length > 0)
                    {
                        DataRow[] drSelectInfo = null;
                        bool bl = BaseUtility.GetRowCount(dt_Info) > 0;
                        foreach (string listSite in SiteList)
                        {
                            if (string.IsNullOrEmpty(listSite))
                                continue;
                            //判断开户网点在主界面中是否已存在
                            if (bl)
                            {
                                // A site already present in the grid is skipped and not added a
                                // second time.
                                drSelectInfo = dt_Info.Select(string.Format(" SITE_NAME = '{0}' ", listSite));
                                if (drSelectInfo.Length > 0)
                                    continue;
                            }

                            // The site code comes from dt_LoginSite; a name missing there adds no
                            // row.
                            drSelectInfo = dt_LoginSite.Select(string.Format(" SITE_NAME = '{0}' ", listSite));
                            if (drSelectInfo.Length > 0)
                            {
                                DataRow drNewInfo = dt_Info.NewRow();
                                drNewInfo["SITE_NAME"] = drSelectInfo[0]["SITE_NAME"].ToString();
                                drNewInfo["SITE_NAME_CODE"] = drSelectInfo[0]["SITE_CODE"].ToString();
                                // Batch rows take their center from the user's OWNER_SITE and
                                // SITE_CODE, whereas Add writes the literal 总部 and 999999.
                                drNewInfo["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                drNewInfo["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                drNewInfo["BL_OPEN"] = "1";
                                drNewInfo["BL_JUDGE_WATCH"] = "1";
                                drNewInfo["WATCH_MONEY"] = "0";
                                drNewInfo["CUR_MONEY"] = "0";
                                drNewInfo["CONFIRM_MONEY"] = "0";
                                drNewInfo["START_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                                drNewInfo["CLOSE_MONEY"] = "0";
                                // Rows.Add(ItemArray) inserts a new Added row built from the
                                // copied values; drNewInfo itself is never attached to the table.
                                dt_Info.Rows.Add(drNewInfo.ItemArray);
                                BatchCreat = 1;
                            }
                        }
                        // Also true when BatchCreat was already 1 from an earlier unsaved batch.
                        if (BatchCreat == 1)
                        {
                            // Scrolls to the last visible row, puts curDataSource1 in modify mode
                            // and locks the entry site picker until Save or Revocation.
                            gv_Info.MoveLastVisible();  //滚动主表到最后一行
                            curDataSource1.ModifyData();
                            //如果批量开户，禁用操控界面的开户网点
                            cur_SITE_NAME.Enabled = false;
                        }
                    }
                }
            }
        }
        #endregion
        #region 批量启用
        /// <summary>
        /// 批量启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_BatchOpen_Click(object sender, EventArgs e)
        {
            if (!CanOperation)
            {
                XtraMessageBox.Show("本站点不能进行启用操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!(BaseUtility.GetRowCount(dt_Info) > 0))
            {
                XtraMessageBox.Show("请先查询数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // MultiSelect is on in the designer, so this returns every selected row handle, each
            // resolved to its DataRow below.
            int[] iClickRows = gv_Info.GetSelectedRows();
            if (!(iClickRows.Length > 0))
            {
                XtraMessageBox.Show("请选择需要启用的账户！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (int i in iClickRows)
            {
                DataRow drRow = gv_Info.GetDataRow(i);
                double BL_OPEN = 1;
                // Written as a double to match the BL_OPEN column; rows with BL_OPEN 0 are painted
                // red by the grid's format condition.
                drRow["BL_OPEN"] = BL_OPEN;
                // Added rows are sent whole by Save, so only rows already stored get audit stamps.
                if (!(drRow.RowState == DataRowState.Added))
                {
                    drRow["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drRow["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    drRow["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    drRow["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                }
            }
            // Nothing is sent until Save.
            XtraMessageBox.Show("启用完毕,保存后账户生效!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion  
        #region 信息录入

        #region CurComBoxGrid控件开户网点验证
        private void cur_SITE_NAME_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks only in add or modify mode, with a focused row, and when the picker has text
            // and a resolved ResultRow.
            if (flag == 0)
            {
                return;
            }
            DataRow dr = gv_Info.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow != null)
            {
                //校验所有界面是否存在该网点，如果存在不让开户
                DataRow[] drSelect = dt_Info.Select(" SITE_NAME_CODE = '" + cur_SITE_NAME.ResultRow["SITE_CODE"].ToString() + "' ");
                // In add mode any match other than the focused row counts as a duplicate, and the
                // picker text is cleared.
                if (flag == 1)
                {
                    // Any other row with this code is a duplicate; the new row itself holds the
                    // code once an earlier check has accepted it.
                    if (Array.Exists(drSelect, r => r != dr))
                    {
                        XtraMessageBox.Show("开户网点" + cur_SITE_NAME.Text + "已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The handler is detached around SetTextValue so that changing the text
                        // does not run this check again, then reattached.
                        cur_SITE_NAME.Validating -= new System.ComponentModel.CancelEventHandler(this.cur_SITE_NAME_Validating);
                        cur_SITE_NAME.SetTextValue(string.Empty);
                        cur_SITE_NAME.Validating += new System.ComponentModel.CancelEventHandler(this.cur_SITE_NAME_Validating);
                        return;
                    }
                }
                else if (flag == 2) //修改状态时可能存在两条
                {
                    // In modify mode the edited row can match itself, so only a second match is
                    // rejected: editing row X to code C while row Y already has C gives 2 matches,
                    // and the text reverts to X's SITE_NAME.
                    if (drSelect.Length > 1)
                    {
                        XtraMessageBox.Show("开户网点" + cur_SITE_NAME.Text + "已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cur_SITE_NAME.Validating -= new System.ComponentModel.CancelEventHandler(this.cur_SITE_NAME_Validating);
                        cur_SITE_NAME.SetTextValue(dr["SITE_NAME"].ToString());
                        cur_SITE_NAME.Validating += new System.ComponentModel.CancelEventHandler(this.cur_SITE_NAME_Validating);
                        return;
                    }
                }
                // Reached only when no duplicate was found; stores the chosen site's code on the
                // row.
                dr["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"].ToString();
            }
        }
        #endregion
        #region RepositoryItemCheckEdit不通知选中事件
        private void ri_BL_NOT_NOTICE_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored in modify mode.
            if (flag == 2)
            { 
                return;
            }
            DataRow dr = gv_Info.GetFocusedDataRow();
            if (dr == null)
                return;
            // The notice expiry is only filled in when the row did not already have BL_NOT_NOTICE
            // set to 1 at load time; a new row has no load-time value.
            if (!dr.HasVersion(DataRowVersion.Original) || !dr["BL_NOT_NOTICE", DataRowVersion.Original].ToString().Equals("1"))
            {
                if (((CheckEdit)sender).Checked)
                {
                    // Checking the box sets the expiry one hour after Utility.GetSystemDate():
                    // checked at 10:00, ABATE_TIME becomes 11:00 in yyyy-MM-dd HH:mm:ss form.
                    // Unchecking does not clear it.
                    dr["ABATE_TIME"] = Utility.GetSystemDate().AddHours(+1).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }
        #endregion
        #region 备注回车事件
        private void ri_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Only in modify mode does Enter in the remark cell move down one row and jump to the
            // WATCH_MONEY column.
            if (flag != 2)
                return;
            if (e.KeyCode != Keys.Enter)
                return;
            gv_Info.MoveNext();
            gv_Info.FocusedColumn = WATCH_MONEY;
        }
        #endregion
        #region 关闭金额回车事件
        private void ri_CLOSE_MONEY_KeyDown(object sender, KeyEventArgs e)
        {
            // Only in add mode does Enter in the close-money cell validate and then start the next
            // new row, so rows can be entered one after another.
            if (flag != 1)
                return; 
            if (e.KeyCode != Keys.Enter)
                return;
            string strCheck = CheckData();
            if (!string.IsNullOrWhiteSpace(strCheck))
            {
                XtraMessageBox.Show(strCheck, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.Add();
        } 
        #endregion 

        #endregion

        //判断登录网点是否是管理网点
        private int i = 0;
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Once set, both the base handler and the check are skipped.
            if (i == 1)
                return;

            base.OnVisibleChanged(e);
            // Any login site other than 总部 gets a message and the form closes.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                XtraMessageBox.Show("本登录网点无管理权限", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i = 1;
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the query panel, the entry panel and a 12-column grid. Check edits store 1D or
        /// 0D, rows with BL_OPEN 0 are painted red, MultiSelect serves batch open, and the entry
        /// controls' Tag values name dt_Info columns. The event handlers used above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.sbt_BatchOpen = new DevExpress.XtraEditors.SimpleButton();
            this.sbt_BatchAdd = new DevExpress.XtraEditors.SimpleButton();
            this.s_AREA_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.CK_YEDYGBJE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_YEDYJJJE = new DevExpress.XtraEditors.CheckEdit();
            this.s_CENTER_NAME = new CurComBoxGrid();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_Info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_BL_OPEN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_WATCH_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CLOSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_CLOSE_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_REMARK = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.BL_JUDGE_WATCH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_BL_JUDGE_WATCH = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NOT_NOTICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_BL_NOT_NOTICE = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ABATE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_ABATE_TIME = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_BL_VALID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.curDataSource1 = new CurDataSource();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.se_CLOSE_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.se_WATCH_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.cur_SITE_NAME = new CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.s_AREA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YEDYGBJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_YEDYJJJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_OPEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_WATCH_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_CLOSE_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_REMARK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_JUDGE_WATCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_NOT_NOTICE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_VALID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_CLOSE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_WATCH_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.sbt_BatchOpen);
            this.groupControl1.Controls.Add(this.sbt_BatchAdd);
            this.groupControl1.Controls.Add(this.s_AREA_NAME);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.CK_YEDYGBJE);
            this.groupControl1.Controls.Add(this.ck_YEDYJJJE);
            this.groupControl1.Controls.Add(this.s_CENTER_NAME);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1171, 94);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // sbt_BatchOpen
            // 
            this.sbt_BatchOpen.Location = new System.Drawing.Point(184, 65);
            this.sbt_BatchOpen.Name = "sbt_BatchOpen";
            this.sbt_BatchOpen.Size = new System.Drawing.Size(75, 23);
            this.sbt_BatchOpen.TabIndex = 466;
            this.sbt_BatchOpen.Text = "批量启用";
            this.sbt_BatchOpen.Click += new System.EventHandler(this.sbt_BatchOpen_Click);
            // 
            // sbt_BatchAdd
            // 
            this.sbt_BatchAdd.Location = new System.Drawing.Point(76, 65);
            this.sbt_BatchAdd.Name = "sbt_BatchAdd";
            this.sbt_BatchAdd.Size = new System.Drawing.Size(75, 23);
            this.sbt_BatchAdd.TabIndex = 466;
            this.sbt_BatchAdd.Text = "批量开户";
            this.sbt_BatchAdd.Click += new System.EventHandler(this.sbt_BatchAdd_Click);
            // 
            // s_AREA_NAME
            // 
            this.s_AREA_NAME.EditValue = "全部";
            this.s_AREA_NAME.Location = new System.Drawing.Point(76, 36);
            this.s_AREA_NAME.Name = "s_AREA_NAME";
            this.s_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.s_AREA_NAME.Properties.Items.AddRange(new object[] {
            "全部"});
            this.s_AREA_NAME.Size = new System.Drawing.Size(129, 20);
            this.s_AREA_NAME.TabIndex = 463;
            this.s_AREA_NAME.Tag = "AREA_NAME";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(123, 36);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(14, 20);
            this.textEdit1.TabIndex = 465;
            this.textEdit1.Visible = false;
            // 
            // CK_YEDYGBJE
            // 
            this.CK_YEDYGBJE.Location = new System.Drawing.Point(431, 36);
            this.CK_YEDYGBJE.Name = "CK_YEDYGBJE";
            this.CK_YEDYGBJE.Properties.Caption = "余额低于关闭金额";
            this.CK_YEDYGBJE.Size = new System.Drawing.Size(123, 19);
            this.CK_YEDYGBJE.TabIndex = 464;
            // 
            // ck_YEDYJJJE
            // 
            this.ck_YEDYJJJE.Location = new System.Drawing.Point(560, 36);
            this.ck_YEDYJJJE.Name = "ck_YEDYJJJE";
            this.ck_YEDYJJJE.Properties.Caption = "余额低于警戒金额";
            this.ck_YEDYJJJE.Size = new System.Drawing.Size(123, 19);
            this.ck_YEDYJJJE.TabIndex = 464;
            // 
            // s_CENTER_NAME
            // 
            this.s_CENTER_NAME.ClearText = true;
            this.s_CENTER_NAME.Condition = null;
            this.s_CENTER_NAME.ControlHeight = 220;
            this.s_CENTER_NAME.ControlWidth = 300;
            this.s_CENTER_NAME.GridList = null;
            this.s_CENTER_NAME.IsEnterMoveNextControl = true;
            this.s_CENTER_NAME.Location = new System.Drawing.Point(283, 36);
            this.s_CENTER_NAME.Name = "s_CENTER_NAME";
            this.s_CENTER_NAME.Owner = null;
            this.s_CENTER_NAME.Panel = null;
            this.s_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.s_CENTER_NAME.ResultRow = null;
            this.s_CENTER_NAME.Size = new System.Drawing.Size(129, 20);
            this.s_CENTER_NAME.TabIndex = 1;
            this.s_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(229, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 456;
            this.labelControl2.Text = "所属中心";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(22, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 456;
            this.labelControl5.Text = "选择片区";
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 164);
            this.gc_Info.MainView = this.gv_Info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ri_BL_VALID,
            this.ri_BL_OPEN,
            this.ri_BL_JUDGE_WATCH,
            this.ri_BL_NOT_NOTICE,
            this.ri_ABATE_TIME,
            this.ri_REMARK,
            this.ri_CLOSE_MONEY,
            this.ri_WATCH_MONEY});
            this.gc_Info.Size = new System.Drawing.Size(1171, 257);
            this.gc_Info.TabIndex = 44;
            this.gc_Info.TabStop = false;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info});
            // 
            // gv_Info
            // 
            this.gv_Info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_OPEN,
            this.SITE_NAME,
            this.START_DATE,
            this.CONFIRM_MONEY,
            this.WATCH_MONEY,
            this.CLOSE_MONEY,
            this.REMARK,
            this.BL_JUDGE_WATCH,
            this.BL_NOT_NOTICE,
            this.ABATE_TIME,
            this.MODIFIER,
            this.MODIFY_DATE});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[BL_OPEN] == 0";
            this.gv_Info.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gv_Info.GridControl = this.gc_Info;
            this.gv_Info.Name = "gv_Info";
            this.gv_Info.OptionsBehavior.Editable = false;
            this.gv_Info.OptionsSelection.MultiSelect = true;
            this.gv_Info.OptionsView.ColumnAutoWidth = false;
            this.gv_Info.OptionsView.ShowFooter = true;
            this.gv_Info.OptionsView.ShowGroupPanel = false;
            this.gv_Info.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Info_FocusedRowChanged);
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.ri_BL_OPEN;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 0;
            this.BL_OPEN.Width = 45;
            // 
            // ri_BL_OPEN
            // 
            this.ri_BL_OPEN.AutoHeight = false;
            this.ri_BL_OPEN.Caption = "Check";
            this.ri_BL_OPEN.Name = "ri_BL_OPEN";
            this.ri_BL_OPEN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.ri_BL_OPEN.ValueChecked = 1D;
            this.ri_BL_OPEN.ValueUnchecked = 0D;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "开户网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数: {0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 106;
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "开户日期";
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.OptionsColumn.AllowEdit = false;
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 2;
            this.START_DATE.Width = 146;
            // 
            // CONFIRM_MONEY
            // 
            this.CONFIRM_MONEY.Caption = "真实结算余额";
            this.CONFIRM_MONEY.FieldName = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.Name = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            this.CONFIRM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CONFIRM_MONEY", "总金额: {0}")});
            this.CONFIRM_MONEY.Visible = true;
            this.CONFIRM_MONEY.VisibleIndex = 3;
            this.CONFIRM_MONEY.Width = 109;
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.ColumnEdit = this.ri_WATCH_MONEY;
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "WATCH_MONEY", "平均金额: {0}")});
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 4;
            this.WATCH_MONEY.Width = 88;
            // 
            // ri_WATCH_MONEY
            // 
            this.ri_WATCH_MONEY.AutoHeight = false;
            this.ri_WATCH_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_WATCH_MONEY.Mask.EditMask = "n2";
            this.ri_WATCH_MONEY.Name = "ri_WATCH_MONEY";
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.Caption = "关闭金额";
            this.CLOSE_MONEY.ColumnEdit = this.ri_CLOSE_MONEY;
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 5;
            this.CLOSE_MONEY.Width = 107;
            // 
            // ri_CLOSE_MONEY
            // 
            this.ri_CLOSE_MONEY.AutoHeight = false;
            this.ri_CLOSE_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_CLOSE_MONEY.Mask.EditMask = "n2";
            this.ri_CLOSE_MONEY.Name = "ri_CLOSE_MONEY";
            this.ri_CLOSE_MONEY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ri_CLOSE_MONEY_KeyDown);
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.ColumnEdit = this.ri_REMARK;
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 6;
            this.REMARK.Width = 167;
            // 
            // ri_REMARK
            // 
            this.ri_REMARK.AutoHeight = false;
            this.ri_REMARK.Name = "ri_REMARK";
            this.ri_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ri_REMARK_KeyDown);
            // 
            // BL_JUDGE_WATCH
            // 
            this.BL_JUDGE_WATCH.Caption = "开户网点转账判断警戒金额";
            this.BL_JUDGE_WATCH.ColumnEdit = this.ri_BL_JUDGE_WATCH;
            this.BL_JUDGE_WATCH.FieldName = "BL_JUDGE_WATCH";
            this.BL_JUDGE_WATCH.Name = "BL_JUDGE_WATCH";
            this.BL_JUDGE_WATCH.Visible = true;
            this.BL_JUDGE_WATCH.VisibleIndex = 7;
            this.BL_JUDGE_WATCH.Width = 153;
            // 
            // ri_BL_JUDGE_WATCH
            // 
            this.ri_BL_JUDGE_WATCH.AutoHeight = false;
            this.ri_BL_JUDGE_WATCH.Caption = "Check";
            this.ri_BL_JUDGE_WATCH.Name = "ri_BL_JUDGE_WATCH";
            this.ri_BL_JUDGE_WATCH.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.ri_BL_JUDGE_WATCH.ValueChecked = 1D;
            this.ri_BL_JUDGE_WATCH.ValueUnchecked = 0D;
            // 
            // BL_NOT_NOTICE
            // 
            this.BL_NOT_NOTICE.Caption = "不通知";
            this.BL_NOT_NOTICE.ColumnEdit = this.ri_BL_NOT_NOTICE;
            this.BL_NOT_NOTICE.FieldName = "BL_NOT_NOTICE";
            this.BL_NOT_NOTICE.Name = "BL_NOT_NOTICE";
            this.BL_NOT_NOTICE.Visible = true;
            this.BL_NOT_NOTICE.VisibleIndex = 8;
            this.BL_NOT_NOTICE.Width = 62;
            // 
            // ri_BL_NOT_NOTICE
            // 
            this.ri_BL_NOT_NOTICE.AutoHeight = false;
            this.ri_BL_NOT_NOTICE.Caption = "Check";
            this.ri_BL_NOT_NOTICE.Name = "ri_BL_NOT_NOTICE";
            this.ri_BL_NOT_NOTICE.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.ri_BL_NOT_NOTICE.ValueChecked = 1D;
            this.ri_BL_NOT_NOTICE.ValueUnchecked = 0D;
            this.ri_BL_NOT_NOTICE.CheckedChanged += new System.EventHandler(this.ri_BL_NOT_NOTICE_CheckedChanged);
            // 
            // ABATE_TIME
            // 
            this.ABATE_TIME.Caption = "失效时间";
            this.ABATE_TIME.ColumnEdit = this.ri_ABATE_TIME;
            this.ABATE_TIME.FieldName = "ABATE_TIME";
            this.ABATE_TIME.Name = "ABATE_TIME";
            this.ABATE_TIME.Visible = true;
            this.ABATE_TIME.VisibleIndex = 9;
            this.ABATE_TIME.Width = 128;
            // 
            // ri_ABATE_TIME
            // 
            this.ri_ABATE_TIME.AutoHeight = false;
            this.ri_ABATE_TIME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_ABATE_TIME.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_ABATE_TIME.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.ri_ABATE_TIME.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.ri_ABATE_TIME.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ri_ABATE_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ri_ABATE_TIME.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ri_ABATE_TIME.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ri_ABATE_TIME.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.ri_ABATE_TIME.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.ri_ABATE_TIME.Name = "ri_ABATE_TIME";
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 10;
            this.MODIFIER.Width = 96;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 11;
            this.MODIFY_DATE.Width = 136;
            // 
            // ri_BL_VALID
            // 
            this.ri_BL_VALID.AutoHeight = false;
            this.ri_BL_VALID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_BL_VALID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", 1D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("无效", 0D, -1)});
            this.ri_BL_VALID.Name = "ri_BL_VALID";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_Info;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.groupControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.Controls.Add(this.checkEdit1);
            this.groupControl2.Controls.Add(this.se_CLOSE_MONEY);
            this.groupControl2.Controls.Add(this.se_WATCH_MONEY);
            this.groupControl2.Controls.Add(this.cur_SITE_NAME);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 94);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1171, 70);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "信息录入";
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = 1D;
            this.checkEdit1.EnterMoveNextControl = true;
            this.checkEdit1.Location = new System.Drawing.Point(227, 35);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "启用此开户站点";
            this.checkEdit1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.checkEdit1.Properties.ValueChecked = 1D;
            this.checkEdit1.Properties.ValueUnchecked = 0D;
            this.checkEdit1.Size = new System.Drawing.Size(122, 19);
            this.checkEdit1.TabIndex = 610;
            this.checkEdit1.Tag = "BL_OPEN";
            // 
            // se_CLOSE_MONEY
            // 
            this.se_CLOSE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_CLOSE_MONEY.Location = new System.Drawing.Point(583, 35);
            this.se_CLOSE_MONEY.Name = "se_CLOSE_MONEY";
            this.se_CLOSE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_CLOSE_MONEY.Properties.Mask.EditMask = "n2";
            this.se_CLOSE_MONEY.Size = new System.Drawing.Size(100, 20);
            this.se_CLOSE_MONEY.TabIndex = 465;
            this.se_CLOSE_MONEY.Tag = "CLOSE_MONEY";
            // 
            // se_WATCH_MONEY
            // 
            this.se_WATCH_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_WATCH_MONEY.Location = new System.Drawing.Point(409, 35);
            this.se_WATCH_MONEY.Name = "se_WATCH_MONEY";
            this.se_WATCH_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_WATCH_MONEY.Properties.Mask.EditMask = "n2";
            this.se_WATCH_MONEY.Size = new System.Drawing.Size(100, 20);
            this.se_WATCH_MONEY.TabIndex = 465;
            this.se_WATCH_MONEY.Tag = "WATCH_MONEY";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.ClearText = true;
            this.cur_SITE_NAME.Condition = null;
            this.cur_SITE_NAME.ControlHeight = 220;
            this.cur_SITE_NAME.ControlWidth = 300;
            this.cur_SITE_NAME.GridList = null;
            this.cur_SITE_NAME.IsEnterMoveNextControl = true;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(72, 35);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(129, 20);
            this.cur_SITE_NAME.TabIndex = 1;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            this.cur_SITE_NAME.Validating += new System.ComponentModel.CancelEventHandler(this.cur_SITE_NAME_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 456;
            this.labelControl1.Text = "开户网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(529, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 456;
            this.labelControl4.Text = "关闭金额";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(204, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 456;
            this.labelControl6.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(355, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 456;
            this.labelControl3.Text = "警戒金额";
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(333, 236);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(100, 20);
            this.txt1.TabIndex = 45;
            this.txt1.TabStop = false;
            // 
            // FrmKFTBalanceAccountManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 421);
            this.Controls.Add(this.gc_Info);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txt1);
            this.Name = "FrmKFTBalanceAccountManage";
            this.Text = "快付通账户管理";
            this.Load += new System.EventHandler(this.FrmBalanceAccountManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.s_AREA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YEDYGBJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_YEDYJJJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_OPEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_WATCH_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_CLOSE_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_REMARK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_JUDGE_WATCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_NOT_NOTICE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_VALID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_CLOSE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_WATCH_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
