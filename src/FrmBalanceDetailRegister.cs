/*
 * Lets a user key in settlement detail lines or import them from a sheet, holding them in dtInfo,
 * which curDataSource1 binds to the grid, then sends them in one call to a remote save service.
 * Load fills the site, center and type pickers before CreateColumn and Add build the table and its
 * first line. Enter in the remark box validates the header and appends the next line, and focusing
 * a grid line copies its site, type and center back to the header. Save drops blank lines, signs
 * each amount by its type's BL_INC in a copy, and clears the table only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Repository;
using DevExpress.Utils;

namespace TALTARIA
{
    public partial class FrmBalanceDetailRegister : BaseFrm
    {
        /// <summary>
        /// The user's own site row, looked up by SITE_CODE in the local SQLite TAB_SITE; it only
        /// feeds the center picker.
        /// </summary>
        DataTable dtSite = new DataTable();
        /// <summary>
        /// Settlement types from the server, with BALANCE_TYPE names and BL_INC flags; ValidateRow
        /// and Save both look types up here, so when it is empty every type is refused.
        /// </summary>
        DataTable dtBlType = new DataTable();
        /// <summary>
        /// Sites whose SUPERIOR_TWO_FINANCE_CENTER is the user's OWNER_SITE; the site picker lists
        /// them, and Save and Import map a SITE_NAME to its SITE_CODE through them.
        /// </summary>
        DataTable dtSiteSuperior = new DataTable();
        DataTable dtEmp = new DataTable();
        /// <summary>
        /// The lines being entered, all string columns except XZ; it is the grid's data through
        /// curDataSource1 and the only copy of unsaved work.
        /// </summary>
        DataTable dtInfo = new DataTable();

        /// <summary>
        /// Holds the BL_INC of the last type Save looked up; 1 keeps an amount positive, any other
        /// value negates it.
        /// </summary>
        int BL_INC = -1;

        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        int flag = 0;
        #region "窗体"
        public FrmBalanceDetailRegister()
        {
            InitializeComponent();
        }

        private void FrmBalanceDetailRegister_Load(object sender, EventArgs e)
        {
            //获取对应的财务中心
            dtSiteSuperior = sqlitehelper.GetSqliteData("TAB_SITE", "AND SUPERIOR_TWO_FINANCE_CENTER='" + EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            // With no subordinate sites the site picker is not set up and gets no preset name.
            if (BaseUtility.GetRowCount(dtSiteSuperior) > 0)
            {
                this.cur_SITE_NAME.SetControl(dtSiteSuperior, this.panelControl1, xtraScrollableControl1, LocalDataType.SetGridType(DataType.a));
                this.cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }

            // Both local queries put the escaped user value inside a quoted filter literal.
            dtSite = sqlitehelper.GetSqliteData("TAB_SITE", " AND SITE_CODE = '" + EscapeQuote(BaseInfoCommon.CurrentUser.SITE_CODE) + "' ");
            if (BaseUtility.GetRowCount(dtSite) > 0)
            {
                this.cur_CENTER_NAME.SetControl(dtSite, this.panelControl1, xtraScrollableControl1, LocalDataType.SetGridType(DataType.a));
            }

            // If the type query fails or returns nothing, dtBlType stays empty. Then the type
            // picker is not set up and ValidateRow refuses every type. A failed query is shown.
            try
            {
                DataSet ds = Utility.GetQueryResult(@"SELECT * FROM TAB_BALANCE_TYPE");
                if (BaseUtility.IsTranOK(ds) && BaseUtility.GetRowCount(ds) > 0)
                {
                    dtBlType = ds.Tables[0];
                }
                else if (!BaseUtility.IsTranOK(ds))
                {
                    XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (BaseUtility.GetRowCount(dtBlType) > 0)
            {
                // Types use grid style N while the two site pickers use style a, and this picker
                // is given the form itself rather than the scrollable control.
                this.cur_BALANCE_TYPE.SetControl(dtBlType, panelControl1, this, LocalDataType.SetGridType(DataType.N));
            }

            // CreateColumn must run before Add, since Add writes a value for most dtInfo columns
            // and hands them to the source that CreateColumn binds.
            CreateColumn();

            // Load opens one blank line through Add; the form then sets its parent's menu state,
            // which needs MdiParent to be a BaseFrm.
            Add();

            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.View.ToString());
        }

        /// <summary>
        /// Builds the dtInfo schema once; every column is a string except XZ, a Double so the check
        /// editor's 1 and 0 values fit, and the table is then set as curDataSource1's data.
        /// </summary>
        private void CreateColumn()
        {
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
            dtInfo.Columns.Add("BALANCE_CUR_MONEY");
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
            dtInfo.Columns.Add("BL_CHARGE_FEE");

            dtInfo.Columns.Add("XZ", System.Type.GetType("System.Double"));
            dtInfo.Columns.Add("BALANCE_ORDER");

            curDataSource1.DataSource = dtInfo;
        }
        #endregion

        #region "方法"
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted filter literal, for example
        /// a'b becomes a''b; null is passed back as null.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens a new line carrying the server date, the user's name, code and site as both the
        /// balancing site and the center, zero pre and back amounts, fixed flag values, and the
        /// header's type, remark and site name.
        /// </summary>
        public override void Add()
        {
            //保持结算类型
            string BT_NAME = cur_BALANCE_TYPE.Text;

            //每次新增一行，将当前登录人，当前网点的信息添加进入
            string SERVER_DATE = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();

            Dictionary<string, string> hash_info = new Dictionary<string, string>();
            // A 32-character upper-case hex key made from a new Guid with its dashes removed.
            hash_info.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            hash_info.Add("BALANCE_DATE", SERVER_DATE);
            hash_info.Add("FINANCE_DATE", SERVER_DATE);
            hash_info.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            hash_info.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            hash_info.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            hash_info.Add("BALANCE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The center is always the user's own site here, which is why the center picker is
            // disabled after each line.
            hash_info.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            hash_info.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            hash_info.Add("BALANCE_PRE_CUR_MONEY", "0");
            hash_info.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
            hash_info.Add("BALANCE_BACK_CUR_MONEY", "0");
            hash_info.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            hash_info.Add("BL_CONFIRM", "2");
            hash_info.Add("SOURCE_TYPE", "用户");
            hash_info.Add("BALANCE_ORDER", "1");
            hash_info.Add("BL_CHARGE_FEE", "1");
            
            hash_info.Add("BALANCE_TYPE", BT_NAME);
            hash_info.Add("REMARK", txt_REMARK.Text);
            hash_info.Add("SITE_NAME", cur_SITE_NAME.Text);
            hash_info.Add("BALANCE_CUR_MONEY", "0");
            hash_info.Add("XZ", "0");
            

            curDataSource1.AddData(hash_info);

            // BT_NAME was read before AddData; writing it back keeps the same type in the picker
            // for the next line.
            cur_BALANCE_TYPE.SetTextValue(BT_NAME);
            cur_SITE_NAME.Focus();
            this.cur_CENTER_NAME.Enabled = false;
        }


        /// <summary>
        /// Needs a focused line; without one it warns and clears Istool before returning, else it
        /// hands editing of that line to curDataSource1.
        /// </summary>
        public override void Modify()
        {
            DataRow row = this.gv_View.GetFocusedDataRow();
            if (row == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择需要修改的数据!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Istool = false;
                return;
            }
            curDataSource1.ModifyData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            DataRow row = this.gv_View.GetFocusedDataRow();
            if (row != null)
            {
                if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    // AcceptChanges right after DeleteData drops any line left in Deleted state,
                    // so it no longer counts in row totals or in what Save sends.
                    curDataSource1.DeleteData();
                    dtInfo.AcceptChanges();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Istool is cleared on every path, whether the line was deleted, kept or never chosen.
            Istool = false;
        }
        #region 退出
        public override void Exit()
        {
            // Any line in dtInfo counts as unsaved, including a line whose amount is still 0;
            // Cancel keeps the form open.
            if (BaseUtility.GetRowCount(this.dtInfo) > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("数据尚未保存，是否要离开？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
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
            cur_SITE_NAME.Focus();
            // 回车新开的空行（金额仍为0）不保存，除非表中只有这一行
            foreach (DataRow blank in dtInfo.Select("BALANCE_CUR_MONEY = '0'"))
                if (dtInfo.Rows.Count > 1) dtInfo.Rows.Remove(blank);

            // By now the loop above has removed zero-amount lines while more than one line
            // remained: with three lines at 0 the first two go and the last stays. The match is on
            // the text 0, so an amount stored as 0.00 is kept, and the removal stands even if
            // ValidateRow then fails.
            if (this.ValidateRow())
            {
                // ValidateRow returns true with no focused line, so an empty table can reach here
                // and Save then does nothing.
                if (dtInfo.Rows.Count > 0)
                {
                    // The signs go into a copy, so the grid keeps the amounts as typed for a retry.
                    DataTable dtSave = dtInfo.Copy();
                    //结算类型的值必须从数据字典获取，否则出错
                    if (BaseUtility.GetRowCount(dtBlType) > 0)
                    {
                        foreach (DataRow row in dtSave.Rows)
                        {
                            // The site code is taken again by name for each line, because
                            // ValidateRow only set it on the focused line; a name not found among
                            // the subordinate sites leaves the code as it was.
                            DataRow[] site = dtSiteSuperior.Select("SITE_NAME = '" + EscapeQuote(row["SITE_NAME"].ToString()) + "'");
                            if (site.Length > 0) row["SITE_NAME_CODE"] = site[0]["SITE_CODE"].ToString();
                            DataRow[] rows = dtBlType.Select(string.Format("BALANCE_TYPE = '{0}'", EscapeQuote(row["BALANCE_TYPE"].ToString())));
                            if (rows.Length > 0)
                            {
                                // A type found in the dictionary sets the sign, e.g. amount 150
                                // with BL_INC 1 stays 150, with BL_INC 0 it becomes -150; a line
                                // whose type is not found keeps its unsigned amount.
                                BL_INC = int.Parse(rows[0]["BL_INC"].ToString());
                                decimal money = 0;
                                if (BL_INC == 1)
                                {
                                    money = decimal.Parse(row["BALANCE_CUR_MONEY"].ToString());
                                }
                                else
                                {
                                    money = -decimal.Parse(row["BALANCE_CUR_MONEY"].ToString());
                                }
                                // The signed value is written into the copy, so both money columns
                                // carry the sign in the JSON built below.
                                row["BALANCE_CUR_MONEY"] = money;
                                row["BALANCE_CONFIRM_MONEY"] = money;
                            }
                        }
                    }

                    // The whole copy, signed amounts included, goes to the saveTAB_BALANCE_DETAIL
                    // service as one JSON table under the name TAB_BALANCE_DETAIL_ADD.
                    string strInfoJson = JsonConvertHelper.DicToTableJson(dtSave, "TAB_BALANCE_DETAIL_ADD");
                    DataSet ds = HttpHelper.TransData(ServerName.SERVICENAME, "saveTAB_BALANCE_DETAIL", strInfoJson);
                    if (BaseUtility.IsTranOK(ds))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Only on success are the lines cleared; on failure dtInfo still holds the
                        // unsigned amounts, so saving again does not sign them twice.
                        curDataSource1.SucceedData();
                        dtInfo.Rows.Clear();
                        dtInfo.AcceptChanges();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("保存失败! \n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                    }
                }
                else
                {

                }

            }
            else
            {
                Istool = false;
            }

        }
        #endregion

        #region 放弃
        /// <summary>
        /// 放弃
        /// </summary>
        public override void Revocation()
        {
            // Resets flag and lets curDataSource1 cancel the edit in progress.
            flag = 0;
            curDataSource1.CancelData();

        }
        #endregion

        #region 检查行数据
        /// <summary>
        /// Checks the header controls in the order site, type, amount; the first failure warns,
        /// focuses that control and returns false. On success it stores the picked site's code and
        /// the header amount into the focused line.
        /// </summary>
        private bool ValidateRow()
        {
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr == null)
            {
                // With no focused line there is nothing to fill, so the check passes.
                return true;
            }
            // Only the header controls are checked, not the values already stored in other rows.
            // The resolved site code goes into the focused row; Save gives every row its own.
            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) || cur_SITE_NAME.ResultRow == null)
            {
                XtraMessageBox.Show("结算网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SITE_NAME.Focus();
                return false;
            }
            else
            {
                dr["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"];
            }

            if (string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
            {
                XtraMessageBox.Show("结算类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_BALANCE_TYPE.Focus();
                return false;
            }
            else
            {

                // Matching is on the exact name text; with an empty type list the array is empty
                // and every type is reported as missing.
                DataRow[] rows = BaseUtility.GetRowCount(dtBlType) > 0 ? dtBlType.Select(" BALANCE_TYPE = '" + EscapeQuote(cur_BALANCE_TYPE.Text) + "' ") : new DataRow[0];
                if (rows.Length <= 0)
                {
                    XtraMessageBox.Show("结算类型不存在", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cur_BALANCE_TYPE.Focus();
                    return false;
                }

                // The amount checked is the header spin edit, not the line's stored value; 0 and
                // any negative value are refused, and the editor's MaxValue caps it at 1,000,000.
                if (this.txt_BALANCE_CUR_MONEY.Value <= 0)
                {
                    XtraMessageBox.Show("金额不能小于等于0!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_BALANCE_CUR_MONEY.Focus();
                    return false;
                }
                dr["BALANCE_CONFIRM_MONEY"] = this.txt_BALANCE_CUR_MONEY.Value;
            }


            return true;
        }
        #endregion

        #region 文本框的回车事件
        /// <summary>
        /// Enter is the way a line is finished: the remark goes into the focused line first, and
        /// only a line that passes ValidateRow is committed and followed by a new one. On failure
        /// the remark stays written in the line.
        /// </summary>
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gv_View.SetFocusedRowCellValue(REMARK, txt_REMARK.Text);
                if (this.ValidateRow())
                {
                    // AcceptChanges commits the finished line's edits before Add opens the next
                    // one.
                    this.dtInfo.AcceptChanges();
                    Add();
                }
            }
        }
        #endregion

        #region 表格选择时绑定头部值
        /// <summary>
        /// Copies the focused line's site, type and center back into the header, using each
        /// picker's Tag as the column name, so those Tags must match dtInfo columns. The amount and
        /// remark are not copied.
        /// </summary>
        private void gv_View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr != null)
            {
                cur_SITE_NAME.SetTextValue(dr[cur_SITE_NAME.Tag.ToString()].ToString());
                cur_BALANCE_TYPE.SetTextValue(dr[cur_BALANCE_TYPE.Tag.ToString()].ToString());
                cur_CENTER_NAME.SetTextValue(dr[cur_CENTER_NAME.Tag.ToString()].ToString());
            }
        }

        private void gv_View_RowClick(object sender, RowClickEventArgs e)
        {

        }
        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                // XZ holds 1 for checked lines, as set by gv_View_RowCellClick.
                DataRow[] row = dtInfo.Select(" XZ = '1' ");
                if (row.Length <= 0)
                {
                    XtraMessageBox.Show("请选择要删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (DialogResult.Cancel == XtraMessageBox.Show(@"确定要批量删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        return;
                    // CancelData runs before the lines are deleted; AcceptChanges then removes
                    // them from dtInfo.
                    curDataSource1.CancelData();
                    foreach (DataRow r in row)
                        r.Delete();
                    dtInfo.AcceptChanges();
                    if (BaseUtility.GetRowCount(dtInfo) > 0)
                    {
                        // When lines remain, the last one gets focus and is reopened for editing;
                        // if none remain, nothing is reopened.
                        gv_View.FocusedRowHandle = dtInfo.Rows.Count - 1;
                        curDataSource1.ModifyData();
                    }
                }
                
            }
        }
        #endregion

        /// <summary>
        /// Exports the grid's data under the form's Name.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// The view is not editable, so the selection check is toggled here: a click on XZ sets 1
        /// unless it already reads 1, in which case it sets 0. An empty XZ reads as not 1 and
        /// becomes 1.
        /// </summary>
        private void gv_View_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e != null)
            {
                DataRow dr = gv_View.GetDataRow(e.RowHandle);
                if (e.Column.Name == "XZ")
                {
                    double num = 0;
                    if (dr["XZ"].ToString() != "1")
                    {
                        num = 1;
                    }

                    dr["XZ"] = num;
                }
            }
        }

        #region "运单批量导入"
        /// <summary>
        /// 运单批量导入
        /// </summary>
        public override void Import()
        {
            // Any failure in reading, defaulting or importing lines is caught and shown with the
            // full exception text.
            try
            {
                // Import only runs on an empty table, so imported rows never mix with typed ones.
                // An untouched blank line (amount 0, as Add leaves it) is no data to keep.
                foreach (DataRow blank in dtInfo.Select("BALANCE_CUR_MONEY = '0'"))
                    dtInfo.Rows.Remove(blank);
                // Unlike Save, every zero-amount line goes, even the last one; any line still left
                // stops the import.
                if (BaseUtility.GetRowCount(dtInfo) > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请先保存表中的数据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                StringBuilder importStatus = new StringBuilder();//导入状态提示数据

                // The clone has dtInfo's columns but no rows, and the import dialog fills it; the
                // lines reach dtInfo only after the defaults below are set.
                DataTable gdt = dtInfo.Clone();//把当前的数据格式克隆成和dt一样的数据格式

                FrmExcelImport gf = new FrmExcelImport();
                gf.View = gv_View;
                gf.Gdt = gdt;
                gf.ShowDialog();

                if (BaseUtility.GetRowCount(gdt) > 0)
                {
                    //每次新增一行，将当前登录人，当前网点的信息添加进入
                    string SERVER_DATE = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                    //保持结算类型
                    string BT_NAME = cur_BALANCE_TYPE.Text;
                    // The header follows the focused line as lines come in, so its remark and site
                    // are taken once, like the type.
                    string REMARK_TEXT = txt_REMARK.Text;
                    string SITE_TEXT = cur_SITE_NAME.Text;

                    if (BaseUtility.GetRowCount(gdt) > 0)
                    {
                        // The columns below get the same defaults as Add; the type, remark, site and
                        // amount take the header values only where the sheet leaves them empty.
                        foreach (DataRow row in gdt.Rows)
                        {
                            row["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                            row["BALANCE_DATE"] = SERVER_DATE;
                            row["FINANCE_DATE"] = SERVER_DATE;
                            row["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            row["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["BALANCE_SITE_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            row["CENTER_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            row["BALANCE_PRE_CUR_MONEY"] = "0";
                            row["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                            row["BALANCE_BACK_CUR_MONEY"] = "0";
                            row["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                            row["BL_CONFIRM"] = "2";
                            row["SOURCE_TYPE"] = "用户";
                            row["BALANCE_ORDER"] = "1";
                            row["BL_CHARGE_FEE"] = "1";

                            // For example a sheet line with no type takes the header type, while
                            // one with its own type keeps it; ValidateRow checks only the header,
                            // not these lines.
                            if (string.IsNullOrEmpty(row["BALANCE_TYPE"].ToString())) row["BALANCE_TYPE"] = BT_NAME;
                            if (string.IsNullOrEmpty(row["REMARK"].ToString())) row["REMARK"] = REMARK_TEXT;
                            if (string.IsNullOrEmpty(row["SITE_NAME"].ToString())) row["SITE_NAME"] = SITE_TEXT;
                            if (string.IsNullOrEmpty(row["BALANCE_CUR_MONEY"].ToString())) row["BALANCE_CUR_MONEY"] = "0";
                            // Site codes are resolved by name as in Save; a sheet site outside the
                            // subordinate list gets no code here.
                            DataRow[] site = dtSiteSuperior.Select("SITE_NAME = '" + EscapeQuote(row["SITE_NAME"].ToString()) + "'");
                            if (site.Length > 0) row["SITE_NAME_CODE"] = site[0]["SITE_CODE"].ToString();
                            // The text 0 is converted to the Double column type when set.
                            row["XZ"] = "0";

                            // ImportRow copies the line into dtInfo, keeping its row state.
                            dtInfo.ImportRow(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("运单批量导入出错 \n" + ex, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        #endregion
    }
}
