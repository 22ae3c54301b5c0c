/*
 * Lets a user view, edit, import and export monthly fee settings per settlement center and person,
 * kept in TAB_BALANCE_FEE_EMP on the server. On load it reads site rows from the local SQLite
 * store to fill the center picker, presets the picker to the user's own site, and gives dtInfo its
 * column layout. Serach then fetches rows and binds them to the grid through curDataSource1.
 * Modify disables the filter panel, and Revocation or a successful Save enables it again. Save
 * checks only added or modified rows with GetFee before committing them; Import replaces the grid
 * rows with Excel rows after resolving center and employee names to codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Text.RegularExpressions;


namespace TALTARIA
{
    /// <summary>
    /// 界面功能：结算费用设置
    /// </summary>
    public partial class FrmFixedFeeMaintenanceEmp : BaseFrm
    {
        #region 成员变量

        private SQLiteBusiness sqlite = new SQLiteBusiness();   //本地数据库
        /// <summary>
        /// Table bound to the grid; Serach may swap it for the table the server returns.
        /// </summary>
        private DataTable dtInfo = new DataTable();             //费用数据集

        private DataTable dtCenter = new DataTable();             
        
        /// <summary>
        /// Chosen at load by the user's type; feeds the center picker and the center lookup in
        /// Import.
        /// </summary>
        private DataTable dtSiteAll = null;                    //本地网点表
        /// <summary>
        /// Passes only strings made of ASCII digits, e.g. "300" passes while "300.5" or "-3" fail;
        /// an empty string would also pass, which is why GetFee checks for blank first.
        /// </summary>
        private string val = "^([0-9]*$)";   //费用校验规则（非负整数）
        /// <summary>
        /// Import refuses to run while this is 1.
        /// </summary>
        private int flag = 0;           //新增标志，1：新增    0：否
        /// <summary>
        /// Set to 1 once an import has refilled the grid.
        /// </summary>
        int isImport = 0;               //导入的标志 

        #endregion

        #region 初始化

        /// <summary>
        /// 界面初始化
        /// </summary>
        public FrmFixedFeeMaintenanceEmp()
        {
            InitializeComponent();
        }
        #endregion


        #region 事件处理

        /// <summary> 
        /// 加载界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFixedFeeMaintenanceEmp_Load(object sender, EventArgs e)
        {
            // Head-office users only get head office, finance centers and first-level sites as
            // candidates; everyone else gets the whole local site table.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                dtSiteAll = sqlite.GetSqliteData("TAB_SITE", " AND (SITE_NAME = '总部' OR TYPE ='财务中心' OR TYPE = '一级网点' )");
            }
            else
            {
                dtSiteAll = sqlite.GetSqliteData("TAB_SITE");
            }
            
            //结算中心
            if (BaseUtility.GetRowCount(dtSiteAll) > 0)
            {
                // Bound only when at least one site row exists, so an empty local table leaves the
                // picker without a list.
                cur_CENTER_NAME.SetControl(dtSiteAll, panelControl1, this, LocalDataType.SetGridType());
            }

            // The picker starts on the user's own site and is locked unless that site is head
            // office, so only head-office users can change the center filter.
            cur_CENTER_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);            
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                cur_CENTER_NAME.Enabled = false;
            }

            dtCenter =  sqlite.GetSqliteData("LOGIN_SITE", "AND TYPE like '%中心%'");
            // Runs once at load to give dtInfo its columns before any query; a second call would
            // throw, because the column names would repeat.
            InitColumn();
        }

        /// <summary>
        /// 查询结算费用设置
        /// </summary>
        public override void Serach()
        {
            // Stays empty when no center is picked, so the query returns every row.
            string strWhere1 = "";
            //界面的参数，增加条件
            if (cur_CENTER_NAME.ResultRow != null && !String.IsNullOrWhiteSpace(cur_CENTER_NAME.Text))
            {
                // Needs both a chosen row and non-blank text; the row's SITE_CODE is used with
                // single quotes doubled so it stays one SQL literal.
                strWhere1 = string.Format(" AND {0} = '{1}' ", "A.CENTER_NAME_CODE", cur_CENTER_NAME.ResultRow["SITE_CODE"].ToString().Replace("'", "''"));
            }
            
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // "WHERE 1 = 1" lets the optional " AND ..." clause be appended as is.
            dic.Add("SQL", string.Format(@" SELECT * FROM TAB_BALANCE_FEE_EMP A 
                                            WHERE 1 = 1 
                                            {0} ", strWhere1));
            // The SQL goes under the key "SQL" in a DATABASE_QRY JSON payload to the generic query
            // interface of the CURRENCY server.
            string strJsonData1 = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.CURRENCY, "qryDATABASE_INTERFACE", strJsonData1);

            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    // With rows, dtInfo becomes the returned table itself.
                    dtInfo = ds.Tables[0];
                }
                else
                {
                    // With no rows, the current table is emptied in place so its columns stay and
                    // the grid shows an empty list.
                    dtInfo.Clear();
                }
                // The filter is cleared and the table rebound, then AcceptChanges marks the fresh
                // rows unchanged so Save's GetChanges only sees later edits.
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dtInfo;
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
            curDataSource1.ModifyData();

            // Locks the center filter while editing; Revocation or a successful Save unlocks it,
            // and a failed save leaves it locked.
            panelControl1.Enabled = false;
        }

        /// <summary>
        /// 取消
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            panelControl1.Enabled = true;
        }

        /// <summary>
        /// 表格初始化
        /// </summary>
        private void InitColumn()
        {
            // Add(name) creates string columns; FEE3 to FEE6, REMARK and SUPERIOR_CENTER have no
            // grid column but are still part of each row.
            dtInfo.Columns.Add("CENTER_NAME"     );            
            dtInfo.Columns.Add("SITE_NAME"       );            
            dtInfo.Columns.Add("FEE1"            );            
            dtInfo.Columns.Add("FEE2"            );            
            dtInfo.Columns.Add("FEE3"            );            
            dtInfo.Columns.Add("FEE4"            );            
            dtInfo.Columns.Add("FEE5"            );            
            dtInfo.Columns.Add("FEE6"            );            
            dtInfo.Columns.Add("REMARK"          );            
            dtInfo.Columns.Add("CENTER_NAME_CODE");            
            dtInfo.Columns.Add("SITE_NAME_CODE"  );
            dtInfo.Columns.Add("SUPERIOR_CENTER" );

            curDataSource1.DataSource = dtInfo;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus to textEdit1 and calling UpdateCurrentRow pushes a cell still being
            // edited into dtInfo, so GetFee and GetChanges see it.
            textEdit1.Focus();
            gv1.UpdateCurrentRow();

            try
            {
                // GetFee has already shown its message, so this just stops; the panel stays
                // locked.
                if (!GetFee())
                {
                    return;
                }

                // Holds only added, modified and deleted rows; with none, the user is told there
                // is nothing to save.
                DataTable dt = dtInfo.GetChanges();
                if (BaseUtility.GetRowCount(dt) > 0)
                {   
                    // CommitData posts to saveTAB_TABLES on the CURRENCY server for
                    // TAB_BALANCE_FEE_EMP; the payload is built inside curDataSource1.
                    DataSet ds = curDataSource1.CommitData("TAB_BALANCE_FEE_EMP", "saveTAB_TABLES",
                                               HttpHelper.GetUrl(ServerName.CURRENCY));

                    if (BaseUtility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Row states are accepted only after success, so after a failure the same
                        // changes stay pending and a retry sends them again.
                        dtInfo.AcceptChanges();
                        panelControl1.Enabled = true;

                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！\n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception err)
            {
                // An exception is logged and shown, and row states are left as they were.
                LogHelper.Error("保存报错：", err);
                XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The export is named after the form's Name.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        private void gv1_RowClick(object sender, RowClickEventArgs e)
        {

            
        }

        /// <summary>
        /// 校验费用
        /// <returns></returns>
        /// </summary>
        public bool GetFee()
        {
            //操作变更行
            foreach (DataRow dr in dtInfo.Rows)
            {
                // Unchanged and deleted rows are skipped; reading fields of a deleted row would
                // throw.
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified)
                    continue;
                //包月费
                if (string.IsNullOrWhiteSpace(dr["FEE1"].ToString()))
                {
                    XtraMessageBox.Show("包月费不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    // Fees are stored as text, so the regex sees the value exactly as entered.
                    if (!Regex.IsMatch( dr["FEE1"].ToString(),val))
                    {
                        XtraMessageBox.Show("包月费规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                //航空包月费
                if (string.IsNullOrWhiteSpace(dr["FEE2"].ToString()))
                {
                    XtraMessageBox.Show("航空包月费！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    if (!Regex.IsMatch( dr["FEE2"].ToString(),val))
                    {
                        XtraMessageBox.Show("包月费规则错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

            }

            // Also true when no row was added or changed.
            return true;
        }

        /// <summary>
        /// 导入结算费用设置
        /// </summary>
        public override void Import()
        {
            try
            {
                if (flag == 1)
                {
                    XtraMessageBox.Show("请先保存新增的数据，再导入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    StringBuilder strErrCode = new StringBuilder();
                    // Clone copies the columns but no rows, so the dialog fills a table shaped
                    // like dtInfo.
                    DataTable importDt = dtInfo.Clone();

                    FrmExcelImport frm = new FrmExcelImport();
                    frm.View = gv1;
                    frm.Gdt = importDt;
                    // Modal: the code below runs only after the dialog closes, then reads the rows
                    // it left in importDt.
                    frm.ShowDialog();

                    int rowNum = 0;

                    // If the dialog produced no rows, dtInfo is left untouched.
                    if (BaseUtility.GetRowCount(importDt) > 0)
                    {
                        // Existing rows are dropped even if every imported row fails. Clear
                        // removes them outright rather than marking them Deleted, so Save sends no
                        // deletions for them.
                        dtInfo.Clear();
                        foreach (DataRow dr in importDt.Rows)
                        {
                            //行号
                            rowNum++;

                            //结算中心不能为空
                            if (String.IsNullOrWhiteSpace(dr["CENTER_NAME"].ToString()))
                            {
                                strErrCode.Append("行号" + rowNum + "：结算中心不能为空！\n");
                                continue;
                            }
                            else
                            {
                                // The center name must equal a SUPERIOR_TWO_FINANCE_CENTER value
                                // in dtSiteAll, with quotes doubled for the Select expression;
                                // head-office users match against their narrower site set.
                                DataRow[] arrRow = dtSiteAll.Select(" SUPERIOR_TWO_FINANCE_CENTER = '" + dr["CENTER_NAME"].ToString().Replace("'", "''") + "'");

                                if (arrRow.Length <=0)
                                {
                                    strErrCode.Append("行号" + rowNum + "：结算中心网点不存在！\n");
                                    continue;
                                }

                                if (arrRow.Length > 0)
                                {
                                    // When several sites match, the first one's
                                    // SUPERIOR_TWO_FINANCE_CENTER2 becomes the center code.
                                    dr["CENTER_NAME_CODE"] = arrRow[0]["SUPERIOR_TWO_FINANCE_CENTER2"].ToString();                                    
                                }

                            }

                            //结算业务员不能为空
                            if (String.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                            {
                                strErrCode.Append("行号" + rowNum + "：结算站点不能为空！\n");
                                continue;
                            }
                            else
                            {
                                // 结算业务员是员工
                                DataRow[] arrRow = sqlite.GetSqliteData("TAB_EMPLOYEE").Select(" EMPLOYEE_NAME = '" + dr["SITE_NAME"].ToString().Replace("'", "''") + "'");

                                // The name is looked up by exact EMPLOYEE_NAME in the employee
                                // table, read again from SQLite for every row; the first match's
                                // EMPLOYEE_CODE becomes SITE_NAME_CODE.
                                if (arrRow.Length <= 0)
                                {
                                    strErrCode.Append("行号" + rowNum + "：结算站点不存在！\n");
                                    continue;
                                }

                                if (arrRow.Length > 0)
                                {
                                    dr["SITE_NAME_CODE"] = arrRow[0]["EMPLOYEE_CODE"].ToString();
                                }                                
                            }  
                            
                            // Only rows that passed both lookups get here; ImportRow keeps the
                            // source row's state, which decides whether GetFee and GetChanges
                            // treat it as a change.
                            dtInfo.ImportRow(dr);
                        }

                        //有错误提示
                        if (strErrCode != null && !String.IsNullOrWhiteSpace(strErrCode.ToString()))
                        {
                            // Every failed row is listed in one message, e.g. "行号3：结算中心不能为空！";
                            // valid rows are still imported.
                            XtraMessageBox.Show(strErrCode.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        isImport = 1;
                        this.curDataSource1.RemoveFilter();
                        // The table is rebound without AcceptChanges, so imported rows keep their
                        // pending states for Save.
                        this.curDataSource1.DataSource = dtInfo;
                    }
                    
                }                

            }
            catch (Exception err)
            {
                LogHelper.Error("导入结算费用设置报错：", err);
                XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
     
    }
}
