/*
 * Manages per-employee balance accounts for contracted areas: a query fills the grid table
 * dt_Info, the user adds, edits, batch-creates or batch-enables rows in memory, and Save sends
 * only the pending changes to the server. The field flag holds the edit mode (0 idle, 1 adding, 2
 * modifying), while BatchCreat and Click are set to 1 once batch creation or batch enabling has
 * put unsaved rows or values into dt_Info. Those three fields gate the toolbar actions and the
 * grid key handlers. Search, Save and Revocation reset all three to 0. Load must run first,
 * because it fills the employee and site lookup tables that the batch actions and editors read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ProcessEvents;


namespace TALTARIA
{
    public partial class FrmAreaBalanceAccountManage : BaseFrm
    {
        /// <summary>
        /// Local lookup store; Load reads the employee and site tables from it.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Backing table of the grid, replaced by each successful query and diffed by Save through
        /// its row states.
        /// </summary>
        DataTable dt_Info = new DataTable();
        /// <summary>
        /// Edit mode: 0 idle, 1 after Add, 2 after Modify. Validation, the Enter-key handlers and
        /// the not-notice handler each check it.
        /// </summary>
        int flag = 0;

        public FrmAreaBalanceAccountManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only by the batch-enable button. No code in this class sets it to false.
        /// </summary>
        private bool CanOperation = true;
        private void FrmBalanceAccountManage_Load(object sender, EventArgs e)
        {
            // Defaults the opening-date editor to midnight today, for example 2024-05-03 00:00:00
            // when the form opens at 14:20 that day.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");

            DataTable dtConMoney = sqlitehelper.GetSqliteData("TAB_SITE");

            /*
            * 若是承包区，那么只列出承包区账户
            */
            DataSet dt = sqlitehelper.GetSqlExec("select (EMPLOYEE_NAME || '('||EMPLOYEE_CODE||')') AS EMPLOYEE_NAME,EMPLOYEE_CODE,EMPLOYEE_NAME AS EMPLOYEE_NAMENEW  from TAB_EMPLOYEE");
            // Employees of the contracted-area type. They feed the employee picker and the
            // batch-creation dialog.
            dt_LoginSite = sqlitehelper.GetSqliteData("TAB_EMPLOYEE", "AND EMPLOYEE_TYPE='承包区'");
            // dt_KHSite keeps every employee, with a display name of the form NAME(CODE) next to
            // the plain name and code. Batch creation matches the dialog's picks against that
            // display name.
            if (BaseUtility.GetRowCount(dt) > 0) {
                dt_KHSite = dt.Tables[0];
            }
            if (BaseUtility.GetRowCount(dt_LoginSite) > 0)
            {
                cur_SITE_NAME.SetControl(dt_LoginSite, groupControl2, this, LocalDataType.SetGridType(DataType.GRID_EMP));
            }

            // The login-site list feeds the query panel's site filter.
            dtSite = sqlitehelper.GetSqliteData("LOGIN_SITE");
            if (BaseUtility.GetRowCount(dtSite) > 0)
            {
                cur_SITENAME.SetControl(dtSite, groupControl2, this, LocalDataType.SetGridType(DataType.GRID_SITE));
            }

            // Binds an empty table with the account columns before any query runs, so Add and the
            // batch actions have a schema to work with.
            CreateColumn();
        }

        private void CreateColumn() {
            // The extra SITE_NAME_CODE_OLD column keeps the code as loaded, which CheckData
            // compares against to spot a changed employee.
            dt_Info = Utility.CreadColumns("TAB_BALANCE_ACCOUNT_EMP", "SITE_NAME_CODE_OLD");
            curDataSource1.DataSource = dt_Info;            
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL or DataTable.Select
        /// literal. A null value stays null.
        /// </summary>
        private static string EscapeText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public override void Serach()
        {
            // Moving focus to the hidden text box makes any open editor commit its value before
            // the query runs.
            textEdit1.Focus();

            StringBuilder sbSql = new StringBuilder();

            /*
             * 层次模型、参照原来结算余额查询
            */
            sbSql.AppendFormat(@"SELECT A.*,A.SITE_NAME_CODE AS SITE_NAME_CODE_OLD
                                    FROM TAB_BALANCE_ACCOUNT_EMP A
                                   WHERE 1=1 ");

            // NVL treats a missing balance or threshold as 0, so a row with no close amount never
            // matches, since 0 < 0 is false.
            if (CK_YEDYGBJE.Checked)
            {
                sbSql.Append(" AND NVL(A.CONFIRM_MONEY,0) <NVL(A.CLOSE_MONEY,0) ");
            }

            if (ck_YEDYJJJE.Checked)
            {
                sbSql.Append(" AND NVL(A.CONFIRM_MONEY,0) <NVL(A.WATCH_MONEY,0) ");
            }

            // A chosen site restricts the query to that center. Otherwise the query takes the
            // user's own site and every site beneath it.
            if (!string.IsNullOrWhiteSpace(cur_SITENAME.Text))
            {
                sbSql.Append(" AND CENTER_NAME='" + EscapeText(cur_SITENAME.Text) + "'");
            }
            else
            {
                // Walks the site tree downward from the user's site: a row is a child when its
                // SUPERIOR_SITE equals its parent's SITE_NAME. The CASE swaps in '0' for the start
                // site itself, so the start site can never be matched again as a child of another
                // row.
                sbSql.AppendFormat(@" AND CENTER_NAME IN (SELECT SITE_NAME
                        FROM TAB_SITE B
                        START WITH SITE_NAME = '{0}'
                        CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                    WHEN '{0}' THEN
                                     '0'
                                    ELSE
                                     SUPERIOR_SITE
                                  END)) ", EscapeText(BaseInfoCommon.CurrentUser.OWNER_SITE));
            }
            ShowWait();
            DataSet dsResult = Utility.GetQueryResult(sbSql);
            if (BaseUtility.IsTranOK(dsResult))
            {
                if (BaseUtility.GetRowCount(dsResult) > 0)
                {
                    // When the query returns rows, the grid gets the result table. When it returns
                    // none, the current table is kept but emptied, which keeps its columns.
                    dt_Info = dsResult.Tables[0];
                }
                else
                {
                    dt_Info.Clear();
                }
                curDataSource1.DataSource = dt_Info;
                // Marks every row Unchanged, so a later GetChanges in Save sees only edits made
                // after this query.
                dt_Info.AcceptChanges();

                flag = 0;

                BatchCreat = 0;
                Click = 0;
            }
            else
            {
                CloseWait();
                XtraMessageBox.Show(BaseUtility.GetError(dsResult), "系统提示", MessageBoxButtons.OK);
            }
            CloseWait();
        }

        public override void Add()
        {
            // Single-row adding is refused while batch rows or batch enabling are unsaved, so they
            // are not mixed into one save.
            if (BatchCreat != 0 || Click != 0)
            {
                XtraMessageBox.Show("请先保存批量开户或批量启用的数据再进行新增", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Istool is set to false on every path where the requested toolbar action is
                // refused.
                Istool = false;
                return;
            }

            // Default values for the new row: the user's own center, enabled, and every money
            // field 0.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("BL_OPEN", "1");
            dic.Add("WATCH_MONEY", "0");
            dic.Add("CUR_MONEY", "0");
            dic.Add("CONFIRM_MONEY", "0");
            dic.Add("CLOSE_MONEY", "0");

            curDataSource1.AddData(dic);

            // Add mode turns on CheckData at save time and the Enter handling in the close-amount
            // cell.
            flag = 1;
        }

        public override void Delete()
        {
            Istool = false;
        }

        public override void Modify()
        {
            // Modify needs a focused row and, like Add, is refused while batch changes are
            // pending.
            DataRow curRow = gv_Info1.GetFocusedDataRow();
            if (curRow == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                Istool = false;
                return;
            }

            if (BatchCreat != 0 || Click != 0)
            {
                Istool = false;
                return;
            }

            curDataSource1.ModifyData();

            // The date and employee editors are locked so the row keeps its opening date and
            // employee. Revocation and a successful Save unlock them.
            date_Start.Enabled = false;
            cur_SITE_NAME.Enabled = false;

            // Stamps the current user, site and server time on the row. The row becomes Modified
            // even if nothing else is edited.
            curRow["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            curRow["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            curRow["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            curRow["MODIFY_SITE_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
            curRow["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();

            flag = 2;
        }

        public override void Revocation()
        {
            // Discards pending edits through the data source and resets all mode fields, so the
            // next action starts from idle.
            curDataSource1.CancelData();
            date_Start.Enabled = true;
            cur_SITE_NAME.Enabled = true;
            flag = 0;
            BatchCreat = 0;
            Click = 0;
        }

        public override void Save()
        {
            // Focus moves away from the panel, into the close-amount editor and away again.
            // Together with UpdateCurrentRow, this pushes any value still held by an editor into
            // dt_Info before changes are collected.
            textEdit1.Focus();
            se_CLOSE_MONEY.Focus();
            textEdit1.Focus();
            gv_Info1.UpdateCurrentRow();

            DataTable dtChange = dt_Info.GetChanges();
            if (BaseUtility.GetRowCount(dtChange) <= 0)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                Istool = false;
                return;
            }

            // CheckData runs only for a single add or modify. Rows from batch creation or enabling
            // are saved without it.
            if (flag == 1 || flag == 2)
            {
                string strResult = CheckData();
                if (!string.IsNullOrWhiteSpace(strResult))
                {
                    XtraMessageBox.Show(strResult, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    Istool = false;
                    return;
                }
            }

            string jsondata = string.Empty;
            using (DataSet ds = new DataSet())
            {
                /*
                 * 1、添加（已添加）
                 */
                DataTable dtAdd = dt_Info.GetChanges(DataRowState.Added);
                if (BaseUtility.GetRowCount(dtAdd) > 0)
                {
                    dtAdd.TableName = "TAB_BALANCE_ACCOUNT_EMP_ADD";
                    ds.Tables.Add(dtAdd);
                }

                /*
                 * 2、修改（已修改）
                 */
                List<Dictionary<string, string>> lMod = new List<Dictionary<string, string>>();
                Dictionary<string, string> dicEdit = new Dictionary<string, string>();

                foreach (DataRow row in dt_Info.Rows)
                {
                    if (row.RowState != DataRowState.Modified) continue;
                    
                    // Each modified row becomes a dictionary. The two code columns are always
                    // included, since they carry the row's center and employee codes.
                    dicEdit = new Dictionary<string, string>();
                    for (int k = 0; k < dt_Info.Columns.Count; k++)
                    {
                        string col = dt_Info.Columns[k].ColumnName;

                        if ("CENTER_NAME_CODE".Equals(col) || "SITE_NAME_CODE".Equals(col))
                        {
                            dicEdit.Add(col, row[col].ToString());
                            continue;
                        }

                        // Any other column goes in when the != test between its original and
                        // current value holds, unless its name occurs inside the text
                        // "CENTER_NAME,SITE_NAME". That substring test also skips any column whose
                        // name is a fragment of that text.
                        if (row[k, DataRowVersion.Original] != row[k, DataRowVersion.Current]
                            && !"CENTER_NAME,SITE_NAME".Contains(col))
                        {
                            dicEdit.Add(col, row[col].ToString());
                        }
                    }

                    lMod.Add(dicEdit);
                }

                // The update list is attached under the _UPT name only when at least one row was
                // modified. Otherwise only the added-rows table is converted.
                if (lMod.Count > 0)
                {
                    jsondata = JsonConvertHelper.MassDataSetConvertJson(ds, lMod, "TAB_BALANCE_ACCOUNT_EMP_UPT");
                }
                else {
                    jsondata = JsonConvertHelper.MassDataSetConvertJson(ds);
                }
            }

            // The converted data goes to the server's save method. On success the data source
            // commits and every mode field returns to 0.
            DataSet dsResult = HttpHelper.TransData(ServerName.NSPT, "saveTAB_BALANCE_ACCOUNT_EMP", jsondata);
            if (BaseUtility.IsTranOK(dsResult))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                curDataSource1.SucceedData();
                date_Start.Enabled = true;
                cur_SITE_NAME.Enabled = true;
                flag = 0;
                BatchCreat = 0;
                Click = 0;
            }
            else
            {
                // On failure, the error from the result is shown and dt_Info keeps its pending
                // changes, so the user can correct them and save again.
                XtraMessageBox.Show(BaseUtility.GetError(dsResult), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Istool = false;
                return;
            }
        }

        public override void Exit()
        {
            this.Close();
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Returns the first problem as a message, or an empty string when the focused row passes
        /// or no row is focused. Employee and opening date are checked first, from the editors
        /// rather than the row.
        /// </summary>
        public string CheckData()
        {
            DataRow curRow = gv_Info1.GetFocusedDataRow();
            if (curRow != null)
            {   
                if (string.IsNullOrEmpty(cur_SITE_NAME.Text))
                {
                    return "开户员工不能为空!";
                }

                if (string.IsNullOrEmpty(date_Start.Text))
                {
                    return "开户时间不能为空!";
                }

                // The duplicate lookup runs only when the employee code differs from the loaded
                // one. For a new row, SITE_NAME_CODE_OLD is empty, so any chosen employee is
                // looked up under the row's center.
                if (curRow["SITE_NAME_CODE_OLD"].ToString() != curRow["SITE_NAME_CODE"].ToString())
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.AppendFormat("SELECT * FROM TAB_BALANCE_ACCOUNT_EMP A WHERE A.CENTER_NAME = '{0}' AND A.SITE_NAME_CODE = '{1}'", EscapeText(curRow["CENTER_NAME"].ToString()), EscapeText(curRow["SITE_NAME_CODE"].ToString()));

                    DataSet dsQuery = Utility.GetQueryResult(sbSql);
                    // A failed lookup returns no message, so the row passes.
                    if (BaseUtility.IsTranOK(dsQuery))
                    {
                        if (BaseUtility.GetRowCount(dsQuery) > 0)
                        {
                            return "开户员工已开户!";
                        }
                    }
                }

                return "";
            }

            return "";
        }

        private void gv_Info_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow curRow = gv_Info1.GetFocusedDataRow();
            if (curRow != null)
            {
                // Shows the focused row's employee in the entry panel's picker.
                cur_SITE_NAME.SetTextValue(curRow["SITE_NAME"].ToString());
            }
            else
            {
                return;
            }

            // During batch creation, the entry panel is disabled for rows whose name equals the
            // user's own site or superior site, and enabled for all others.
            if (BatchCreat == 1)
            {
                string sSiteName_New = curRow["SITE_NAME"].ToString();
                if (sSiteName_New.Equals(BaseInfoCommon.CurrentUser.OWNER_SITE) ||
                    sSiteName_New.Equals(BaseInfoCommon.CurrentUser.SUPERIOR_SITE))
                {
                    groupControl2.Enabled = false;
                }
                else
                {
                    groupControl2.Enabled = true;
                }
            }

        }

        #region 批量开户、启用

        /// <summary>
        /// Set to 1 once batch creation has added at least one row, and 0 again after search, save
        /// or revocation.
        /// </summary>
        private int BatchCreat = 0;
        /// <summary>
        /// Same role as BatchCreat, for batch enabling.
        /// </summary>
        private int Click = 0;        
        DataTable dt_KHSite = new DataTable();
        DataTable dt_LoginSite = new DataTable();
        DataTable dtSite = new DataTable();
        
        /// <summary>
        /// 批量开户
        /// </summary>
        private void sbt_BatchAdd_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dt_KHSite) <= 0)
            {
                XtraMessageBox.Show("没有可以开户的员工！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The dialog is given the contracted-area employees and returns the picks as a
                // semicolon-separated list of display names.
                FrmAreaTree frm = new FrmAreaTree();
                frm.Type = "承包区";
                frm.StrResult = string.Empty;
                frm.dtInfo = dt_LoginSite;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    string strResult = frm.StrResult;
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        // A trailing separator leaves an empty entry, for example "A(1);B(2);"
                        // gives three parts. The empty part is skipped below.
                        string[] strSites = strResult.Split(';');
                        if (strSites.Length > 0)
                        {
                            DataRow[] row = null;
                            bool blInfo = BaseUtility.GetRowCount(dt_Info) > 0;
                            foreach (string sSite in strSites)
                            {
                                if (string.IsNullOrEmpty(sSite)) continue;

                                row = dt_KHSite.Select(string.Format(" EMPLOYEE_NAME = '{0}' ", EscapeText(sSite)));
                                if (row.Length > 0)
                                {
                                    // An employee whose code already appears in dt_Info is
                                    // skipped, so a repeated batch never creates the same account
                                    // twice in the grid.
                                    if (blInfo && dt_Info.Select(string.Format(" SITE_NAME_CODE = '{0}' ", EscapeText(row[0]["EMPLOYEE_CODE"].ToString()))).Length > 0) continue;
                                    DataRow drNew = dt_Info.NewRow();
                                    drNew["SITE_NAME"] = row[0]["EMPLOYEE_NAMENEW"].ToString();
                                    drNew["SITE_NAME_CODE"] = row[0]["EMPLOYEE_CODE"].ToString();
                                    drNew["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                    drNew["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                    drNew["BL_OPEN"] = "1";
                                    drNew["WATCH_MONEY"] = "0";
                                    drNew["CUR_MONEY"] = "0";
                                    drNew["CONFIRM_MONEY"] = "0";
                                    drNew["START_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                                    drNew["CLOSE_MONEY"] = "0";

                                    // Adds a copy of the prepared values through ItemArray. The
                                    // new row enters the table in the Added state and is sent as
                                    // an insert by Save.
                                    dt_Info.Rows.Add(drNew.ItemArray);
                                    BatchCreat = 1;
                                }
                            }
                            // When anything was added, focus moves to the last row and the data
                            // source goes into edit mode, with the employee picker locked.
                            if (BatchCreat == 1)
                            {
                                gv_Info1.MoveLastVisible();
                                curDataSource1.ModifyData();
                                cur_SITE_NAME.Enabled = false;
                            }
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
            }
            else if (BaseUtility.GetRowCount(dt_Info) <= 0)
            {
                XtraMessageBox.Show("请先查询数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                FrmAreaTree frm = new FrmAreaTree();
                frm.Type = "承包区启用";
                frm.StrResult = string.Empty;
                // Here the dialog receives the loaded accounts, and its picks are matched to rows
                // by SITE_NAME.
                frm.dtInfo = dt_Info;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    string strResult = frm.StrResult;
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        string[] strSites = strResult.Split(';');
                        if (strSites.Length > 0)
                        {
                            DataRow[] row = null;
                            foreach (string sSite in strSites)
                            {
                                if (string.IsNullOrEmpty(sSite)) continue;

                                row = dt_Info.Select(string.Format(" SITE_NAME = '{0}' ", EscapeText(sSite)));
                                if (row.Length > 0)
                                {
                                    // Every row with that name is enabled and stamped with the
                                    // user and server time. The changes stay local until Save.
                                    for (int i = 0; i < row.Length; i++)
                                    {
                                        row[i]["BL_OPEN"] = "1";
                                        row[i]["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                        row[i]["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                        row[i]["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                        row[i]["MODIFY_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                                    }

                                    Click = 1;
                                }
                            }

                            if (Click == 1)
                            {
                                gv_Info1.MoveLastVisible();
                                curDataSource1.ModifyData();
                                cur_SITE_NAME.Enabled = false;
                            }
                        }
                    }
                }

                // Shown whenever the dialog closes, including when it was cancelled or nothing
                // matched.
                XtraMessageBox.Show("启用完毕,保存后账户生效!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 校验开户员工
        /// </summary>
        private void cur_SITE_NAME_Validating(object sender, CancelEventArgs e)
        {
            // Only acts in add or modify mode, with a focused row.
            if (flag == 0) return;

            DataRow newRow = gv_Info1.GetFocusedDataRow();
            if (newRow == null) return;

            // A valid pick copies the employee code and the user's center onto the row. Typed text
            // with no matching lookup row only produces a warning: validation is not cancelled and
            // the row is left as it was.
            if (!string.IsNullOrEmpty(cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow != null)
            {
                newRow["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["EMPLOYEE_CODE"].ToString();
                newRow["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                newRow["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
            }

            if (!string.IsNullOrEmpty(cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow == null)
            {
                XtraMessageBox.Show("开户员工" + cur_SITE_NAME.Text + "不存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion 批量开户、启用

        #region 控制启用状态

        /// <summary>
        /// 勾选不通知时设置失效时间
        /// </summary>
        private void ri_BL_NOT_NOTICE_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing in modify mode.
            if (flag == 2) return;

            DataRow curRow = gv_Info1.GetFocusedDataRow();
            if (curRow == null) return;

            // The time is filled only when the stored value was not 1 (a new row has none) and the
            // box is now checked. For example, a system time of 10:00 gives an ABATE_TIME of 11:00
            // the same day.
            if ((!curRow.HasVersion(DataRowVersion.Original) || !curRow["BL_NOT_NOTICE", DataRowVersion.Original].ToString().Equals("1")) &&
                ((CheckEdit)sender).Checked)
            {
                // Formatted to the same pattern that the ABATE_TIME editor displays.
                curRow["ABATE_TIME"] = Utility.GetSystemDate().AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        #endregion 控制启用状态

        #region 新增、修改 对敲击ENTER的处理 2015-08-01

        private void ri_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // In modify mode, Enter in the remark cell moves to the next row at its warning-amount
            // column, so rows can be edited in a run.
            if (flag != 2) return;

            if (e.KeyCode == Keys.Return)
            {
                gv_Info1.MoveNext();
                gv_Info1.FocusedColumn = WATCH_MONEY;
            }
        }

        /// <summary>
        /// 新增状态下回车，校验后继续新增
        /// </summary>
        private void ri_CLOSE_MONEY_KeyDown(object sender, KeyEventArgs e)
        {
            // In add mode, Enter in the close-amount cell validates the current row. If it passes,
            // another row is started through Add.
            if (flag != 1) return;

            if (e.KeyCode == Keys.Return)
            {
                string strResult = CheckData();
                if (!string.IsNullOrWhiteSpace(strResult))
                {
                    XtraMessageBox.Show(strResult, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    Add();
            }
        }
        #endregion 新增、修改 对敲击ENTER的处理 2015-08-01
    }
}
