/*
 * Maintains fixed settlement fees per settlement center and site in a grid backed by the DataTable
 * dtInfo. Load fills two lookup combos from local SQLite tables, and Serach sends a SQL query to
 * the server and rebinds the grid. Modify and Revocation lock and unlock the filter panel around
 * editing. Save validates changed rows with GetFee and commits only the pending changes. Import
 * replaces the grid contents with rows from an Excel dialog, resolving center and site names to
 * codes through dtSiteAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Sockets;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Repository;


namespace TALTARIA
{
    public partial class FrmFixedFeeMaintenance : BaseFrm
    {
        //创建临时数据库
        private SQLiteBusiness sqlite = new SQLiteBusiness();

        /// <summary>
        /// Backs the grid through curDataSource1; InitColumn gives it its first schema, Serach
        /// replaces it with the server result, and Import clears and refills it.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        private DataTable dtCenter = new DataTable();
        /// <summary>
        /// Stays null until Load runs; Import's name-to-code lookups read from it.
        /// </summary>
        private DataTable dtSiteAll = null;

        /// <summary>
        /// Anchored digits-only pattern, so "120" matches but "12.5", "-3" and "1 000" fail; an
        /// empty string also matches, which is why GetFee tests for blanks first.
        /// </summary>
        private string val = "^([0-9]*$)";
        /// <summary>
        /// Import refuses to run while this is 1.
        /// </summary>
        private int flag = 0;
        /// <summary>
        /// 导入标识 0 未导入
        /// </summary>
        private int isImport = 0;


        public FrmFixedFeeMaintenance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The site list and the center list are loaded into the combos before InitColumn binds the
        /// grid.
        /// </summary>
        private void FrmFixedFeeMaintenance_Load(object sender, EventArgs e)
        {
            //取本地网点数据
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                // Users whose TYPE is 总部 see only the head office, finance centers and first-level
                // sites; every other user gets the whole TAB_SITE table.
                dtSiteAll = sqlite.GetSqliteData("TAB_SITE", " AND (SITE_NAME = '总部' OR TYPE ='财务中心' OR TYPE = '一级网点' )");
            }
            else
            {
                dtSiteAll = sqlite.GetSqliteData("TAB_SITE");
            }

            if (BaseUtility.GetRowCount(dtSiteAll) > 0)
            {
                // The combo is bound only when there are rows, so an empty local table leaves it
                // without a list.
                cur_CENTER_NAME.SetControl(dtSiteAll, panelControl1, this, LocalDataType.SetGridType(DataType.文本));
            }

            cur_CENTER_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
            // This tests OWNER_SITE rather than TYPE: only users whose own site is 总部 may pick a
            // different settlement center.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                cur_CENTER_NAME.Enabled = false;
            }

            // Fills the superior-center filter with LOGIN_SITE rows whose TYPE contains 中心.
            dtCenter = sqlite.GetSqliteData("LOGIN_SITE", "AND TYPE like '%中心%'");

            if (BaseUtility.GetRowCount(dtCenter) > 0)
            {
                cur_SUPERIOR_CENTER.SetControl(dtCenter, panelControl1, this, LocalDataType.SetGridType(DataType.文本));
            }


            InitColumn();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            string strcenter = "";
            string strSuper = "";
            string strTwo = "";
            // The center filter needs a row picked from the combo list, because the code comes
            // from ResultRow's SITE_CODE and not from the typed text.
            if (cur_CENTER_NAME.ResultRow != null && !string.IsNullOrWhiteSpace(cur_CENTER_NAME.Text))
            {
                // Single quotes are doubled before going into the SQL text, so a code O'B becomes
                // 'O''B'.
                strcenter = string.Format(" AND {0} = '{1}' ", "A.CENTER_NAME_CODE", cur_CENTER_NAME.ResultRow["SITE_CODE"].ToString().Replace("'", "''"));
            }
            if (!string.IsNullOrWhiteSpace(cur_SUPERIOR_CENTER.Text))
            {
                // The superior-center filter uses the combo's text as typed, compared against the
                // joined TAB_SITE row.
                strSuper = string.Format(" AND {0} = '{1}' ", "B.SUPERIOR_CENTER", cur_SUPERIOR_CENTER.Text.Replace("'", "''"));
            }


            Dictionary<string, string> dic = new Dictionary<string, string>();
            // WHERE 1 = 1 lets each optional filter begin with AND; with both filters empty, every
            // fee row is returned.
            dic.Add("SQL", string.Format(@" SELECT * FROM TAB_BALANCE_FEE A LEFT JOIN TAB_SITE B ON B.SITE_CODE = A.SITE_NAME_CODE
                                            WHERE 1 = 1 
                                            {0} {1} {2} ", strcenter, strSuper, strTwo));

            // The SQL is wrapped as a table named DATABASE_QRY and run by the server method
            // qryDATABASE_INTERFACE.
            string str = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.KE_COMMONSV, "qryDATABASE_INTERFACE", str);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    // The grid now shows the server's table, whose columns come from SELECT * over
                    // both joined tables and not from InitColumn.
                    dtInfo = ds.Tables[0];

                }
                else
                {

                    // An empty result only clears the rows, keeping the columns already bound to
                    // the grid.
                    dtInfo.Clear();
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                // Marks the loaded rows Unchanged, so GetFee and Save only see edits made after
                // this search.
                dtInfo.AcceptChanges();

            }
            else
            {
                XtraMessageBox.Show("查询失败！\n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Disables the filter panel so the search criteria can't change while rows are being
            // edited; a successful Save or Revocation enables it again.
            curDataSource1.ModifyData();
            panelControl1.Enabled = false;
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            panelControl1.Enabled = true;
        }

        private void InitColumn()
        {
            // Column names match the grid's FieldName values, so the grid binds to an empty table
            // before the first search.
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("FEE1");
            dtInfo.Columns.Add("FEE2");
            dtInfo.Columns.Add("FEE3");
            dtInfo.Columns.Add("FEE4");
            dtInfo.Columns.Add("FEE5");
            dtInfo.Columns.Add("FEE6");
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("REMARK4");
            dtInfo.Columns.Add("REMARK5");
            dtInfo.Columns.Add("CENTER_NAME_CODE");
            dtInfo.Columns.Add("SITE_NAME_CODE");
            dtInfo.Columns.Add("SUPERIOR_CENTER");

            curDataSource1.DataSource = dtInfo;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus off the grid closes any open cell editor, and UpdateCurrentRow then
            // posts the row into dtInfo; without both steps the last edited value would be missing
            // from GetChanges.
            textEdit1.Focus();
            gv1.UpdateCurrentRow();

            try
            {
                // Stops at the first invalid fee; GetFee has already shown the message.
                if (!GetFee())
                {
                    return;
                }

                DataTable dtnew = dtInfo.GetChanges();


                #region 库内交互处理



                // The no-change branch is taken whenever this copy has no rows.
                if (BaseUtility.GetRowCount(dtnew) > 0)
                {
                    // CommitData is given the table name, the server save method and the server
                    // URL.
                    DataSet dsResult = curDataSource1.CommitData("TAB_BALANCE_FEE", "saveTAB_BALANCE_FEE", HttpHelper.GetUrl(ServerName.KE_COMMONSV));


                    if (BaseUtility.IsTranOK(dsResult))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Changes are accepted only after a successful commit, so a failed save
                        // keeps them pending for a retry.
                        dtInfo.AcceptChanges();
                        panelControl1.Enabled = true;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！\n " + BaseUtility.GetErrorMsg(dsResult), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown, and the form stays in its current state.
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed as the export argument.
            curDataSource1.ExportData(this.Name);

        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        private void gv1_RowClick(object sender, RowClickEventArgs e)
        {

        }

        /// <summary>
        /// 判断费用是否为空及是否为数字
        /// </summary>
        /// <returns></returns>
        public bool GetFee()
        {
            // Unchanged and deleted rows are skipped; each added or modified row must have FEE1
            // through FEE4 present and made only of digits.
            foreach (DataRow dr in dtInfo.Rows)
            {
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified)
                {
                    continue;
                }
                #region 包月费
                // A blank or whitespace value stops the check with a message; for example FEE1 =
                // "500" passes, and FEE1 = "500.5" fails at the regex below.
                if (string.IsNullOrWhiteSpace(dr["FEE1"].ToString()))
                {
                    XtraMessageBox.Show("包月费不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {

                    if (!Regex.IsMatch(dr["FEE1"].ToString(), val))
                    {
                        XtraMessageBox.Show("包月费规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                #endregion

                #region 航空包月费
                if (string.IsNullOrWhiteSpace(dr["FEE2"].ToString()))
                {
                    XtraMessageBox.Show("航空包月费！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {

                    if (!Regex.IsMatch(dr["FEE2"].ToString(), val))
                    {
                        XtraMessageBox.Show("包月费规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                #endregion

                #region 固定费
                if (string.IsNullOrWhiteSpace(dr["FEE3"].ToString()))
                {
                    XtraMessageBox.Show("固定费！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {

                    if (!Regex.IsMatch(dr["FEE3"].ToString(), val))
                    {
                        XtraMessageBox.Show("包月费规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                #endregion

                #region 班车费
                if (string.IsNullOrWhiteSpace(dr["FEE4"].ToString()))
                {
                    XtraMessageBox.Show("班车费！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {

                    if (!Regex.IsMatch(dr["FEE4"].ToString(), val))
                    {
                        XtraMessageBox.Show("包月费规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                #endregion

            }


            return true;
        }

        /// <summary>
        /// 根据模板导入
        /// </summary>
        public override void Import()
        {

            try
            {
                // Refuses to import while flag is 1.
                if (flag == 1)
                {
                    XtraMessageBox.Show("请先保存新增的数据，再导入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                StringBuilder SBResult = new StringBuilder();
                // Clone copies only the schema, giving the import dialog an empty table shaped
                // like the grid.
                DataTable dt = dtInfo.Clone();

                FrmExcelImport impEncouragement = new FrmExcelImport();
                impEncouragement.View = gv1;
                impEncouragement.Gdt = dt;
                // ShowDialog blocks until the user closes the Excel dialog, which fills dt.
                impEncouragement.ShowDialog();
                int num = 0;
                DataRow[] drs;
                // If the dialog returns no rows, dtInfo and the grid are left as they were.
                if (BaseUtility.GetRowCount(dt) > 0)
                {
                    // Existing grid rows are discarded before the imported rows are checked, so
                    // rows that fail a check are simply dropped.
                    dtInfo.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // num counts every imported row, skipped ones included, so an error for
                        // the third sheet row reads 行号3.
                        num++;
                        if (string.IsNullOrWhiteSpace(dr["CENTER_NAME"].ToString()))
                        {
                            SBResult.Append("行号" + num + "：结算中心不能为空！\n");
                            continue;
                        }
                        else
                        {
                            // The center name is matched against SUPERIOR_TWO_FINANCE_CENTER, and
                            // the first match's SUPERIOR_TWO_FINANCE_CENTER2 becomes the center
                            // code.
                            drs = dtSiteAll.Select(" SUPERIOR_TWO_FINANCE_CENTER = '" + dr["CENTER_NAME"].ToString().Replace("'", "''") + "'");
                            if (!(drs.Length > 0))
                            {
                                SBResult.Append("行号" + num + "：结算中心网点不存在！\n");
                                continue;
                            }
                            if (drs.Length > 0)
                            {
                                dr["CENTER_NAME_CODE"] = drs[0]["SUPERIOR_TWO_FINANCE_CENTER2"].ToString();
                            }
                        }

                        if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                        {
                            SBResult.Append("行号" + num + "：结算站点不能为空！\n");
                            continue;
                        }
                        else
                        {
                            // The site is matched by SITE_NAME, and the first match supplies
                            // SITE_NAME_CODE.
                            drs = dtSiteAll.Select(" SITE_NAME = '" + dr["SITE_NAME"].ToString().Replace("'", "''") + "'");
                            if (!(drs.Length > 0))
                            {
                                SBResult.Append("行号" + num + "：结算站点不存在！\n");
                                continue;
                            }
                            if (drs.Length > 0)
                            {
                                dr["SITE_NAME_CODE"] = drs[0]["SITE_CODE"].ToString();
                            }
                        }

                        // ImportRow copies the row's values and its RowState, so what Save later
                        // sends depends on the state the dialog gave each row.
                        dtInfo.ImportRow(dr);

                    }

                    // Errors from all rows are shown together after the loop, and rows that passed
                    // are still imported.
                    if (SBResult != null && !string.IsNullOrWhiteSpace(SBResult.ToString()))
                    {
                        XtraMessageBox.Show(SBResult.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    isImport = 1;
                    // Removes any grid filter and rebinds, so all imported rows are visible.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("导入结算费用设置报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
