/*
 * Lets a user enter, import, review and submit settlement penalty lines held in one DataTable,
 * dtInfo, which curDataSource1 binds to the grid and whose editors sit in the top panel. Load
 * fills the site and settlement-type pickers from local SQLite tables, then CreateColumn builds
 * dtInfo's schema, and the toolbar overrides act on that table. The flag field records whether an
 * add or modify is pending; Save, Revocation and Import each branch on it. Save checks the focused
 * row and the panel amount's sign, checks each row against the loaded sites and types while an add
 * or modify is pending, turns positive amounts of added rows negative where the type's BL_INC is
 * 0, and commits the whole table through the WCF service.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmPunishmentDetailRegister : BaseFrm
    {
        /// <summary>
        /// Sites offered in cur_SITE_NAME; Save and Import also use it to check a row's SITE_NAME
        /// and to look up its SITE_CODE. When it has no rows, Save skips its site check but Import
        /// rejects every row.
        /// </summary>
        private DataTable dtSite = new DataTable();
        /// <summary>
        /// Settlement types with BL_FLAG '2'. cur_BALANCE_TYPE lists them, ValidateRow, Save and
        /// Import accept only these types, and Save reads BL_INC from the matching row.
        /// </summary>
        private DataTable dtBlType = new DataTable();
        private DataTable dtSiteSuperior = new DataTable();
        private DataTable dtEmp = new DataTable();

        /// <summary>
        /// Rows shown in the grid and sent by Save. CreateColumn gives it its first schema, and
        /// Serach may replace the whole object with the query's result table.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// Stays -1 until Save reads BL_INC from a new row's settlement type. Import does not read
        /// it: an imported line keeps the sheet's amount.
        /// </summary>
        private int BL_INC = -1;
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Add sets 1 and Modify sets 2; a successful Save and Revocation set it back to 0, and
        /// Save runs its per-row checks only while it is non-zero.
        /// </summary>
        int flag = 0;//默认是0，新增是1，修改是2
        private int isImport = 0;

        public FrmPunishmentDetailRegister()
        {
            InitializeComponent();
        }

        #region 加载后
        /// <summary>
        /// 加载后
        /// </summary>
        private void FrmPunishmentDetailRegister_Load(object sender, EventArgs e)
        {
            //开户站点下拉框数据源，当前登录人 (查询非信息员的站点)
            this.dtSite = sqlitehelper.GetSqliteData("LOGIN_SITE", " and site_name<>'" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "' AND BL_INDEPENDENT_SITE<>1 AND BL_NOT_INPUT<>1");
            // The filter drops the user's own site by name, with apostrophes doubled so the name
            // stays one SQL literal, plus sites flagged BL_INDEPENDENT_SITE or BL_NOT_INPUT. With
            // no rows left the picker is not bound at all.
            if (BaseUtility.GetRowCount(this.dtSite) > 0)
            {
                this.cur_SITE_NAME.SetControl(this.dtSite, this.panelControl1, this.xtraScrollableControl1, LocalDataType.SetGridType(DataType.SITE));
                // Presets the picker text to the logged-in user's OWNER_SITE.
                this.cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }


            // Only types whose BL_FLAG is '2' are loaded; with no rows the type picker stays
            // unbound and the later type checks against this table are skipped in Save and
            // ValidateRow.
            this.dtBlType = this.sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE", " AND BL_FLAG='2'");
            if (BaseUtility.GetRowCount(this.dtBlType) > 0)
            {
                this.cur_BALANCE_TYPE.SetControl(this.dtBlType, this.panelControl1, this, LocalDataType.SetGridType(DataType.BALANCE_TYPE));
            }

            //创建物databable 列
            CreateColumn();
        }
        #endregion

        #region 创建列
        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumn()
        {
            // Each column here is added without a type, so it holds strings; amounts are therefore
            // parsed back from their text wherever Save compares them with zero.
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("BALANCE_DATE");
            dtInfo.Columns.Add("BALANCE_TYPE");
            dtInfo.Columns.Add("BILL_CODE");
            dtInfo.Columns.Add("CENTER_NAME");                            //所属站点
            dtInfo.Columns.Add("CENTER_NAME_CODE");                       //所属站点CODE
            dtInfo.Columns.Add("SITE_NAME");                              //开户站点
            dtInfo.Columns.Add("SITE_NAME_CODE");                         //开户站点CODE
            dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");                  //上月未收清金额
            dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");              //上月未收清确认金额
            dtInfo.Columns.Add("BALANCE_CUR_MONEY");                      //金额
            dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");                  //确认金额
            dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");                 //可返还金额
            dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");             //可返还确认金额
            dtInfo.Columns.Add("REMARK");                                 //备注
            dtInfo.Columns.Add("SOURCE_TYPE");
            dtInfo.Columns.Add("BL_CONFIRM");
            dtInfo.Columns.Add("BALANCE_MAN");
            dtInfo.Columns.Add("BALANCE_MAN_CODE"); 
            dtInfo.Columns.Add("BALANCE_SITE");
            dtInfo.Columns.Add("BALANCE_SITE_CODE");
            dtInfo.Columns.Add("FINANCE_DATE");
            dtInfo.Columns.Add("BL_CHARGE_FEE");
            // XZ alone is typed Double so it matches the check editor's 1 and 0 values; the click
            // handlers write the strings "1" and "0", which the column converts.
            dtInfo.Columns.Add("XZ", System.Type.GetType("System.Double"));//选择
            dtInfo.Columns.Add("BALANCE_ORDER");

            // Binding comes after every column exists; Load calls this last, after both pickers
            // are set up.
            this.curDataSource1.DataSource = dtInfo;

        }
        #endregion 

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Marks an add as pending: Import then refuses to run, Save runs its per-row checks,
            // and Revocation cancels with CancelData(true).
            flag = 1;
            // The server date's default ToString text goes into both BALANCE_DATE and
            // FINANCE_DATE.
            string date = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            Dictionary<string, string> oParams = new Dictionary<string, string>();
            // A fresh GUID with dashes removed and upper-cased, so 32 hex characters.
            oParams.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            oParams.Add("BALANCE_DATE",date);
            oParams.Add("FINANCE_DATE", date);                            //财务日期
            oParams.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            oParams.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            oParams.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            oParams.Add("BALANCE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The user's own site fills the operating-site fields and the center fields alike.
            oParams.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            oParams.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            oParams.Add("BALANCE_PRE_CUR_MONEY", "0");                    //上月未收清金额
            oParams.Add("BALANCE_PRE_CONFIRM_MONEY", "0");                //上月未收清确认金额
            oParams.Add("BALANCE_BACK_CUR_MONEY", "0");
            oParams.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            oParams.Add("BL_CONFIRM", "2");
            oParams.Add("SOURCE_TYPE", "用户");
            oParams.Add("BL_CHARGE_FEE", "1");
            // Type, remark and site are copied from whatever the panel editors hold now, so
            // consecutive adds repeat the previous entry's values; no amount is set in these
            // parameters.
            oParams.Add("BALANCE_TYPE", this.cur_BALANCE_TYPE.Text);
            oParams.Add("REMARK", this.txt_REMARK.Text);
            oParams.Add("SITE_NAME", this.cur_SITE_NAME.Text);            //开户站点
            this.curDataSource1.AddData(oParams);
            this.cur_BALANCE_TYPE.SetTextValue(this.cur_BALANCE_TYPE.Text);

            this.cur_SITE_NAME.Focus();
        }
        #endregion
        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Needs at least one selected row; otherwise it warns, sets Istool to false and leaves
            // flag unchanged.
            if (gv_View.SelectedRowsCount <= 0)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            flag = 2;
            // With flag at 2, Save runs its per-row checks and Revocation calls CancelData without
            // the true argument.
            this.curDataSource1.ModifyData();
            this.txt_BILL_CODE.Focus();
        }

        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            if (gv_View.SelectedRowsCount <= 0)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            // Only OK deletes; Cancel sets Istool to false as the no-selection path does. flag is
            // not changed either way.
            if (System.Windows.Forms.DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                this.curDataSource1.DeleteData();
            }
            else
            {
                Istool = false;
            }
        }
        #endregion

        #region 退出
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Prompts whenever dtInfo holds any row, including rows loaded by Serach and never
            // changed; choosing Cancel returns and keeps the form open.
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                if (XtraMessageBox.Show("数据尚未保存，是否要离开？", "系统提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }



        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // ValidateRow looks only at the focused row and the panel editors, and writes
            // SITE_NAME_CODE and BALANCE_CONFIRM_MONEY into that row; with no focused row it
            // passes.
            if (!ValidateRow()) return;
            int rowIndex = 0;
            DataRow dRow;
            cur_SITE_NAME.Focus();

            // GetMoeny checks the sign of the panel amount against the panel type only, not each
            // grid row.
            if (!GetMoeny())
            {
                Istool = false;
                return;

            }
            // After an Import flag is still 0, so imported rows skip these checks and rely on
            // those Import already made.
            if (flag != 0)//新增修改
            {
                if (dtInfo.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtInfo.Rows)
                    {
                        dRow = dr;
                        // rowIndex is 1-based in dtInfo order, so the first row is reported as row
                        // 1.
                        rowIndex++;
                        // The first failing row stops Save with one message; later rows are not
                        // checked and nothing is committed.
                        if (string.IsNullOrWhiteSpace(dRow["BALANCE_CUR_MONEY"].ToString()))
                        {
                            XtraMessageBox.Show("行号" + rowIndex + "：金额不能为空！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // An empty dtSite skips the site check, and an empty dtBlType skips the
                        // type check below.
                        if (BaseUtility.GetRowCount(dtSite) > 0)
                        {
                            DataRow[] siterows = dtSite.Select(" SITE_NAME = '" + dRow["SITE_NAME"].ToString().Replace("'", "''") + "' ");
                            if (!(siterows.Length > 0))
                            {
                                XtraMessageBox.Show("行号" + rowIndex + "：开户站点不存在！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                       
                        if (BaseUtility.GetRowCount(dtBlType) > 0)
                        {
                            DataRow[] typeRows = dtBlType.Select(" BALANCE_TYPE = '" + dRow["BALANCE_TYPE"].ToString().Replace("'", "''") + "' ");
                            if (!(typeRows.Length > 0))
                            {
                                XtraMessageBox.Show("行号" + rowIndex + "：结算类型不存在！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }                        


                    }
                }

            }

            // The sign rule applies to the new rows only, each by its own BALANCE_TYPE; each new row
            // also takes the code of its own SITE_NAME.
            foreach (DataRow dr in dtInfo.Rows)
            {
                // Rows not in the Added state, such as rows loaded by Serach, get an empty match,
                // so their site code and sign are left alone.
                DataRow[] siteRow = dr.RowState == DataRowState.Added ? dtSite.Select("SITE_NAME = '" + dr["SITE_NAME"].ToString().Replace("'", "''") + "'") : new DataRow[0];
                if (siteRow.Length > 0) dr["SITE_NAME_CODE"] = siteRow[0]["SITE_CODE"];
                DataRow[] row = dr.RowState == DataRowState.Added ? dtBlType.Select("BALANCE_TYPE = '" + dr["BALANCE_TYPE"].ToString().Replace("'", "''") + "'") : new DataRow[0];
                if (row.Length > 0)
                {
                    // BL_INC is parsed from the type row's text; an empty or non-numeric value
                    // throws here, before the try block below.
                    BL_INC = int.Parse(row[0]["BL_INC"].ToString());

                    if (BL_INC == 0)
                    {
                        //操作员类型（正负0是负，1是正）
                        dRow = dr;
                        // Only a positive amount is negated: 50 becomes -50, while -50 and 0 stay.
                        // Because negative values are left alone, running Save again does not flip
                        // them back. An empty or non-numeric amount makes decimal.Parse throw.
                        if (decimal.Parse(dRow["BALANCE_CUR_MONEY"].ToString()) > 0)
                        {
                            decimal money = -decimal.Parse(dRow["BALANCE_CUR_MONEY"].ToString());
                            dRow["BALANCE_CUR_MONEY"] = money;
                        }
                    }
                }
            }

            // With no rows nothing is sent and no message appears.
            if (dtInfo.Rows.Count > 0)
            {

                // The whole dtInfo goes to CommitData for TAB_BALANCE_DETAIL through the
                // saveTAB_BALANCE_DETAIL method at the WCF URL.
                try
                {
                    //保存至数据库
                    DataSet result = curDataSource1.CommitData("TAB_BALANCE_DETAIL", "saveTAB_BALANCE_DETAIL", HttpHelper.GetUrl(ServerName.WCF));
                    if (BaseUtility.IsTranOK(result))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On success the table is emptied and its changes accepted, flag returns
                        // to 0, and both pickers are enabled again after Import disabled them.
                        this.curDataSource1.SucceedData();
                        this.dtInfo.Rows.Clear();
                        dtInfo.AcceptChanges();
                        flag = 0;
                        this.cur_SITE_NAME.Enabled = true;
                        this.cur_BALANCE_TYPE.Enabled = true;
                    }
                    else
                    {
                        // On a failed result the rows stay in dtInfo, including amounts already
                        // negated above, and flag keeps its value.
                        XtraMessageBox.Show("保存失败! \n " + BaseUtility.GetErrorMsg(result), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Commit exceptions are logged and shown; the rows and flag stay as they were.
                    Istool = false;
                    LogHelper.Error("结算惩罚录入保存报错：", ex);
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            Dictionary<string, string> oParams = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();
            // No condition follows 1=1, so every TAB_BALANCE_DETAIL row is fetched, with a
            // constant XZ of 0 added for the check column.
            strSql.AppendFormat(@" SELECT 0 as  XZ,  t.* FROM TAB_BALANCE_DETAIL t where 1=1  ");
            oParams.Add("SQL", strSql.ToString());
            // The SQL travels as a DATABASE_QRY table in JSON to the qryDATABASE_INTERFACE service
            // method.
            string oParam = JsonConvertHelper.DicToTableJson(oParams, "DATABASE_QRY");
            DataSet result = HttpHelper.TransData(ServerName.WCF, "qryDATABASE_INTERFACE", oParam);
            if (BaseUtility.IsTranOK(result))
            {
                if (BaseUtility.GetRowCount(result) > 0)
                {
                    // The result table replaces dtInfo, so from here on its schema comes from the
                    // query rather than CreateColumn.
                    dtInfo = result.Tables[0];
                }
                else
                {
                    // With no rows the current dtInfo object is kept but emptied.
                    this.dtInfo.Clear();
                }
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = this.dtInfo;
                // AcceptChanges marks the loaded rows Unchanged, so Save's sign and site-code pass
                // leaves them alone.
                this.dtInfo.AcceptChanges();
            }
            else
            {
                // On failure dtInfo and the grid are left as they were.
                XtraMessageBox.Show("查询失败！\n " + BaseUtility.GetErrorMsg(result), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }  
        #endregion

        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        public override void Revocation()
        {
            this.gv_View.Focus();
            // flag 1 means an add is pending, which gets CancelData(true); flag 0 or 2 uses the
            // parameterless call.
            if (flag == 1) this.curDataSource1.CancelData(true); 
            else this.curDataSource1.CancelData();
            ClearBtnText();
            // Whichever cancel ran, the pickers are enabled again and flag goes back to 0.
            this.cur_SITE_NAME.Enabled = true;
            this.cur_BALANCE_TYPE.Enabled = true;
            flag = 0;
        }

        #endregion

        #region 清空sbutton
        /// <summary>
        /// 清空sbutton
        /// </summary>
        private void ClearBtnText()
        {
            foreach (System.Windows.Forms.Control c in panelControl1.Controls)
            {
                // Blanks the caption of each SimpleButton placed directly in panelControl1, except
                // one captioned EXCEL导入; other controls and nested buttons are untouched.
                if (c is DevExpress.XtraEditors.SimpleButton && !c.Text.Equals("EXCEL导入"))
                    c.Text = string.Empty;
            }
        }
        #endregion
        
        /// <summary>
        /// 行校验
        /// </summary>
        /// <returns></returns>
        private bool ValidateRow()
        {

            // With no focused row there is nothing to write into, so the check passes.
            DataRow dr = gv_View.GetFocusedDataRow();
            if (null == dr)
                return true;

            // ResultRow must be set as well as the text, because SITE_CODE is read from it just
            // below; typed text alone fails.
            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) || cur_SITE_NAME.ResultRow == null)
            {
                XtraMessageBox.Show("开户站点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cur_SITE_NAME.Focus();
                return false;
            }
            else
            {
                // The code comes from the picker's chosen row, not from a lookup in dtSite.
                this.gv_View.GetFocusedDataRow()["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"];
            }

            if (string.IsNullOrWhiteSpace(this.cur_BALANCE_TYPE.Text))
            {
                XtraMessageBox.Show("结算类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cur_BALANCE_TYPE.Focus();
                return false;
            }
            // The type must exist in dtBlType when that table has rows; an empty table skips this
            // check.
            if (BaseUtility.GetRowCount(dtBlType) > 0)
            {
                DataRow[] BalanceRows = dtBlType.Select(" BALANCE_TYPE = '" + cur_BALANCE_TYPE.Text + "' ");

                if (!(BalanceRows.Length > 0))
                {
                    XtraMessageBox.Show("结算类型不存在", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.cur_BALANCE_TYPE.Focus();
                    return false;
                }
            }
            // The panel amount's text is copied into the focused row's BALANCE_CONFIRM_MONEY.
            this.gv_View.GetFocusedDataRow()["BALANCE_CONFIRM_MONEY"] =this.txt_BALANCE_CUR_MONEY.Text;
            return true;
        }


        #region 备注回车触发
        /// <summary>
        /// 备注回车触发
        /// </summary>
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter first writes the remark into the focused row's REMARK cell, then
                // validates; the result is ignored, so a failure only shows its message and moves
                // focus.
                gv_View.SetFocusedRowCellValue(REMARK, txt_REMARK.Text);
                ValidateRow();
            }
        } 
        #endregion

        #region 列表焦点事件
        /// <summary>
        /// 列表焦点事件
        /// </summary>
        private void gv_View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr =gv_View.GetFocusedDataRow();
            if (dr != null)
            {
                // Each picker's Tag names the dtInfo column it shows, so Tag values must stay
                // equal to column names. A null row, as in an empty grid, leaves the pickers
                // unchanged.
                this.cur_SITE_NAME.SetTextValue(dr[this.cur_SITE_NAME.Tag.ToString()].ToString());               //开户站点
                this.cur_BALANCE_TYPE.SetTextValue(dr[this.cur_BALANCE_TYPE.Tag.ToString()].ToString());        //结算类型
            }
        } 
        #endregion

        #region 单元格选中
        /// <summary>
        /// 单元格选中
        /// </summary>
        private void gv_View_RowClick(object sender, RowClickEventArgs e)
        {
            // Reacts only to a single left click on a data row; a RowHandle below 0 is not a data
            // row.
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0)
            {
                DataRow dr = gv_View.GetFocusedDataRow();

                // Only "0" becomes "1"; any other value, an empty one included, becomes "0".
                if (dr["XZ"].ToString().Equals("0"))
                {
                    dr["XZ"] = "1";
                }
                else
                {
                    dr["XZ"] = "0";
                }
            }
        } 
        #endregion

        #region 批量删除
        /// <summary>
        /// 批量删除
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {

                // The filter matches XZ equal to 1, with '1' converted to the Double column type.
                DataRow[] arrayDr = dtInfo.Select(" XZ = '1' ");
                if (!(arrayDr.Length > 0))
                {
                    XtraMessageBox.Show("请选择要删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Cancel at the confirmation leaves every row in place.
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("确定要批量删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
                foreach (DataRow dr in arrayDr)
                {
                    dr.Delete();
                }
                // AcceptChanges right after Delete removes the rows from dtInfo instead of leaving
                // them in the Deleted state.
                dtInfo.AcceptChanges();

            }
        } 
        #endregion

        #region 导出excel
        /// <summary>
        /// 导出excel
        /// </summary>
        public override void Export()
        {
            // Exports through curDataSource1, passing the form's Name.
            this.curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region excel导入
        /// <summary>
        /// excel导入
        /// </summary>
        public override void Import()
        {
            try
            {
                // Refused while an add is pending, since dtInfo.Clear below would drop that
                // unsaved row.
                if (flag == 1)
                {
                    XtraMessageBox.Show("请先保存新增的数据，再导入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                StringBuilder errorMsg = new StringBuilder();
                // Clone copies dtInfo's columns without rows, so the import form fills a table
                // with the same schema.
                DataTable dt = dtInfo.Clone();
                FrmExcelImport frm = new FrmExcelImport();
                frm.View = this.gv_View;
                frm.Gdt = dt;
                // ShowDialog blocks until the import form closes; dt is read only after that.
                frm.ShowDialog();

                int rowIndex = 0;
               


                // An empty dt leaves dtInfo, the pickers and the grid as they were.
                if (BaseUtility.GetRowCount(dt) > 0)
                {
                    // dtInfo is cleared before any sheet row is checked, so if every row fails the
                    // grid ends up empty.
                    dtInfo.Clear();
                    DataRow[] rows;
                
                    foreach (DataRow dr in dt.Rows)
                    {
                        // rowIndex counts every sheet row, rejected ones included, so messages
                        // name sheet positions.
                        rowIndex++;
                        if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                        {
                            errorMsg.Append("行号" + rowIndex + "：开户站点不能为空！\n");
                            continue;
                        }
                        else
                        {
                            // An empty dtSite rejects every row here, whereas Save skips its site
                            // check in that case.
                            if (dtSite != null && dtSite.Rows.Count > 0)
                            {
                                rows = dtSite.Select("SITE_NAME = '" + dr["SITE_NAME"].ToString().Replace("'", "''") + "'");
                                if (!(rows.Length > 0))
                                {
                                    errorMsg.Append("行号" + rowIndex + "：开户站点不存在！\n");
                                    continue;
                                }
                                else if (rows.Length > 0)
                                {
                                    // The site code is written into the sheet row before the
                                    // amount and type checks, which may still reject it.
                                    dr["SITE_NAME_CODE"] = rows[0]["SITE_CODE"].ToString();
                                }
                            }
                            else
                            {
                                errorMsg.Append("行号" + rowIndex + "：开户站点无数据！\n");
                                continue;
                            }


                            // Only blankness is checked; the amount's text is not parsed here.
                            if (string.IsNullOrWhiteSpace(dr["BALANCE_CUR_MONEY"].ToString()))
                            {
                                errorMsg.Append("行号" + rowIndex + "：金额不能为空！\n");
                                continue;
                            }


                            if (string.IsNullOrWhiteSpace(dr["BALANCE_TYPE"].ToString()))
                            {
                                errorMsg.Append("行号" + rowIndex + "：结算类型不能为空！\n");
                                continue;
                            }
                            else
                            {
                                if (dtBlType != null && dtBlType.Rows.Count > 0)
                                {
                                    rows = dtBlType.Select("BALANCE_TYPE = '" + dr["BALANCE_TYPE"].ToString().Replace("'", "''") + "'");
                                    if (!(rows.Length > 0))
                                    {
                                        errorMsg.Append("行号" + rowIndex + "：结算类型不存在！\n");
                                        continue;
                                    }
                                }
                                else
                                {
                                    errorMsg.Append("行号" + rowIndex + "：结算类型无数据！\n");
                                    continue;
                                }
                            }
                           

                            #region     /*附加字段*/
                            // Generated fields are filled only for rows that passed all checks,
                            // using the current user and server date.
                            string date = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();

                            dr["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                            dr["BALANCE_DATE"] = date;
                            dr["BALANCE_PRE_CUR_MONEY"] = 0;                    //上月未收清金额
                            dr["BALANCE_PRE_CONFIRM_MONEY"] = 0;                //上月未收清确认金额
                            dr["BALANCE_CONFIRM_MONEY"] = 0;
                            dr["FINANCE_DATE"] = date;
                            
                            dr["SOURCE_TYPE"] =  "用户";
                            dr["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["BALANCE_BACK_CUR_MONEY"] = 0;
                            dr["BALANCE_BACK_CONFIRM_MONEY"] = 0;
                            // BALANCE_ORDER keeps the sheet position: with row 2 rejected, rows 1
                            // and 3 get orders 1 and 3.
                            dr["BALANCE_ORDER"] = rowIndex;

                            dr["BL_CONFIRM"] = 2;
                            dr["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            dr["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["BALANCE_SITE_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // ImportRow copies the row into dtInfo; dt itself is not bound
                            // anywhere.
                            dtInfo.ImportRow(dr);
                            isImport = 1;
                            #endregion
                            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Normal.ToString());
                        }
                    }
                    // Messages for all rejected rows are shown together in one box after the loop.
                    if (errorMsg != null && !string.IsNullOrWhiteSpace(errorMsg.ToString()))
                    {
                        XtraMessageBox.Show(errorMsg.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The pickers stay disabled until a successful Save or Revocation enables them
                    // again.
                    this.cur_SITE_NAME.Enabled = false;
                    this.cur_BALANCE_TYPE.Enabled = false;
                    this.gv_View.UpdateCurrentRow();
                    this.curDataSource1.RemoveFilter();
                    // Rebinding after RemoveFilter makes the grid show the refilled table.
                    this.curDataSource1.DataSource = this.dtInfo;
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Normal.ToString());
                }
            }
            catch (Exception ex)
            {
                // Any exception, including the one from the MdiParent cast when the parent is null
                // or not a BaseFrm, is logged and shown; rows already imported stay in dtInfo.
                LogHelper.Error("导入结算惩罚录入报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion

        #region

        private void gv_View_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Toggles XZ only for a single left click on a data row whose clicked column is named
            // XZ.
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0)
            {
                DataRow dr = gv_View.GetFocusedDataRow();
                if (dr != null)
                {
                    if (e.Column.Name == "XZ")
                    {
                        // Here only "1" becomes "0"; any other value, empty included, becomes "1",
                        // so the first click on a row loaded with XZ 0 checks it.
                        if (dr["XZ"].ToString() == "1")
                        {
                            dr["XZ"] = "0";
                        }
                        else
                        {
                            dr["XZ"] = "1";
                        }
                    }
                }

                
            }

        }
        #endregion

        /// <summary>
        /// 判断充退类型金额
        /// </summary>
        /// <returns></returns>
        public Boolean GetMoeny()
        {
            // Reads BL_INC for the panel's type from the server table through
            // Utility.GetQueryResult, not from dtBlType.
            StringBuilder oCon = new StringBuilder();
            double TEXT_REM_ROUND = 0;   //金额    
            // A blank type, a failed or empty query, a blank amount, or a BL_INC other than 0 or 1
            // all end in true.
            if (!string.IsNullOrWhiteSpace(this.cur_BALANCE_TYPE.Text))
            {
                oCon.Append(@"SELECT * FROM TAB_BALANCE_TYPE WHERE BALANCE_TYPE='" + this.cur_BALANCE_TYPE.Text.Replace("'", "''") + "'");
                DataSet dsResult = Utility.GetQueryResult(oCon);
                if (BaseUtility.IsTranOK(dsResult))
                {
                    if (BaseUtility.GetRowCount(dsResult) > 0)
                    {
                        DataTable dtEmp = dsResult.Tables[0];
                        // BL_INC 1 needs an amount above 0, so 0 or -5 is rejected.
                        if (Convert.ToInt32(dtEmp.Rows[0]["BL_INC"]) == 1)//充值
                        {
                            if (!(string.IsNullOrWhiteSpace(this.txt_BALANCE_CUR_MONEY.Text)))
                            {
                                TEXT_REM_ROUND = Convert.ToDouble(this.txt_BALANCE_CUR_MONEY.Text);    //金额 
                                if (TEXT_REM_ROUND <= 0)
                                {
                                    XtraMessageBox.Show(this.cur_BALANCE_TYPE.Text + "类型结算金额必须大于0", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.txt_BALANCE_CUR_MONEY.Focus();
                                    return false;
                                }
                            }
                        }

                        // BL_INC 0 needs an amount below 0: 20 and 0 are rejected, -20 passes.
                        if (Convert.ToInt32(dtEmp.Rows[0]["BL_INC"]) == 0)//退值
                        {
                            if (!(string.IsNullOrWhiteSpace(this.txt_BALANCE_CUR_MONEY.Text)))
                            {
                                TEXT_REM_ROUND = Convert.ToDouble(this.txt_BALANCE_CUR_MONEY.Text);    //金额 
                                if (TEXT_REM_ROUND >= 0)
                                {
                                    XtraMessageBox.Show(this.cur_BALANCE_TYPE.Text + "类型结算金额必须为负数", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.txt_BALANCE_CUR_MONEY.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // Reaching here means the sign check passed or did not apply.
            return true;
        }
    }
}
