/*
 * Lets a user enter, import, query and save settlement detail rows in a grid that shows one
 * DataTable, dtInfo, which curDataSource1 binds to gv_View and the input panel. Load fills the
 * site and settlement-type pickers from local SQLite tables and builds dtInfo's columns. Add,
 * Modify, Delete, Revocation and Import change dtInfo through curDataSource1; Serach replaces it
 * with server rows. Save checks the panel and the rows, sets the site code and the amount sign on
 * added rows, then commits them to TAB_BALANCE_DETAIL. The flag field records the pending edit and
 * is read by Save, Revocation and Import, while GetMoeny and both Validating handlers keep the
 * amount's sign in line with the chosen type's BL_INC value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Columns;
namespace TALTARIA
{
    public partial class FrmTopUpDetailRegister : BaseFrm
    {
        public FrmTopUpDetailRegister()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Site rows read from LOGIN_SITE in Load; Save and Import look names up here to check that
        /// a site exists and to take its SITE_CODE.
        /// </summary>
        DataTable dtSite = new DataTable();
        /// <summary>
        /// Settlement types with BL_FLAG='1'; the BL_INC column of the matching row decides whether
        /// an amount must be positive or negative.
        /// </summary>
        DataTable dtBlType = new DataTable();
        private DataTable dtSiteSuperior = new DataTable();
        DataTable dtEmp = new DataTable();
        /// <summary>
        /// The grid's data. Save's sign and site-code pass acts only on rows whose RowState is
        /// Added. Serach may replace this instance, after which it is bound again to
        /// curDataSource1.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Holds the TAB_BALANCE_TYPE result last read by GetMoeny.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// BL_INC holds the selected settlement type's BL_INC flag: 0 means deduction (amounts
        /// stored negative), 1 means top-up (amounts must be positive). -1 means no type has been
        /// read yet. It is set by Save and the Validating handlers, so its value depends on which
        /// of these ran last; Import keeps each line's amount as the sheet gives it.
        /// </summary>
        int BL_INC = -1;//此处类型必须为int类型
        /// <summary>
        /// Reads the local SQLite tables that Load uses for both pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 0 = nothing pending, 1 = after Add, 2 = after Modify; a successful Save and Revocation
        /// reset it to 0. Save runs its per-row checks only when it is non-zero, Import refuses
        /// while it is 1, and Revocation passes true to CancelData when it is 1.
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Set to 1 when Import copies a row into dtInfo.
        /// </summary>
        int isImport = 0;
        /// <summary>
        /// The site list leaves out independent sites and sites flagged BL_NOT_INPUT, and defaults
        /// to the current user's owner site. A picker whose table comes back empty is left
        /// unconfigured, but CreateColumn still runs, so the grid is bound either way.
        /// </summary>
        private void FrmTopUpDetailRegister_Load(object sender, EventArgs e)
        {
            dtSite = sqlitehelper.GetSqliteData("LOGIN_SITE", "AND BL_INDEPENDENT_SITE<>1 AND BL_NOT_INPUT<>1"); 
            if (BaseUtility.GetRowCount(dtSite) > 0)
            {
                cur_SITE_NAME.SetControl(dtSite, panelControl1, xtraScrollableControl1, LocalDataType.SetGridType(DataType.Text));
                cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }
            dtBlType = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE", "AND BL_FLAG='1'");
            if (BaseUtility.GetRowCount(dtBlType) > 0)
            {
                cur_BALANCE_TYPE.SetControl(dtBlType, panelControl1, this, LocalDataType.SetGridType(DataType.Enum));
            }
            CreateColumn();
        }
        /// <summary>
        /// Every column is created untyped (string) except XZ. The names match the designer
        /// columns' FieldName values so the grid binds to them; columns such as CENTER_NAME,
        /// SOURCE_TYPE and BL_CHARGE_FEE have no grid column and are only filled in code.
        /// </summary>
        private void CreateColumn()
        {
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("BALANCE_DATE");//结算时间
            dtInfo.Columns.Add("BALANCE_TYPE");//结算类型
            dtInfo.Columns.Add("BILL_CODE");//运单编号
            dtInfo.Columns.Add("CENTER_NAME");//结算中心
            dtInfo.Columns.Add("CENTER_NAME_CODE");//结算中心CODE
            
            dtInfo.Columns.Add("SITE_NAME");//开户站点
            dtInfo.Columns.Add("SITE_NAME_CODE");//开户站点CODE
            dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");//结算前现金
            dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");//结算前确认金额
            dtInfo.Columns.Add("BALANCE_CUR_MONEY");//本次结算现金           
            dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");//本次确认金额
            dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");//冲销之前结算现金
            dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");//冲销之前确认金额
            dtInfo.Columns.Add("REMARK");//备注
            dtInfo.Columns.Add("SOURCE_TYPE");//发生业务类型
            dtInfo.Columns.Add("BL_CONFIRM");//确认标志 0已确认 1冲销标志 2未确认
            dtInfo.Columns.Add("BALANCE_MAN");//操作人
            dtInfo.Columns.Add("BALANCE_MAN_CODE");//操作人CODE
            dtInfo.Columns.Add("BALANCE_SITE");//操作站点
            dtInfo.Columns.Add("BALANCE_SITE_CODE");//操作站点CODE
            
            dtInfo.Columns.Add("FINANCE_DATE");//确认时间
            dtInfo.Columns.Add("BL_CHARGE_FEE");//结算对账方式
            // Typed as Double so the check editor's 1D and 0D values match it. RowClick writes the
            // strings "1" and "0", which the column converts to 1.0 and 0.0.
            dtInfo.Columns.Add("XZ", Type.GetType("System.Double"));
            dtInfo.Columns.Add("BALANCE_ORDER");//排序号
            // Binding through curDataSource1 links dtInfo to gv_View and panelControl1 as set on
            // curDataSource1 in the designer.
            curDataSource1.DataSource = dtInfo;
        }
        /// <summary>
        /// Builds the new row as a column-name to string map and hands it to
        /// curDataSource1.AddData. The pre-settlement and back amounts start at "0", and
        /// BALANCE_DATE and FINANCE_DATE share one server-date stamp.
        /// </summary>
        public override void Add()
        {
            flag = 1;
            string dtime = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // A Guid such as 1a2b3c4d-... loses its four dashes and is upper-cased, giving 32 hex
            // characters.
            dic.Add("GUID", System.Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            dic.Add("BALANCE_DATE", dtime);
            dic.Add("FINANCE_DATE",dtime);
            
            dic.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dic.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("BALANCE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);//操作站点CODE
            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("BALANCE_PRE_CUR_MONEY", "0");
            dic.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
            dic.Add("BALANCE_BACK_CUR_MONEY", "0");
            dic.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            dic.Add("BL_CONFIRM", "2");
            dic.Add("SOURCE_TYPE", "用户");
            dic.Add("BL_CHARGE_FEE", "1");
            // Type, remark and site are copied from the panel at the moment of Add, and Save later
            // uses these per-row values to find the site code and the sign.
            dic.Add("BALANCE_TYPE",cur_BALANCE_TYPE.Text); //结算类型
            dic.Add("REMARK", txt_REMARK.Text);//备注
            dic.Add("SITE_NAME", cur_SITE_NAME.Text);//开户站点
            curDataSource1.AddData(dic);
        }
        /// <summary>
        /// Enters edit mode (flag = 2) only when the grid has a selection; otherwise it warns and
        /// sets the shared BaseFrm.Istool to false.
        /// </summary>
        public override void Modify()
        {
            if (gv_View.SelectedRowsCount > 0)
            {
                flag = 2;
                curDataSource1.ModifyData();
                txt_BILL_CODE.Focus();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
            }
        }
        /// <summary>
        /// After confirmation the data is deleted and the method returns at once, so Istool is set
        /// to false only when nothing was deleted, either because of a cancel or because no row was
        /// selected.
        /// </summary>
        public override void Delete()
        {
            if (gv_View.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            BaseFrm.Istool = false;
        }
        /// <summary>
        /// Any row in dtInfo triggers the prompt, including rows loaded by Serach. A successful
        /// Save empties dtInfo, so after it the form closes without asking.
        /// </summary>
        public override void Exit()
        {
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                if (XtraMessageBox.Show("数据尚未保存，是否要离开？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// Runs ValidateRow and GetMoeny on the panel. When an edit is pending it checks every row,
        /// then fixes site codes and signs on added rows and commits. A failure before the commit,
        /// or a failed commit, leaves dtInfo and flag as they were so the user can correct and save
        /// again.
        /// </summary>
        public override void Save()
        {
            StringBuilder sb = new StringBuilder();
            int count = 0;
            // Moving focus away from the control being edited raises its Validating handler, so
            // the amount and type handlers adjust the panel before the checks read it.
            cur_SITE_NAME.Focus();
            // GetMoeny runs only if ValidateRow passes, because && stops at the first false.
            if (ValidateRow() && GetMoeny())
            {
                if (flag != 0)
                {
                    if (dtInfo.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtInfo.Rows)
                        {
                            // count is the 1-based row number shown in each message. The site and
                            // type checks below read the panel controls rather than the row, so
                            // they give the same result for every row; only the empty-amount check
                            // varies from row to row.
                            count++;
                            #region 非空验证
                            if (string.IsNullOrWhiteSpace(dr["BALANCE_CUR_MONEY"].ToString()))
                            {
                                XtraMessageBox.Show("行号" + count + "：金额不能为空！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            #endregion
                            #region 开户站点
                            if (BaseUtility.GetRowCount(dtSite) > 0)
                            {
                                // Doubling each ' keeps a name containing a quote a valid literal
                                // in the Select filter.
                                DataRow[] dRow = dtSite.Select(" SITE_NAME = '" + cur_SITE_NAME.Text.Replace("'", "''") + "' ");
                                if (dRow.Length <= 0)
                                {
                                    XtraMessageBox.Show("行号" + count + "：开户站点不存在！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            #endregion
                            #region 结算类型
                            if (BaseUtility.GetRowCount(dtBlType) > 0)
                            {
                                DataRow[] dRow = dtBlType.Select(" BALANCE_TYPE = '" + cur_BALANCE_TYPE.Text.Replace("'", "''") + "' ");
                                if (dRow.Length <= 0)
                                {
                                    XtraMessageBox.Show("行号" + count + "：结算类型不存在！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            #endregion
                        }
                    }
                }
                //检查扣费 退款标识：只看新增的行，各行按自己的结算类型；开户站点CODE也按各行自己的站点
                foreach (DataRow dr in dtInfo.Rows)
                {
                    // Rows that are not Added get an empty array, so their code and sign are left
                    // untouched.
                    DataRow[] drSite = dr.RowState == DataRowState.Added ? dtSite.Select(" SITE_NAME = '" + dr["SITE_NAME"].ToString().Replace("'", "''") + "' ") : new DataRow[0];
                    if (drSite.Length > 0) dr["SITE_NAME_CODE"] = drSite[0]["SITE_CODE"];
                    DataRow[] drBl = dr.RowState == DataRowState.Added ? dtBlType.Select(" BALANCE_TYPE = '" + dr["BALANCE_TYPE"].ToString().Replace("'", "''") + "' ") : new DataRow[0];
                    if (drBl.Length > 0)
                    {
                        // After the loop, BL_INC holds the type of the last added row that matched
                        // a type.
                        BL_INC = Int32.Parse(drBl[0]["BL_INC"].ToString());
                        if (BL_INC == 0)
                        {
                            // With a deduction type, an amount of "50" becomes -50; a negative
                            // amount or zero stays as it is.
                            if (Decimal.Parse(dr["BALANCE_CUR_MONEY"].ToString()) > 0)//数据库存储 减钱 为负数
                            {
                                Decimal dc = Decimal.Parse(dr["BALANCE_CUR_MONEY"].ToString());
                                dr["BALANCE_CUR_MONEY"] = -dc;
                            }
                        }
                    }
                }

                // With no rows nothing is committed and no message appears.
                if (dtInfo.Rows.Count > 0)
                {
                    #region 保存
                    try
                    {
                        // Passes the table name, the server method name and the URL of the CqPact
                        // server to curDataSource1.
                        DataSet ds = curDataSource1.CommitData("TAB_BALANCE_DETAIL", "saveTAB_BALANCE_DETAIL", HttpHelper.GetUrl(ServerName.CqPactServerName));
                        if (BaseUtility.IsTranOK(ds))
                        {
                            XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // After SucceedData the rows are cleared and AcceptChanges runs, so
                            // the grid is empty and no row is left marked Added. The pickers that
                            // Import disabled are enabled again.
                            curDataSource1.SucceedData();
                            dtInfo.Rows.Clear();
                            dtInfo.AcceptChanges();
                            flag = 0;
                            cur_SITE_NAME.Enabled = true;
                            cur_BALANCE_TYPE.Enabled = true;
                        }
                        else
                        {
                            // flag and the rows are kept, so the same data can be saved again.
                            XtraMessageBox.Show("保存失败! \n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception is logged and shown; the rows stay in dtInfo.
                        BaseFrm.Istool = false;
                        LogHelper.Error("结算结算充值录入保存报错：", ex);
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }
            else
            {
                BaseFrm.Istool = false;
            }
        }
        /// <summary>
        /// Asks the server for every TAB_BALANCE_DETAIL row plus a constant XZ of 0. The SQL is
        /// wrapped as JSON under DATABASE_QRY and sent to qryDATABASE_INTERFACE.
        /// </summary>
        public override void Serach()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(" SELECT 0 as  XZ,  t.* FROM TAB_BALANCE_DETAIL t where 1=1  ");
            dic.Add("SQL", sb.ToString());
            string sql = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
            DataSet s = HttpHelper.TransData(ServerName.CqPactServerName, "qryDATABASE_INTERFACE", sql);
            if (BaseUtility.IsTranOK(s))
            {
                if (BaseUtility.GetRowCount(s) > 0)
                {
                    // The server's table replaces the dtInfo instance, so its columns come from
                    // the query and not from CreateColumn. With no rows the existing table is
                    // cleared and keeps its columns.
                    dtInfo = s.Tables[0];
                }
                else
                {
                    dtInfo.Clear();
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                // Marks the loaded rows Unchanged so Save's added-row pass leaves them alone.
                dtInfo.AcceptChanges();
            }
            else
            {
                XtraMessageBox.Show("查询失败！\n " + BaseUtility.GetErrorMsg(s), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// CancelData receives true only while an Add is pending. Afterwards the button captions
        /// are blanked, both pickers are enabled and flag returns to 0.
        /// </summary>
        public override void Revocation()
        {
            this.gv_View.Focus();
            if (flag == 1)
                curDataSource1.CancelData(true);
            else
                curDataSource1.CancelData();
            ClearBtnText();
            cur_SITE_NAME.Enabled = true;
            cur_BALANCE_TYPE.Enabled = true;
            flag = 0;
        }
        /// <summary>
        /// Blanks the caption of each SimpleButton directly on panelControl1 except one captioned
        /// exactly "EXCEL导入".
        /// </summary>
        private void ClearBtnText()
        {
            foreach (Control cl in panelControl1.Controls)
            {
                if (cl is SimpleButton && !cl.Text.Equals("EXCEL导入"))
                    cl.Text = string.Empty;
            }
        }

        /// <summary>
        /// Returns true when no row is focused, for example when the grid is empty. The site needs
        /// both text and a ResultRow picked from its list, and its SITE_CODE is written to the
        /// focused row before the type is checked, so a failed type check still leaves the new site
        /// code in the row.
        /// </summary>
        private bool ValidateRow()
        {
            DataRow dr = this.gv_View.GetFocusedDataRow();
            if (dr == null)
                return true;
            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) || null == cur_SITE_NAME.ResultRow)
            {
                XtraMessageBox.Show("开户站点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SITE_NAME.Focus();
                return false;
            }
            else
            {
                this.gv_View.GetFocusedDataRow()["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"];
            }

            if (string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
            {
                XtraMessageBox.Show("结算类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_BALANCE_TYPE.Focus();
                return false;
            }
            else {
                #region 结算类型
                // The existence check applies only when types were loaded; with an empty dtBlType
                // any non-empty text passes.
                if (BaseUtility.GetRowCount(dtBlType) > 0)
                {
                    DataRow[] dRow = dtBlType.Select(" BALANCE_TYPE = '" + cur_BALANCE_TYPE.Text + "' ");
                    if (dRow.Length <= 0)
                    {
                        XtraMessageBox.Show("结算类型不存在", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cur_BALANCE_TYPE.Focus();
                        return false;
                    }
                }
                #endregion
            }
            // The amount text as shown in the panel is copied to the focused row's confirmed
            // amount.
            this.gv_View.GetFocusedDataRow()["BALANCE_CONFIRM_MONEY"] = this.txt_BALANCE_CUR_MONEY.Text;
            return true;
        }
        //备注  回车事件
        void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter writes the remark into the focused row, then runs ValidateRow for its
            // messages; its result is not used.
            if (e.KeyCode == Keys.Return)
            {
                this.gv_View.SetFocusedRowCellValue(REMARK, txt_REMARK.Text);
                ValidateRow();
            }
        }
        private void gv_View_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// A single left click on a data row toggles XZ; a negative handle means a row that holds
        /// no data. The first click on an empty cell gives "" → "1", and 1.0 prints as "1", so the
        /// next click sets "0".
        /// </summary>
        private void gv_View_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0)
            {
                DataRow dr = gv_View.GetFocusedDataRow();
                dr["XZ"] = dr["XZ"].ToString().Equals("1") ? "0" : "1";
            }
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Rows with XZ = 1 are deleted. AcceptChanges then removes them from the table
            // outright, so no pending delete is left for a later commit.
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                DataRow[] drs = dtInfo.Select(" XZ = '1' ");
                if (drs.Length <= 0)
                {
                    XtraMessageBox.Show("请选择要删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (DialogResult.Cancel == XtraMessageBox.Show("确定要批量删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;

                foreach (DataRow item in drs)
                {
                    item.Delete();
                }
                dtInfo.AcceptChanges();
            }
        }
        /// <summary>
        /// The form's Name is passed to the export.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// Refuses while an Add is pending. An empty copy of dtInfo's columns goes to the Excel
        /// import dialog, and afterwards its rows are checked in this order: site given, site
        /// exists, amount given, type given, type exists. At the first failure the line's number is
        /// recorded and the line is skipped; passing lines get default values and are copied into
        /// dtInfo.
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
                StringBuilder sbErr = new StringBuilder();
                // Clone copies only the columns, so dtImp starts empty.
                DataTable dtImp = dtInfo.Clone();//创建表结构
                FrmExcelImport importFrm = new FrmExcelImport();
                importFrm.View = gv_View;
                importFrm.Gdt = dtImp;
                importFrm.ShowDialog();
                int count = 0;
                if (BaseUtility.GetRowCount(dtImp) > 0)
                {
                    // dtInfo is cleared before any line is checked, so if every line fails the
                    // grid ends up empty.
                    dtInfo.Clear();
                    foreach (DataRow dr in dtImp.Rows)
                    {
                        count++;
                        #region 开户站点
                        if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                        {
                            sbErr.Append("行号" + count + "：开户站点不能为空！\n");
                        }
                        else
                        {
                            #region 开户站点
                            if (null != dtSite && dtSite.Rows.Count > 0)
                            {
                                DataRow[] dRow = dtSite.Select("SITE_NAME = '" + dr["SITE_NAME"].ToString().Replace("'", "''") + "'");
                                if (dRow.Length <= 0)
                                {
                                    sbErr.Append("行号" + count + "：开户站点不存在！\n");
                                    continue;
                                }
                                if (dRow.Length > 0)
                                {
                                    // Appending "" stores the code as a string.
                                    dr["SITE_NAME_CODE"] = dRow[0]["SITE_CODE"] + "";
                                }
                            }
                            else
                            {
                                sbErr.Append("行号" + count + "：开户站点无数据！\n");
                                continue;
                            }
                            #endregion
                            #region 金额
                            if (string.IsNullOrWhiteSpace(dr["BALANCE_CUR_MONEY"].ToString()))
                            {
                                sbErr.Append("行号" + count + "：金额不能为空！\n");
                                continue;
                            }
                            #endregion
                            #region 结算类型
                            if (string.IsNullOrWhiteSpace(dr["BALANCE_TYPE"].ToString()))
                            {
                                sbErr.Append("行号" + count + "：结算类型不能为空！\n");
                                continue;
                            }
                            else
                            {
                                if (null != dtBlType && dtBlType.Rows.Count > 0)
                                {
                                    DataRow[] dRow = dtBlType.Select("BALANCE_TYPE = '" + dr["BALANCE_TYPE"].ToString().Replace("'", "''") + "'");
                                    if (dRow.Length <= 0)
                                    {
                                        sbErr.Append("行号" + count + "：结算类型不存在！\n");
                                        continue;
                                    }
                                }
                                else
                                {
                                    sbErr.Append("行号" + count + "：结算类型无数据！\n");
                                    continue;
                                }
                            }
                            #endregion
                            #region 负数

                            string dtime = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                            dr["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                            dr["BALANCE_DATE"] = dtime;
                            dr["BALANCE_PRE_CUR_MONEY"] = 0;
                            dr["BALANCE_PRE_CONFIRM_MONEY"] = 0;
                            dr["BALANCE_CONFIRM_MONEY"] = 0;
                            dr["FINANCE_DATE"] = dtime;
                            dr["SOURCE_TYPE"] = "用户";
                            dr["BALANCE_BACK_CUR_MONEY"] = 0;
                            dr["BALANCE_BACK_CONFIRM_MONEY"] = 0;
                            dr["BALANCE_ORDER"] = count;
                            dr["BL_CONFIRM"] = 2;
                            dr["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            dr["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            // ImportRow keeps the row's RowState from dtImp, and Save's sign and
                            // site-code pass acts only on rows that are Added.
                            dtInfo.ImportRow(dr);
                            isImport = 1;
                            #endregion
                        }
                        #endregion
                    }
                    if (sbErr != null && !string.IsNullOrWhiteSpace(sbErr.ToString()))
                    {
                        XtraMessageBox.Show(sbErr.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The pickers stay disabled until a successful Save or a Revocation enables
                    // them again.
                    cur_SITE_NAME.Enabled = false;
                    cur_BALANCE_TYPE.Enabled = false;
                    gv_View.UpdateCurrentRow();
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Import.ToString());
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("导入结算金额录入报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //检查信息
        public bool GetMoeny()
        {
            // Looks up the panel's type by name and checks the amount's sign against its BL_INC
            // value: 1 needs more than 0 and 0 needs less than 0. With a deduction type, 0 fails
            // and -5 passes. An empty type or amount, a failed query or no matching type returns
            // true.
            if (!string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
            {
                StringBuilder sb_moneysql = new StringBuilder();
                double i = 0;
                sb_moneysql.Append("SELECT * FROM TAB_BALANCE_TYPE WHERE BALANCE_TYPE='" + cur_BALANCE_TYPE.Text.Replace("'", "''") + "'");
                DataSet ds_moneysql = Utility.GetQueryResult(sb_moneysql);
                if (BaseUtility.IsTranOK(ds_moneysql))
                {
                    if (BaseUtility.GetRowCount(ds_moneysql) > 0)
                    {
                        // Only the first matching row is used.
                        dt = ds_moneysql.Tables[0];
                        if (Convert.ToInt32(dt.Rows[0]["BL_INC"]) == 1 && !string.IsNullOrWhiteSpace(this.txt_BALANCE_CUR_MONEY.Text))
                        {
                            i = Convert.ToDouble(this.txt_BALANCE_CUR_MONEY.Text);
                            if (i <= 0)
                            {
                                XtraMessageBox.Show(cur_BALANCE_TYPE.Text + "类型结算金额必须大于0", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.txt_BALANCE_CUR_MONEY.Focus();
                                return false;
                            }
                        }
                        if (Convert.ToInt32(dt.Rows[0]["BL_INC"]) == 0 && !string.IsNullOrWhiteSpace(this.txt_BALANCE_CUR_MONEY.Text))
                        {
                            i = Convert.ToDouble(this.txt_BALANCE_CUR_MONEY.Text);
                            if (i >= 0)
                            {
                                XtraMessageBox.Show(cur_BALANCE_TYPE.Text + "类型结算金额必须为负数", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.txt_BALANCE_CUR_MONEY.Focus();
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        //结算类型
        private void cur_BALANCE_TYPE_Validating(object sender, CancelEventArgs e)
        {
            // Runs only when a type was picked from the list; BL_INC is set from that type. For
            // example, choosing a deduction type while 20 is entered gives "-1", and choosing a
            // top-up type while -5 is entered gives "0".
            DataRow drBl = cur_BALANCE_TYPE.ResultRow;
            if (drBl != null)
            {
                BL_INC = Int32.Parse(drBl["BL_INC"].ToString());
                decimal money;
                // An amount that already has the type's sign (negative for a deduction) is kept;
                // only an empty amount or one of the other sign takes the default.
                if (decimal.TryParse(txt_BALANCE_CUR_MONEY.Text, out money) && (BL_INC == 0 ? money < 0 : money > 0))
                {
                    return;
                }
                if (BL_INC == 0)
                {
                    txt_BALANCE_CUR_MONEY.Text = "-1";
                }
                else
                {
                    txt_BALANCE_CUR_MONEY.Text = "0";
                }
            }
        }

        /// <summary>
        /// With a deduction type, "30" becomes "-30" and "-30" stays as it is; other types keep the
        /// text as typed. Nothing changes when the text is empty or no type row is picked, and in
        /// that case BL_INC keeps its previous value.
        /// </summary>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text)) {
                string monery = txt_BALANCE_CUR_MONEY.Text;
                DataRow drBl = cur_BALANCE_TYPE.ResultRow;
                if (drBl != null)
                {
                    BL_INC = Int32.Parse(drBl["BL_INC"].ToString());
                    if (BL_INC == 0)
                    {
                        txt_BALANCE_CUR_MONEY.Text = monery.StartsWith("-") ? monery : "-" + monery;
                    }
                    else
                    {
                        txt_BALANCE_CUR_MONEY.Text = monery;
                    }
                }
            }
        }
    }
}
