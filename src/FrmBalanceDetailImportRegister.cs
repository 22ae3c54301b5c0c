/*
 * Lets a user enter balance detail rows by hand or import them, check them against lookup lists
 * read on load, and send them to a server service in one batch. Load fills three lookup tables:
 * sites with an open balance account under the user's own center, the user's own site from local
 * SQLite, and the balance types. It then builds dtInfo, which curDataSource1 binds to the grid.
 * Rows arrive one at a time through Add, where Enter in the remark box validates the focused row
 * and opens the next, or in bulk through Import from a spreadsheet dialog. Save signs each amount
 * by its type's BL_INC in a copy of dtInfo and posts that copy, while the flag and IsImport fields
 * record pending entry or imported rows for Import and the batch delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmBalanceDetailImportRegister : BaseFrm
    {
        /// <summary>
        /// Rows of the user's own site, read from local SQLite by SITE_CODE; they feed the center
        /// combo only.
        /// </summary>
        private DataTable dtSite = new DataTable();
        /// <summary>
        /// Balance types from TAB_BALANCE_TYPE. Each row's BL_INC decides the sign of the amount in
        /// Save, and if this table is empty every type counts as missing in ValidateRow and Import.
        /// </summary>
        private DataTable dtBlType = new DataTable();
        /// <summary>
        /// Sites whose balance account under the user's center is open. They feed the site combo
        /// and supply SITE_CODE for SITE_NAME_CODE in Save and Import; if this table is left empty,
        /// every imported site is rejected.
        /// </summary>
        private DataTable dtSiteSuperior = new DataTable();
        private DataTable dtEmp = new DataTable();
        /// <summary>
        /// The table behind the grid. CreateColumn adds its columns once, and their names match the
        /// grid FieldNames and the editors' Tag values.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// Holds the BL_INC of the type last looked up in Save; any value other than 1 negates the
        /// amount, not only 0.
        /// </summary>
        private int BL_INC = -1;//0为减金额
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        //0无数据操作状态，1新增状态，2修改状态
        private int flag = 0;
        /// <summary>
        /// Set to 1 once Import copies a valid row into dtInfo. Delete (when it empties the table)
        /// and Revocation reset it, and the batch delete reads it to decide whether to call
        /// ModifyData again.
        /// </summary>
        private int IsImport = 0;

        public FrmBalanceDetailImportRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lookup tables and combos first, then builds dtInfo's columns, so the grid has
        /// its schema before any Add or Import runs.
        /// </summary>
        private void FrmBalanceDetailImportRegister_Load(object sender, EventArgs e)
        {
            DataSet m_resultDs = new DataSet();
            #region 初始化结算网点、结算类型

            // A failure of the site query is swallowed, leaving dtSiteSuperior empty and the site
            // combo unset instead of stopping the load.
            try
            {
                // Only sites with a TAB_BALANCE_ACCOUNT row whose CENTER_NAME is the user's site
                // and BL_OPEN is 1 qualify. Single quotes in the name are doubled so it stays one
                // SQL literal, and a null OWNER_SITE becomes an empty string.
                m_resultDs = Utility.GetQueryResult(string.Format(@"SELECT SITE_NAME, SITE_CODE, SUPERIOR_SITE
                                                                      FROM TAB_SITE A
                                                                     WHERE EXISTS (SELECT 1
                                                                              FROM TAB_BALANCE_ACCOUNT B
                                                                             WHERE B.CENTER_NAME = '{0}'
                                                                               AND B.SITE_NAME = A.SITE_NAME
                                                                               AND B.BL_OPEN = 1)", (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''")));
                if (BaseUtility.IsTranOK(m_resultDs) && BaseUtility.GetRowCount(m_resultDs) > 0)
                {
                    dtSiteSuperior = m_resultDs.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
            if (BaseUtility.GetRowCount(dtSiteSuperior) > 0)
            {
                // The site combo gets the scrollable container here, while the type combo below
                // gets the form itself; it then starts on the user's own site.
                cur_SITE_NAME.SetControl(dtSiteSuperior, panelControl1, xtraScrollableControl1, LocalDataType.SetGridType(DataType.GK_SITE));
                cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }

            // Read from local SQLite rather than the server; the extra condition is passed as an
            // SQL fragment with single quotes in the site code doubled.
            dtSite = sqlitehelper.GetSqliteData("TAB_SITE", " AND SITE_CODE = '" + (BaseInfoCommon.CurrentUser.SITE_CODE ?? string.Empty).Replace("'", "''") + "' ");
            if (BaseUtility.GetRowCount(dtSite) > 0)
            {
                cur_CENTER_NAME.SetControl(dtSite, panelControl1, xtraScrollableControl1, LocalDataType.SetGridType(DataType.GK_SITE));
            }

            try
            {
                m_resultDs = Utility.GetQueryResult(@"SELECT * FROM TAB_BALANCE_TYPE");
                // A successful but empty result shows nothing and leaves dtBlType empty; only a
                // failed call or an exception is reported.
                if (BaseUtility.IsTranOK(m_resultDs) && BaseUtility.GetRowCount(m_resultDs) > 0)
                {
                    dtBlType = m_resultDs.Tables[0];
                }
                else if (!BaseUtility.IsTranOK(m_resultDs))
                {
                    XtraMessageBox.Show(BaseUtility.GetError(m_resultDs), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (BaseUtility.GetRowCount(dtBlType) > 0)
            {
                cur_BALANCE_TYPE.SetControl(dtBlType, panelControl1, this, LocalDataType.SetGridType(DataType.GK_BALANCE_TYPE));
            }
            #endregion

            // Must run only once, because adding a column name that already exists to a DataTable
            // throws DuplicateNameException.
            CreateColumn();
        }

        /// <summary>
        /// Every column is a string except BALANCE_CUR_MONEY and XZ, which are Double. The footer
        /// sum on the amount and the filters BALANCE_CUR_MONEY = '0' and XZ = '1' work on these
        /// numeric values.
        /// </summary>
        private void CreateColumn()
        {
            #region 设置DataTable列

            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("BALANCE_DATE");

            dtInfo.Columns.Add("BALANCE_TYPE");
            dtInfo.Columns.Add("BILL_CODE");
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("CENTER_NAME_CODE");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("SITE_NAME_CODE");
            dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");
            dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");
            dtInfo.Columns.Add("BALANCE_CUR_MONEY", Type.GetType("System.Double"));
            dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");
            dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");
            dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("SOURCE_TYPE");
            dtInfo.Columns.Add("BL_CONFIRM");            
            dtInfo.Columns.Add("BALANCE_MAN");
            dtInfo.Columns.Add("BALANCE_MAN_CODE");
            dtInfo.Columns.Add("BALANCE_SITE");
            dtInfo.Columns.Add("BALANCE_SITE_CODE");
            dtInfo.Columns.Add("FINANCE_DATE");
            dtInfo.Columns.Add("BL_CHARGE_FEE");  //是否计费 1.计费 0.不计费
            dtInfo.Columns.Add("XZ", Type.GetType("System.Double"));//选中
            dtInfo.Columns.Add("BALANCE_ORDER");
            // In the designer, curDataSource1 is linked to gc_Info1, gv_View and panelControl1, so
            // this hands dtInfo to the grid.
            curDataSource1.DataSource = dtInfo;
            #endregion
        }

        /// <summary>
        /// 新增一行结算明细
        /// </summary>
        public override void Add()
        {
            string BalanceType = cur_BALANCE_TYPE.Text;
            // The server date is turned into text with ToString, so its format follows the current
            // culture; the same text fills BALANCE_DATE and FINANCE_DATE.
            string BalanceDate = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            #region 加数据到Table表
            // Keys are dtInfo column names and all values are strings. SITE_NAME_CODE is not set
            // here: ValidateRow fills it for the focused row, and Save fills it from
            // dtSiteSuperior.
            Dictionary<string, string> newRow = new Dictionary<string, string>();
            #region 插入一个新Row
            // Produces a 32-character upper-case hex GUID without dashes, the same form Import
            // uses.
            newRow.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            newRow.Add("BALANCE_DATE", BalanceDate);
            newRow.Add("FINANCE_DATE", BalanceDate);
            newRow.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            newRow.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            newRow.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            newRow.Add("BALANCE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // Every new row gets the user's own site as its financial center, which is why the
            // center combo is disabled below.
            newRow.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            newRow.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            newRow.Add("BALANCE_PRE_CUR_MONEY", "0");
            newRow.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
            newRow.Add("BALANCE_BACK_CUR_MONEY", "0");
            newRow.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            // BL_CONFIRM 2 and zero previous and back sums are the same defaults Import writes
            // into each valid row.
            newRow.Add("BL_CONFIRM", "2");
            newRow.Add("SOURCE_TYPE", "用户");  //结算来源 用户
            newRow.Add("BL_CHARGE_FEE", "1");  //是否计费 1.计费 0.不计费
            newRow.Add("BALANCE_TYPE", BalanceType);
            newRow.Add("REMARK", txt_REMARK.Text);
            newRow.Add("SITE_NAME", cur_SITE_NAME.Text);
            // The amount starts at 0; Save discards rows still at 0 whenever the table holds more
            // than one row.
            newRow.Add("BALANCE_CUR_MONEY", "0");
            newRow.Add("XZ", "0");
            #endregion
            curDataSource1.AddData(newRow);

            cur_BALANCE_TYPE.SetTextValue(BalanceType);  //设置下次选中结算类型
            cur_SITE_NAME.Focus();

            // flag 1 marks unsaved new rows, so Import asks before it overwrites them.
            cur_CENTER_NAME.Enabled = false;
            flag = 1;
            #endregion

        }

        /// <summary>
        /// Needs a focused row. Without one it only warns and clears BaseFrm.Istool; otherwise it
        /// enters edit mode through curDataSource1 and sets flag 2, which makes Import warn about
        /// unsaved changes.
        /// </summary>
        public override void Modify()
        {
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择需要修改的数据!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BaseFrm.Istool = false;
            }
            else
            {
                curDataSource1.ModifyData();
                flag = 2;
            }
        }

        public override void Delete()
        {
            // Deletes the focused row after confirmation. BaseFrm.Istool is cleared on every path,
            // including when the user cancels.
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr != null)
            {
                if (System.Windows.Forms.DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
                    // Commits pending changes, so a row marked deleted leaves Rows before the
                    // count below is taken; an emptied table resets flag and IsImport so Import no
                    // longer warns.
                    dtInfo.AcceptChanges();
                    if (BaseUtility.GetRowCount(dtInfo) <= 0)
                    {
                        flag = 0;
                        IsImport = 0;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// Any row left in dtInfo counts as unsaved, since Save empties the table on success;
        /// choosing Cancel keeps the form open.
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

        public override void Save()
        {
            cur_SITE_NAME.Focus();
            // 回车新开的空行（金额仍为0）不保存，除非表中只有这一行
            foreach (DataRow blank in dtInfo.Select("BALANCE_CUR_MONEY = '0'"))
                if (dtInfo.Rows.Count > 1) dtInfo.Rows.Remove(blank);
            // ValidateRow checks only the focused row against the header editors, and other rows
            // are not rechecked here; with no focused row it passes.
            if (ValidateRow())
            {

                if (dtInfo.Rows.Count > 0)
                {
                    // The signs go into a copy, so the grid keeps the amounts as typed for a retry.
                    DataTable dtSave = dtInfo.Copy();
                    // Without the type list, no amount is signed and rows are sent as entered.
                    if (BaseUtility.GetRowCount(dtBlType) > 0)
                    {
                        DataRow[] arrBlType;
                        decimal blMoney;
                        foreach (DataRow dr in dtSave.Rows)
                        {
                            // SITE_NAME_CODE is taken from dtSiteSuperior when the name is found;
                            // otherwise the row keeps the code it already had.
                            DataRow[] site = dtSiteSuperior.Select(string.Format("SITE_NAME = '{0}'", dr["SITE_NAME"].ToString().Replace("'", "''")));
                            if (site.Length > 0) dr["SITE_NAME_CODE"] = site[0]["SITE_CODE"].ToString();
                            arrBlType = dtBlType.Select(string.Format("BALANCE_TYPE = '{0}'", dr["BALANCE_TYPE"].ToString().Replace("'", "''")));
                            if (arrBlType.Length > 0)
                            {
                                // Example: an amount of 150 with BL_INC 1 is sent as 150, and with
                                // BL_INC 0 or any other value it is sent as -150.
                                // BALANCE_CONFIRM_MONEY gets the same signed value, and a type
                                // that is not found leaves both fields untouched.
                                BL_INC = int.Parse(arrBlType[0]["BL_INC"].ToString());
                                blMoney = 0;
                                if (BL_INC != 1)
                                {
                                    blMoney = -decimal.Parse(dr["BALANCE_CUR_MONEY"].ToString());
                                }
                                else
                                {
                                    blMoney = decimal.Parse(dr["BALANCE_CUR_MONEY"].ToString());
                                }
                                dr["BALANCE_CUR_MONEY"] = blMoney;
                                dr["BALANCE_CONFIRM_MONEY"] = blMoney;
                            }
                        }
                    }
                    #region 保存结算明细
                    {
                        // The signed copy, not dtInfo, is serialized under the table name
                        // TAB_BALANCE_DETAIL_ADD and posted to saveTAB_BALANCE_DETAIL in a single
                        // call, whose reply IsTranOK judges as a whole.
                        string pars = JsonConvertHelper.DicToTableJson(dtSave, "TAB_BALANCE_DETAIL_ADD");
                        DataSet resultDs = HttpHelper.TransData(ServerName.BALANCEARREARS, "saveTAB_BALANCE_DETAIL", pars);
                        if (BaseUtility.IsTranOK(resultDs))
                        {
                            XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // On success the grid table is emptied and flag goes back to 0.
                            curDataSource1.SucceedData();
                            dtInfo.Rows.Clear();
                            dtInfo.AcceptChanges();
                            flag = 0;
                        }
                        else
                        {
                            // On failure dtInfo is left untouched with unsigned amounts, so the
                            // user can correct rows and save again; Istool is cleared.
                            XtraMessageBox.Show("保存失败! \n " + BaseUtility.GetErrorMsg(resultDs), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            BaseFrm.Istool = false;
                        }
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
        /// Cancels pending entry through curDataSource1 and clears both state markers, so a later
        /// Import proceeds without asking.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            flag = 0;
            IsImport = 0;
        }

        

        #region 自定义函数

        /// <summary>
        /// Checks the header editors, not the row's own cells. It writes two derived values into
        /// the focused row: SITE_NAME_CODE from the chosen site's ResultRow and
        /// BALANCE_CONFIRM_MONEY from the amount editor. It stops at the first failure, shows a
        /// message and focuses the editor at fault.
        /// </summary>
        private bool ValidateRow()
        {
            DataRow focusDR = gv_View.GetFocusedDataRow();
            // With no focused row, for example on an empty grid, the check counts as passed, so
            // Save and the Enter key go ahead.
            if (focusDR == null) return true;
            // A typed name that the combo has not resolved to a row (ResultRow null) is rejected
            // just like an empty one.
            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) || cur_SITE_NAME.ResultRow == null)
            {
                XtraMessageBox.Show("结算网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SITE_NAME.Focus();
                return false;
            }
            else
            {
                focusDR["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"];
            }

            if (string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
            {
                XtraMessageBox.Show("结算类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_BALANCE_TYPE.Focus();
                return false;
            }
            else
            {
                // Without the type list (it could not be read) no type counts as existing, as in Import.
                DataRow[] dr = BaseUtility.GetRowCount(dtBlType) > 0 ? dtBlType.Select(" BALANCE_TYPE = '" + cur_BALANCE_TYPE.Text.Replace("'", "''") + @"' ") : new DataRow[0];
                if (dr.Length <= 0)
                {
                    XtraMessageBox.Show("结算类型不存在", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cur_BALANCE_TYPE.Focus();
                    return false;
                }
            }

            #region 验证金额
            // Zero or a negative amount is refused; the upper bound is the editor's MaxValue of
            // 1000000 set in the designer.
            if (txt_BALANCE_CUR_MONEY.Value <= 0)
            {
                XtraMessageBox.Show("金额不能小于等于0!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_BALANCE_CUR_MONEY.Focus();
                return false;
            }
            focusDR["BALANCE_CONFIRM_MONEY"] = txt_BALANCE_CUR_MONEY.Value;
            #endregion
            
            return true;
        }
        #endregion

        #region 事件

        /// <summary>
        /// Enter in the remark box finishes the current row: the remark is copied into the focused
        /// row, and only if the row validates are changes accepted and a fresh row added. If
        /// validation fails, focus stays on the editor that ValidateRow chose.
        /// </summary>
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gv_View.SetFocusedRowCellValue(REMARK, txt_REMARK.Text);
                if (ValidateRow())
                {
                    dtInfo.AcceptChanges();
                    Add();
                }
            }
        }

        /// <summary>
        /// Keeps the header combos in step with the grid. Each combo's Tag names the dtInfo column
        /// whose value it shows, so renaming a Tag breaks this lookup.
        /// </summary>
        private void gv_View_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr != null)
            {
                cur_SITE_NAME.SetTextValue(dr[cur_SITE_NAME.Tag.ToString()].ToString());
                cur_BALANCE_TYPE.SetTextValue(dr[cur_BALANCE_TYPE.Tag.ToString()].ToString());
                cur_CENTER_NAME.SetTextValue(dr[cur_CENTER_NAME.Tag.ToString()].ToString());
            }
        }

        /// <summary>
        /// Deletes all rows whose XZ is 1, after confirmation; XZ is Double, and the filter text
        /// '1' is compared with it as the number 1.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                DataRow[] arr = dtInfo.Select(" XZ = '1' ");
                if (arr.Length <= 0) { XtraMessageBox.Show("请选择要删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                if (DialogResult.Cancel == XtraMessageBox.Show("确定要批量删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
                curDataSource1.CancelData();
                foreach (DataRow dr in arr)
                {
                    dr.Delete();
                }
                // Removes the deleted rows from Rows, so the count and focus index below see only
                // the rows that remain. Example: with 5 rows and 2 ticked, 3 remain and focus is
                // set to row handle 2.
                dtInfo.AcceptChanges();
                if (BaseUtility.GetRowCount(dtInfo) > 0)
                {
                    gv_View.FocusedRowHandle = dtInfo.Rows.Count - 1;
                    // After an import, ModifyData is called again on what remains.
                    if (IsImport != 0) curDataSource1.ModifyData();
                }
            }
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        /// <summary>
        /// The view is set non-editable in the designer, so the XZ check box is toggled here: any
        /// value other than 1 becomes 1, and 1 becomes 0.
        /// </summary>
        private void gv_View_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e != null)
            {
                DataRow dr = gv_View.GetDataRow(e.RowHandle);
                if (e.Column.Name == "XZ")
                {
                    double xz = 0;
                    if (dr["XZ"].ToString() != "1")
                    {
                        xz = 1;
                    }
                    dr["XZ"] = xz;
                }
            }
        }

        /// <summary>
        /// Replaces dtInfo's contents with rows read through FrmExcelImport. It keeps only rows
        /// that pass the site, type and amount checks and fills their other fields as Add does;
        /// failed rows are reported by their 1-based position in the imported table.
        /// </summary>
        public override void Import()
        {
            #region 导入
            {
                // flag 1 or 2 means rows entered or edited by hand are still pending; answering No
                // leaves everything as it is.
                if (flag != 0)
                {
                    string ImpTxt = string.Empty;
                    if (flag == 1)
                    {
                        ImpTxt = "尚有新增数据还未保存,继续操作将会覆盖已录入信息,确认继续?";
                    }
                    else if (flag == 2)
                    {
                        ImpTxt = "尚有修改数据还未保存,继续操作将会覆盖已录入信息,确认继续?";
                    }
                    if(!(DialogResult.Yes == XtraMessageBox.Show(ImpTxt, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information)))
                    {
                        return;
                    }
                }

                StringBuilder msg = new StringBuilder();
                // Clone copies dtInfo's schema, including the Double amount column, without any
                // rows.
                DataTable dtImp = dtInfo.Clone();
                FrmExcelImport frmEImp = new FrmExcelImport();
                // gridView1 is the hidden grid whose columns are SITE_NAME, BILL_CODE,
                // BALANCE_TYPE, BALANCE_CUR_MONEY and REMARK; the dialog receives it together with
                // the empty dtImp.
                frmEImp.View = gridView1;
                frmEImp.Gdt = dtImp;
                frmEImp.ShowDialog();
                int n = 0;


                string nowDate = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                // If the dialog yields no rows, dtInfo stays unchanged. Otherwise it is cleared
                // before any row is checked, so a file in which every row fails still empties the
                // grid.
                if (BaseUtility.GetRowCount(dtImp) > 0)
                {
                    dtInfo.Rows.Clear();
                    dtInfo.AcceptChanges();
                    #region 验证
                    {
                        DataRow[] arr = null;
                        string siteName = string.Empty;
                        decimal CUR_MONEY = 0;
                        foreach (DataRow dr in dtImp.Rows)
                        {
                            string value = string.Empty;
                            // n counts dtImp rows from 1 and is the row number shown in the error
                            // report.
                            n++;
                            #region 验证结算网点
                            // Errors for one row build up in value, so a row with a blank site and
                            // a bad amount lists both problems.
                            siteName = dr["SITE_NAME"].ToString();
                            if (string.IsNullOrEmpty(siteName))
                            {
                                value += "【结算网点不能为空】,";
                            }
                            else
                            {
                                if (BaseUtility.GetRowCount(dtSiteSuperior) > 0)
                                {
                                    // A found site also supplies SITE_NAME_CODE; when
                                    // dtSiteSuperior is empty, every site is rejected.
                                    arr = dtSiteSuperior.Select(string.Format("SITE_NAME = '{0}'", siteName.Replace("'", "''")));
                                    if (arr.Length > 0)
                                    {
                                        dr["SITE_NAME_CODE"] = arr[0]["SITE_CODE"].ToString();
                                    }
                                    else
                                    {
                                        value += "【结算网点未开户或本网店不能给该网点录入结算信息】,";
                                    }
                                }
                                else
                                {
                                    value += "【结算网点未开户或本网店不能给该网点录入结算信息】,";
                                }
                            }
                            #endregion
                            #region 验证结算类型
                            // siteName is reused as a scratch string, first for the type and then
                            // for the amount.
                            siteName = dr["BALANCE_TYPE"].ToString();
                            if (string.IsNullOrEmpty(siteName))
                            {
                                value += "【结算类型不能为空】,";
                            }
                            else
                            {
                                if (BaseUtility.GetRowCount(dtBlType) > 0)
                                {
                                    arr = dtBlType.Select(string.Format("BALANCE_TYPE = '{0}'", siteName.Replace("'", "''")));
                                    if (!(arr.Length > 0))
                                    {
                                        value += "【结算类型不存在】,";
                                    }
                                }
                                else
                                {
                                    value += "【结算类型不存在】,";
                                }
                            }
                            #endregion
                            #region 验证金额
                            CUR_MONEY = 0;
                            siteName = dr["BALANCE_CUR_MONEY"].ToString();
                            if (string.IsNullOrEmpty(siteName))
                            {
                                value += "【金额不能为空】,";
                            }
                            else
                            {
                                // Example: '12.345' passes and is rounded away from zero to 12.35.
                                // '0' and '-5' fail the positive check, '1000000.01' exceeds the
                                // limit, and 'abc' fails to parse.
                                if (!decimal.TryParse(siteName, out CUR_MONEY))
                                {
                                    value += "【金额格式不正确】,";
                                }
                                else if (CUR_MONEY <= 0)
                                {
                                    value += "【金额不能小于等于0】,";
                                }
                                else if (CUR_MONEY > 1000000)
                                {
                                    value += "【金额不能超过1000000】,";
                                }
                                else
                                {
                                    // Rounding happens after the range checks, and the rounded
                                    // text is written to both amount fields.
                                    CUR_MONEY = Math.Round(CUR_MONEY, 2, MidpointRounding.AwayFromZero);
                                    dr["BALANCE_CUR_MONEY"] = CUR_MONEY.ToString();
                                    dr["BALANCE_CONFIRM_MONEY"] = CUR_MONEY.ToString();
                                }
                            }
                            #endregion

                            if (!string.IsNullOrEmpty(value))
                            {
                                // Trim(',') drops the trailing comma left by the last message.
                                msg.AppendLine(string.Format("第【{0}】行,导入失败,错误原因:{1}\r\n", n, value.Trim(',')));
                            }
                            else
                            {
                                dr["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                                dr["BALANCE_DATE"] = nowDate;
                                dr["FINANCE_DATE"] = nowDate;
                                dr["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                dr["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                dr["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["BALANCE_SITE_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                dr["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                dr["BALANCE_PRE_CUR_MONEY"] = "0";
                                dr["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                                dr["BALANCE_BACK_CUR_MONEY"] = "0";
                                dr["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                                dr["BL_CONFIRM"] = "2";
                                dr["SOURCE_TYPE"] = "用户";  //结算来源 用户
                                dr["BL_CHARGE_FEE"] = "1";  //是否计费 1.计费 0.不计费
                                dr["XZ"] = 0;
                                // A row that belongs to dtImp cannot be added to another table, so
                                // its values are copied through ItemArray. This relies on dtImp
                                // being cloned from dtInfo with the same column order.
                                dtInfo.Rows.Add(dr.ItemArray);
                                IsImport = 1;
                            }
                        }
                        // Marks every imported row as unchanged before dtInfo is handed to
                        // curDataSource1 again.
                        dtInfo.AcceptChanges();
                        curDataSource1.DataSource = dtInfo;
                        if (!string.IsNullOrEmpty(msg.ToString()))
                        {
                            string tipMsg = string.Empty;
                            if (BaseUtility.GetRowCount(dtInfo) > 0)
                            {
                                // Example: 10 rows read with 3 failing gives 导入成功 7 条,失败 3 条.
                                // Successes are taken from dtInfo's row count and failures as the
                                // difference.
                                tipMsg = string.Format("导入成功 {0} 条,失败 {1} 条,详情如下:\r\n\r\n{2}", dtInfo.Rows.Count, dtImp.Rows.Count - dtInfo.Rows.Count, msg.ToString());
                            }
                            else
                            {
                                tipMsg = string.Format("导入失败,详情如下:\r\n\r\n{0}", msg.ToString());
                            }
                            FrmExcelTip frmTip = new FrmExcelTip(tipMsg);
                            frmTip.ShowIcon = false;
                            frmTip.ShowInTaskbar = false;
                            frmTip.StartPosition = FormStartPosition.CenterScreen;
                            frmTip.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show("导入成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    #endregion
                }
            }
            #endregion
        }
    }
}
