/*
 * Lets a user enter a batch of balance detail rows into an in-memory grid table through the top
 * panel, then post them all to the finance service in one call. Load fills the site and
 * balance-type pickers, builds the table's columns, binds the table to curDataSource1 and opens
 * the first row; after that the panel controls act on the focused row. Pressing Enter in the
 * remark box validates the focused row, commits it and opens a fresh row whose amount is 0. Save
 * drops those zero-amount rows, signs each amount by its balance type in a copy, posts the copy
 * and clears the table only when the post succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace TALTARIA
{
    public partial class FrmHQBalanceDetailRegister : BaseFrm
    {
        public FrmHQBalanceDetailRegister()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The current user's own site row, read from the local SQLite cache in Load.
        /// </summary>
        private DataTable dtSite = new DataTable();
        /// <summary>
        /// Balance types from TAB_BALANCE_TYPE. ValidateRow checks the picked type against this
        /// table, and Save reads each type's BL_INC to choose the sign.
        /// </summary>
        private DataTable dtBlType = new DataTable();
        /// <summary>
        /// Filled in Load with the sites that hold an open balance account under the user's center.
        /// It feeds the site picker and Save's SITE_NAME_CODE lookup, and it stays empty if that
        /// query throws, because the exception is swallowed.
        /// </summary>
        private DataTable dtSiteSuperior = new DataTable();  //扣款网点
        private DataTable dtEmp = new DataTable();
        /// <summary>
        /// The rows shown in the grid. Every column is a string except XZ, so amounts are compared
        /// and parsed as text.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// Working value that Save sets for each row: 1 keeps the amount positive, and any other
        /// value negates it.
        /// </summary>
        private int BL_INC = -1;
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private int flag = 0;

        /// <summary>
        /// CreateColumn binds dtInfo to curDataSource1, so it runs before Add puts in the first
        /// row.
        /// </summary>
        private void FrmBalanceDetailRegister_Load(object sender, EventArgs e)
        {
            try
            {
                // Apostrophes in the owner site are doubled so the name stays inside the SQL
                // string literal, and a null owner site becomes an empty string.
                DataSet ds = Utility.GetQueryResult(string.Format(@"SELECT SITE_NAME, SITE_CODE, SUPERIOR_SITE
                                                                      FROM TAB_SITE A
                                                                     WHERE EXISTS (SELECT 1
                                                                              FROM TAB_BALANCE_ACCOUNT B
                                                                             WHERE B.CENTER_NAME = '{0}'
                                                                               AND B.SITE_NAME = A.SITE_NAME
                                                                               AND B.BL_OPEN = 1)", (BaseInfoCommon.CurrentUser.OWNER_SITE ?? "").Replace("'", "''")));

                if (BaseUtility.IsTranOK(ds) && BaseUtility.GetRowCount(ds) > 0)
                {
                    dtSiteSuperior = ds.Tables[0];
                }
            }
            catch (Exception ex) { }

            if (BaseUtility.GetRowCount(dtSiteSuperior) > 0)
            {
                cur_SITE_NAME.SetControl(dtSiteSuperior, this.panelControl1, this.xtraScrollableControl1, LocalDataType.SetGridType(DataType.扣款网点_新));
                // Preselects the user's own site as the default.
                cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }

            dtSite = sqlitehelper.GetSqliteData("TAB_SITE", " AND SITE_CODE = '" + (BaseInfoCommon.CurrentUser.SITE_CODE ?? "").Replace("'", "''") + "' ");

            try
            {
                DataSet ds = Utility.GetQueryResult("SELECT * FROM TAB_BALANCE_TYPE");

                // A successful but empty result shows nothing; only a failed call shows the
                // server's error.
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
                cur_BALANCE_TYPE.SetControl(dtBlType, this.panelControl1, this, LocalDataType.SetGridType(DataType.结算类型));
            }

            CreateColumn();
            Add();

            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.加载.ToString());
        }

        /// <summary>
        /// Must run only once, because adding the same column names a second time throws a
        /// DuplicateNameException.
        /// </summary>
        private void CreateColumn()
        {
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("BALANCE_DATE"); //结算日期
            dtInfo.Columns.Add("BALANCE_TYPE"); //结算类型
            dtInfo.Columns.Add("BILL_CODE");  ///运单编号
            dtInfo.Columns.Add("CENTER_NAME");  ///结算财务中心
            dtInfo.Columns.Add("CENTER_NAME_CODE");  ///结算财务中心
            dtInfo.Columns.Add("SITE_NAME");  ///结算网点
            dtInfo.Columns.Add("SITE_NAME_CODE");  ///结算网点
            dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");  ///pre_cur_money
            dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");  ///pre_confirm_money
            dtInfo.Columns.Add("BALANCE_CUR_MONEY");  ///cur_money
            dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");  ///confirm_money
            dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");  ///back_cur_money
            dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");  ///back_confirm_money
            dtInfo.Columns.Add("REMARK");  ///备注1
            dtInfo.Columns.Add("SOURCE_TYPE");  ///单据来源
            dtInfo.Columns.Add("BL_CONFIRM");  ///审核状态1=终审、2=初审
            dtInfo.Columns.Add("BALANCE_MAN");  ///结算操作员
            dtInfo.Columns.Add("BALANCE_MAN_CODE");  ///结算操作员编号
            dtInfo.Columns.Add("BALANCE_SITE");  ///结算操作员所在网点
            dtInfo.Columns.Add("BALANCE_SITE_CODE");  ///结算操作员所在网点编号
            dtInfo.Columns.Add("FINANCE_DATE");  ///财务日期
            dtInfo.Columns.Add("BL_CHARGE_FEE");  ///1=公司承担、2=客户承担
            // XZ is the only typed column. It is a Double so that it matches the check editor's
            // values of 1 and 0.
            dtInfo.Columns.Add("XZ", System.Type.GetType("System.Double")); //选择
            dtInfo.Columns.Add("BALANCE_ORDER");//结算序号

            curDataSource1.DataSource = dtInfo;
        }

        /// <summary>
        /// Builds the default values for a new row and hands them to curDataSource1. Both date
        /// fields take the server date held on the current user, and the user's own site fills both
        /// the operator site and the center.
        /// </summary>
        public override void Add()
        {
            // The picked balance type is read before AddData and written back after it, so the
            // picker shows the same type on the new row.
            string blType = cur_BALANCE_TYPE.Text;

            string dt = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            dic.Add("BALANCE_DATE", dt);
            dic.Add("FINANCE_DATE", dt);
            dic.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dic.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("BALANCE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CENTER_NAME_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("BALANCE_PRE_CUR_MONEY", "0");
            dic.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
            dic.Add("BALANCE_BACK_CUR_MONEY", "0");
            dic.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            dic.Add("BL_CONFIRM", "2");
            dic.Add("SOURCE_TYPE", "用户");
            dic.Add("BL_CHARGE_FEE", "1");
            dic.Add("BALANCE_TYPE", blType);
            dic.Add("REMARK", txt_REMARK.Text);
            dic.Add("SITE_NAME", cur_SITE_NAME.Text);
            // The amount starts as the text 0, which is exactly what Save's blank-row filter
            // matches.
            dic.Add("BALANCE_CUR_MONEY", "0");
            dic.Add("XZ", "0");

            curDataSource1.AddData(dic);

            cur_BALANCE_TYPE.SetTextValue(blType);
            cur_SITE_NAME.Focus();
        }

        /// <summary>
        /// Needs a focused row. Without one it shows a warning, clears BaseFrm.Istool and leaves
        /// the data alone.
        /// </summary>
        public override void Modify()
        {
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择需要修改的数据!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BaseFrm.Istool = false;
                return;
            }
            else
            {
                curDataSource1.ModifyData();
            }
        }

        /// <summary>
        /// AcceptChanges after DeleteData drops rows marked as deleted from dtInfo, so Exit's row
        /// count and Save no longer see them. Istool is cleared on every path.
        /// </summary>
        public override void Delete()
        {
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr != null)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
                    dtInfo.AcceptChanges();
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// Any row still in dtInfo triggers the unsaved-data prompt, even a blank one; choosing
        /// Cancel keeps the form open.
        /// </summary>
        public override void Exit()
        {
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                if (XtraMessageBox.Show("数据尚未保存，是否要离开？", "系统提示", MessageBoxButtons.OKCancel) ==
                    DialogResult.Cancel)
                {
                    return;
                }
            }

            this.Close();
        }

        public override void Save()
        {
            // The blank-row filter below re-checks the count on each removal. For example, with
            // two rows both at amount 0, the first is removed and the second is kept, because the
            // count has dropped to 1. Only rows whose amount text is exactly 0 match.
            cur_SITE_NAME.Focus();
            // 回车新开的空行（金额仍为0）不保存，除非表中只有这一行
            foreach (DataRow blank in dtInfo.Select("BALANCE_CUR_MONEY = '0'"))
                if (dtInfo.Rows.Count > 1) dtInfo.Rows.Remove(blank);
            // Only the focused row is validated here; rows committed earlier with Enter were
            // checked at that time. If validation fails, Istool is cleared, but the blank rows
            // already dropped stay dropped.
            if (ValidateRow())
            {
                // If the table is empty after the blank-row step, nothing is posted and no message
                // is shown.
                if (dtInfo.Rows.Count > 0)
                {
                    // The signs go into a copy, so the grid keeps the amounts as typed for a retry.
                    DataTable dtSave = dtInfo.Copy();
                    // Without balance types, no row is signed and every amount goes out as typed.
                    if (BaseUtility.GetRowCount(dtBlType) > 0)
                    {
                        foreach (DataRow dr in dtSave.Rows)
                        {
                            // SITE_NAME_CODE is looked up by site name in dtSiteSuperior. With no
                            // match, the row keeps the code it already had.
                            DataRow[] site = dtSiteSuperior.Select(string.Format("SITE_NAME = '{0}'", dr["SITE_NAME"].ToString().Replace("'", "''")));
                            if (site.Length > 0) dr["SITE_NAME_CODE"] = site[0]["SITE_CODE"].ToString();
                            DataRow[] drs = dtBlType.Select(string.Format("BALANCE_TYPE = '{0}'", dr["BALANCE_TYPE"].ToString()));
                            if (drs.Length > 0)
                            {
                                // Example: an amount of 50 under a type whose BL_INC is 0 goes out
                                // as -50 in both BALANCE_CUR_MONEY and BALANCE_CONFIRM_MONEY,
                                // while with BL_INC 1 it stays 50. A row whose type is not found
                                // keeps its amounts unsigned.
                                BL_INC = int.Parse(drs[0]["BL_INC"].ToString());
                                decimal curMoney = 0;
                                if (BL_INC != 1)
                                {
                                    curMoney = -decimal.Parse(dr["BALANCE_CUR_MONEY"].ToString());  //减款 取负值
                                }
                                else
                                {
                                    curMoney = decimal.Parse(dr["BALANCE_CUR_MONEY"].ToString());
                                }
                                // The signed value goes into the copy only.
                                dr["BALANCE_CUR_MONEY"] = curMoney;
                                dr["BALANCE_CONFIRM_MONEY"] = curMoney;
                            }
                        }
                    }

                    // The whole table is posted; the blank line that Enter opened was dropped above.
                    string strJson = JsonConvertHelper.DicToTableJson(dtSave, "T_FINANCE_ACCOUNTDETAIL_ADD");
                    // Posts the JSON through HttpHelper to the FIMS2 service under
                    // saveT_FINANCE_ACCOUNTDETAIL.
                    DataSet ds = HttpHelper.TransData(ServerName.FIMS2, "saveT_FINANCE_ACCOUNTDETAIL", strJson);

                    if (BaseUtility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        curDataSource1.SucceedData();

                        // dtInfo is emptied only on success, so a failed post leaves the rows in
                        // the grid for another Save.
                        dtInfo.Rows.Clear();
                        dtInfo.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败! \n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                    }
                }
            }
            else
            {
                BaseFrm.Istool = false;
            }
        }
        /// <summary>
        /// Discards the pending edit through curDataSource1.
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
        }
        /// <summary>
        /// Checks the panel controls rather than the stored row values, and writes two values into
        /// the focused row along the way: SITE_NAME_CODE from the site picker's chosen row, and
        /// BALANCE_CONFIRM_MONEY from the amount box. With no focused row it returns true, so Save
        /// goes on.
        /// </summary>
        private bool ValidateRow()
        {
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr == null)
            {
                return true;
            }
            // Text alone is not enough; the picker must also hold a ResultRow, because that row's
            // SITE_CODE is read next.
            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) || cur_SITE_NAME.ResultRow == null)
            {
                XtraMessageBox.Show("结算网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SITE_NAME.Focus();
                return false;
            }
            dr["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"];


            if (string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
            {
                XtraMessageBox.Show("结算类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_BALANCE_TYPE.Focus();
                return false;
            }
            // The typed name must match a row in dtBlType exactly. When dtBlType is empty, every
            // type is rejected.
            DataRow[] drs = BaseUtility.GetRowCount(dtBlType) > 0 ? dtBlType.Select(" BALANCE_TYPE = '" + cur_BALANCE_TYPE.Text + "' ") : new DataRow[0];
            if (drs.Length <= 0)
            {
                XtraMessageBox.Show("结算类型不存在", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_BALANCE_TYPE.Focus();
                return false;
            }
            // The box allows up to 1,000,000 with two decimals. It starts at 0, and that value is
            // rejected here.
            if (txt_BALANCE_CUR_MONEY.Value <= 0)
            {
                XtraMessageBox.Show("金额不能小于等于0!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_BALANCE_CUR_MONEY.Focus();
                return false;
            }
            dr["BALANCE_CONFIRM_MONEY"] = txt_BALANCE_CUR_MONEY.Value;
            return true;
        }

        /// <summary>
        /// Enter is the commit key. It copies the remark into the focused row, validates it,
        /// accepts the pending changes and opens the next row through Add. A failed check leaves
        /// the row uncommitted and adds no new row.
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
        /// Keeps the pickers in step with the focused row. Each picker's Tag names the column it
        /// reads, so the Tag and the column name must match.
        /// </summary>
        private void gv_View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_View.GetFocusedDataRow();
            if (dr != null)
            {
                cur_SITE_NAME.SetTextValue(dr[cur_SITE_NAME.Tag.ToString()].ToString());
                cur_BALANCE_TYPE.SetTextValue(dr[cur_BALANCE_TYPE.Tag.ToString()].ToString());
            }
        }

        private void gv_View_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

        }

        /// <summary>
        /// Deletes every row whose XZ check is set. The pending edit is cancelled first, the rows
        /// are deleted and accepted, and then the last remaining row is focused and put back into
        /// edit mode. Example: with four rows and handles 1 and 3 checked, two rows remain and
        /// handle 1 is focused.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                // XZ is a Double column, and the filter compares it with 1, so only checked rows
                // match.
                DataRow[] drs = dtInfo.Select(" XZ = '1' ");
                if (drs.Length <= 0)
                {
                    XtraMessageBox.Show("请选择要删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (DialogResult.Cancel == XtraMessageBox.Show("确定要批量删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;

                curDataSource1.CancelData();

                foreach (DataRow dr in drs)
                {
                    dr.Delete();
                }

                dtInfo.AcceptChanges();

                if (BaseUtility.GetRowCount(dtInfo) > 0)
                {
                    gv_View.FocusedRowHandle = dtInfo.Rows.Count - 1;
                    curDataSource1.ModifyData();
                }
            }
        }

        /// <summary>
        /// Exports the grid through curDataSource1, using the form's Name.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// The grid is read-only, so the check box in the XZ column is toggled here instead. A
        /// value of 1 becomes 0, and any other value, including an empty one, becomes 1.
        /// </summary>
        private void gv_View_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e != null)
            {
                DataRow dr1 = gv_View.GetDataRow(e.RowHandle);
                if (e.Column.Name == "XZ")
                {
                    double xzdata = 0;
                    if (dr1["XZ"].ToString() != "1")
                    {
                        xzdata = 1;
                    }
                    dr1["XZ"] = xzdata;
                }
            }
        }
    }
}
