/*
 * Enters recharge rows into a grid bound to dtInfo through curDataSource1 and commits them to
 * TAB_BALANCE_DETAIL_KFT through the API. Load reads the eligible sites and the balance types from
 * local SQLite, and CreateColumn shapes dtInfo. Add, Modify, Delete and Revocation go through
 * curDataSource1, with flag recording the current mode. Save runs ValidateRow, then GetMoeny, then
 * the per-row checks, then the sign rule, and only then commits. Import fills a clone of dtInfo
 * through FrmExcelImport, checks each row, fills defaults and copies the accepted rows in, while
 * the Validating handlers keep the panel amount's sign in line with the chosen type's BL_INC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmKftRecharge : BaseFrm
    {
        /// <summary>
        /// dsSite holds the Load query result. dtSite becomes its first table only when that result
        /// has rows, and it is the list the site combo, Save and Import check site names against.
        /// </summary>
        private DataSet dsSite = new DataSet();
        private DataTable dtSite = new DataTable();
        /// <summary>
        /// After Load, dtBlType and dtBalance refer to the same TAB_BALANCE_TYPE table. dtBlType is
        /// used for existence checks and dtBalance for BL_INC lookups.
        /// </summary>
        private DataTable dtBlType = new DataTable();
        private DataTable dtSiteSuperior = new DataTable();
        private DataTable dtEmp = new DataTable();
        /// <summary>
        /// dtInfo is the grid's working table. Serach may replace it with the query result, and
        /// Save, Exit and Import read and clear its rows.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        private DataTable dt = new DataTable();
        private DataTable dtBalance = new DataTable();
        /// <summary>
        /// BL_INC holds the BL_INC of the last type looked up, and stays -1 until a lookup happens.
        /// Save and both Validating handlers overwrite it, so its value depends on which of them
        /// ran last.
        /// </summary>
        private int BL_INC = -1;
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// flag is 0 when idle, 1 after Add and 2 after Modify. Save runs its per-row checks only
        /// when it is nonzero, Revocation passes true to CancelData when it is 1, and Import
        /// refuses to run while it is 1. Save success and Revocation reset it to 0.
        /// </summary>
        private int flag = 0;
        /// <summary>
        /// Import sets this to 1 once it has imported a row.
        /// </summary>
        private int isImport = 0;
        /// <summary>
        /// The field i guards OnVisibleChanged. It is set to 1 just before the form closes itself
        /// for lack of permission, so the visibility change caused by that close returns before the
        /// check can run again.
        /// </summary>
        int i = 0;
        public FrmKftRecharge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The query keeps sites that have an open account row (BL_OPEN = 1) under the center-name
        /// literal and whose BL_NOT_INPUT is 0 or null. If no site qualifies, dtSite stays empty:
        /// Save then skips its site check, and Import rejects every row as having no site data.
        /// </summary>
        private void FrmTopUpDetailRegister_Load(object sender, EventArgs e)
        {
            string sql = " SELECT SITE_NAME, SITE_CODE, SUPERIOR_SITE\r\n  FROM TAB_SITE A\r\n WHERE EXISTS (SELECT 1\r\n          FROM TAB_KFT_BALANCE_ACCOUNT B\r\n         WHERE B.CENTER_NAME = '总部'\r\n           AND B.SITE_NAME = A.SITE_NAME\r\n           AND B.BL_OPEN = 1)\r\n   AND ifnull(A.BL_NOT_INPUT, 0) = 0";
            dsSite = sqlitehelper.GetSqlExec(sql);
            if(BaseUtility.GetRowCount(dsSite) > 0)
            {
                dtSite = dsSite.Tables[0];

                cur_SITE_NAME.SetControl(dtSite, panelControl1, xtraScrollableControl1, LocalDataType.SetGridType(DataType.SITE));
            }

            // dtBlType is assigned the same table object, so later changes made through either
            // field show in both.
            dtBalance = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE");
            dtBlType = dtBalance;
            CreateColumn();
        }
        /// <summary>
        /// Each column is added only when it is missing, so calling this again does not throw a
        /// duplicate-name error. Columns added this way are typed as strings, which is why amounts
        /// are parsed later. Binding dtInfo last lets the grid columns find their FieldName.
        /// </summary>
        void CreateColumn()
        {
            if(!dtInfo.Columns.Contains("BALANCE_TYPE")) dtInfo.Columns.Add("BALANCE_TYPE");
            if(!dtInfo.Columns.Contains("GUID")) dtInfo.Columns.Add("GUID");
            if(!dtInfo.Columns.Contains("BALANCE_DATE")) dtInfo.Columns.Add("BALANCE_DATE");
            if(!dtInfo.Columns.Contains("OPERATA_DATE")) dtInfo.Columns.Add("OPERATA_DATE");
            if(!dtInfo.Columns.Contains("BALANCE_PRE_CUR_MONEY")) dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");
            if(!dtInfo.Columns.Contains("BALANCE_PRE_CONFIRM_MONEY")) dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");
            if(!dtInfo.Columns.Contains("FINANCE_DATE")) dtInfo.Columns.Add("FINANCE_DATE");
            if(!dtInfo.Columns.Contains("SOURCE_TYPE")) dtInfo.Columns.Add("SOURCE_TYPE");
            if(!dtInfo.Columns.Contains("CENTER_NAME")) dtInfo.Columns.Add("CENTER_NAME");
            if(!dtInfo.Columns.Contains("CENTER_NAME_CODE")) dtInfo.Columns.Add("CENTER_NAME_CODE");
            if(!dtInfo.Columns.Contains("BALANCE_CUR_MONEY")) dtInfo.Columns.Add("BALANCE_CUR_MONEY");
            if(!dtInfo.Columns.Contains("BALANCE_BACK_CUR_MONEY")) dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");
            if(!dtInfo.Columns.Contains("BALANCE_BACK_CONFIRM_MONEY")) dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");
            if(!dtInfo.Columns.Contains("BALANCE_ORDER")) dtInfo.Columns.Add("BALANCE_ORDER");
            if(!dtInfo.Columns.Contains("BL_CONFIRM")) dtInfo.Columns.Add("BL_CONFIRM");
            if(!dtInfo.Columns.Contains("BALANCE_MAN")) dtInfo.Columns.Add("BALANCE_MAN");
            if(!dtInfo.Columns.Contains("BALANCE_MAN_CODE")) dtInfo.Columns.Add("BALANCE_MAN_CODE");
            if(!dtInfo.Columns.Contains("BALANCE_SITE")) dtInfo.Columns.Add("BALANCE_SITE");
            if(!dtInfo.Columns.Contains("BALANCE_SITE_CODE")) dtInfo.Columns.Add("BALANCE_SITE_CODE");
            if(!dtInfo.Columns.Contains("BILL_CODE")) dtInfo.Columns.Add("BILL_CODE");
            if(!dtInfo.Columns.Contains("SITE_NAME")) dtInfo.Columns.Add("SITE_NAME");
            if(!dtInfo.Columns.Contains("SITE_NAME_CODE")) dtInfo.Columns.Add("SITE_NAME_CODE");
            if(!dtInfo.Columns.Contains("BALANCE_CONFIRM_MONEY")) dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");
            if(!dtInfo.Columns.Contains("REMARK")) dtInfo.Columns.Add("REMARK");
            if(!dtInfo.Columns.Contains("BL_CHARGE_FEE")) dtInfo.Columns.Add("BL_CHARGE_FEE");
            curDataSource1.DataSource = dtInfo;
        }

        /// <summary>
        /// Starts a new row in curDataSource1 filled with defaults, and sets flag to 1 so that Save
        /// checks the rows and Revocation cancels with true.
        /// </summary>
        public override void Add()
        {
            flag = 1;
            string dateserver = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The GUID is made from the 32 hex digits without hyphens, in upper case.
            dic.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            dic.Add("BALANCE_DATE", dateserver);
            dic.Add("FINANCE_DATE", dateserver);
            dic.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dic.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("BALANCE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The center name and code are fixed here, and the name matches the center filter in
            // the Load query.
            dic.Add("CENTER_NAME", "总部");
            dic.Add("CENTER_NAME_CODE", "999999");
            dic.Add("BALANCE_PRE_CUR_MONEY", "0");
            dic.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
            dic.Add("BALANCE_BACK_CUR_MONEY", "0");
            dic.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            // New rows from Add get BL_CONFIRM "1", while rows from Import get 2.
            dic.Add("BL_CONFIRM", "1");
            dic.Add("SOURCE_TYPE", "用户");
            dic.Add("BL_CHARGE_FEE", "1");
            // Type, remark, site and its code are copied from the panel as they stand now. Later panel
            // edits reach the row through the data source bindings, and ValidateRow copies the amount.
            dic.Add("BALANCE_TYPE", cur_BALANCE_TYPE.Text);
            dic.Add("REMARK", txt_REMARK.Text);
            dic.Add("SITE_NAME", cur_SITE_NAME.Text);
            // ResultRow is null when no grid row was picked, and the code is left empty then.
            // ValidateRow later rejects that case.
            dic.Add("SITE_NAME_CODE", cur_SITE_NAME.ResultRow == null ? string.Empty : cur_SITE_NAME.ResultRow["SITE_CODE"].ToString());
            curDataSource1.AddData(dic);
        }
        /// <summary>
        /// Needs at least one selected grid row. It switches the data source to modify mode and
        /// puts the cursor in the bill code box.
        /// </summary>
        public override void Modify()
        {
            if (gv_View3.SelectedRowsCount > 0)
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
        /// A confirmed delete returns at once and leaves Istool as it is. Both a cancelled dialog
        /// and an empty selection fall through and clear Istool.
        /// </summary>
        public override void Delete()
        {
            if (gv_View3.SelectedRowsCount > 0)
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
        /// The prompt depends on the row count, not on pending changes, so rows that Serach only
        /// loaded also trigger it.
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
        /// Moving focus to the remark box makes the editor being left raise its Validating handler,
        /// and UpdateCurrentRow posts any open grid edit. Only then are the checks made, in this
        /// order: ValidateRow, then GetMoeny, then the per-row loop, then the sign rule, then the
        /// commit. Any failure clears Istool and returns without committing.
        /// </summary>
        public override void Save()
        {
            txt_REMARK.Focus();
            gv_View3.UpdateCurrentRow();
            StringBuilder sb = new StringBuilder();
            // This local i shadows the permission field and counts rows from 1 for the messages,
            // so a blank amount in the third row is reported as row 3.
            int i = 0;
            if (!this.ValidateRow())
            {
                BaseFrm.Istool = false;
                return;
            }
            if (!GetMoeny())
            {
                BaseFrm.Istool = false;
                return;
            }
            // The per-row checks run only after Add or Modify. Import does not set flag, so on its
            // own it does not trigger them.
            if (flag != 0)
            {
                if (dtInfo.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtInfo.Rows)
                    {
                        i++;
                        if (string.IsNullOrWhiteSpace(dr["BALANCE_CUR_MONEY"].ToString()))
                        {
                            XtraMessageBox.Show("行号"+ i +"：金额不能为空！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The site and type checks read the panel's current text, not the row's
                        // own values, so every row is tested against the same site and type.
                        if(BaseUtility.GetRowCount(dtSite) > 0)
                        {
                            // Each quote in the name is doubled before it goes into the filter, so
                            // a name containing ' still forms a valid Select expression.
                            DataRow[] arr = dtSite.Select(" SITE_NAME = '"+ cur_SITE_NAME.Text.Replace("'", "''") + "' ");
                            if(!(arr.Length > 0))
                            {
                                XtraMessageBox.Show("行号" + i + "：开户站点不存在！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        if(BaseUtility.GetRowCount(dtBlType) > 0)
                        {
                            DataRow[] arr = dtBlType.Select(" BALANCE_TYPE = '"+ cur_BALANCE_TYPE.Text.Replace("'", "''") + "' ");
                            if(!(arr.Length > 0))
                            {
                                XtraMessageBox.Show("行号" + i + "：结算类型不存在！\n", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                }
            }

            // The sign rule applies to the new rows only, each by its own type.
            foreach (DataRow dr in dtInfo.Rows)
            {
                // Rows in the Modified or Unchanged state get an empty array and keep their
                // amounts. Only rows with a matching type have BL_INC looked up.
                DataRow[] arry = dr.RowState == DataRowState.Added ? dtBalance.Select("BALANCE_TYPE='" + dr["BALANCE_TYPE"].ToString().Replace("'", "''") + "'") : new DataRow[0];
                if (arry.Length > 0)
                {
                    // BL_INC is a field, so this lookup also changes the value the Validating
                    // handlers read afterwards.
                    BL_INC = int.Parse(arry[0]["BL_INC"].ToString());

                    // BL_INC 0 marks a type whose amounts are stored as negatives. A positive
                    // amount is negated before commit, so 100 becomes -100. Zero and values that
                    // are already negative are left as they are.
                    if (BL_INC == 0 && decimal.Parse(dr["BALANCE_CUR_MONEY"].ToString()) > 0)
                    {
                        decimal dec = decimal.Parse(dr["BALANCE_CUR_MONEY"].ToString());
                        dr["BALANCE_CUR_MONEY"] = -dec;
                    }
                }
            }

            // Commits only when rows exist, naming the target table and the save method on the API
            // server. CommitData receives msg by reference.
            if (dtInfo.Rows.Count > 0)
            {
                try
                {

                    string msg = string.Empty;
                    DataSet dsRes = curDataSource1.CommitData("TAB_BALANCE_DETAIL_KFT", "saveTAB_TABLES", HttpHelper.GetUrl(ServerName.API), ref msg);

                    if (BaseUtility.IsTranOK(dsRes))
                    {
                        XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On success the data source is told first. Then the rows are cleared and
                        // accepted, so no change is left pending. flag returns to idle, and the
                        // combos disabled by Import are enabled again.
                        curDataSource1.SucceedData();
                        dtInfo.Rows.Clear();
                        dtInfo.AcceptChanges();
                        flag = 0;
                        cur_SITE_NAME.Enabled = true;
                        cur_BALANCE_TYPE.Enabled = true;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败! \n " + BaseUtility.GetErrorMsg(dsRes), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    BaseFrm.Istool = false;
                    LogHelper.Error("结算结算充值录入保存报错：", ex);
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Queries every row of TAB_BALANCE_DETAIL_KFT through the generic query interface. A
        /// constant XZ column of 0 is added to each row for the batch-delete selection. On success,
        /// a result with rows replaces dtInfo, and an empty result clears the current table.
        /// AcceptChanges then marks the loaded rows Unchanged, so Save's sign rule leaves them
        /// alone. A failed query leaves dtInfo untouched and shows the error.
        /// </summary>
        public override void Serach()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@" SELECT 0 as  XZ,  t.* FROM TAB_BALANCE_DETAIL_KFT t where 1=1  ");
            dic.Add("SQL", strSql.ToString());

            string jsonString = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.API, "qryDATABASE_INTERFACE", jsonString);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    dtInfo = ds.Tables[0];
                }
                else
                {
                    dtInfo.Clear();
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                dtInfo.AcceptChanges();
            }
            else
            {
                XtraMessageBox.Show("查询失败！\n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Focusing the grid first takes focus away from the panel editors. After an Add,
        /// CancelData is called with true, and in every case the combos are enabled again and flag
        /// returns to 0.
        /// </summary>
        public override void Revocation()
        {
            gv_View3.Focus();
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
        /// Clears the caption of every SimpleButton in the panel except the one captioned for Excel
        /// import.
        /// </summary>
        private void ClearBtnText()
        {
            foreach (Control con in panelControl1.Controls)
            {
                if (con is DevExpress.XtraEditors.SimpleButton && !con.Text.Equals("EXCEL导入")) con.Text = string.Empty;
            }
        }
        /// <summary>
        /// Returns true when there is no focused row, since there is nothing to check. Otherwise
        /// the site needs both text and a picked row, and the type needs text, plus a match in
        /// dtBlType when that table has rows. On success the panel amount text is copied into the
        /// focused row's BALANCE_CONFIRM_MONEY, so an amount of -50 is stored there as "-50".
        /// </summary>
        private bool ValidateRow()
        {
            DataRow dr = gv_View3.GetFocusedDataRow();
            if (dr == null) return true;

            // The site fails when the text is empty or no row is picked.
            if (string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) || cur_SITE_NAME.ResultRow == null)
            {
                XtraMessageBox.Show("开户站点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_SITE_NAME.Focus();
                return false;
            }


            if (string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
            {
                XtraMessageBox.Show("结算类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cur_BALANCE_TYPE.Focus(); return false;
            }
            if(BaseUtility.GetRowCount(dtBlType) > 0)
            {
                DataRow[] arr = dtBlType.Select(" BALANCE_TYPE = '"+ cur_BALANCE_TYPE.Text+ "' ");
                if(!(arr.Length > 0))
                {
                    XtraMessageBox.Show("结算类型不存在", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cur_BALANCE_TYPE.Focus();
                    return false;
                }
            }

            gv_View3.GetFocusedDataRow()["BALANCE_CONFIRM_MONEY"] = txt_BALANCE_CUR_MONEY.Text;
            return true;
        }
        /// <summary>
        /// Enter in the remark box writes the remark into the focused row, then checks the row.
        /// </summary>
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return is the same value as Keys.Enter. The result of ValidateRow is not used
            // here, but its warnings and focus changes still happen.
            if (e.KeyCode == Keys.Return)
            {
                gv_View3.SetFocusedRowCellValue(REMARK, txt_REMARK.Text);
                ValidateRow();
            }
        }

        private void gv_View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the rows whose XZ is '1' after a confirmation. XZ comes from the Serach query,
        /// not from CreateColumn. AcceptChanges removes the rows from dtInfo at once, and nothing
        /// is sent to the server here.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                DataRow[] arry = dtInfo.Select(" XZ = '1' ");
                if (!(arry.Length > 0))
                {
                    XtraMessageBox.Show("请选择要删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                    return;
                }
                if (DialogResult.Cancel == XtraMessageBox.Show("确定要批量删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
                foreach (DataRow dr in arry)
                    dr.Delete();

                dtInfo.AcceptChanges();
            }
        }

        /// <summary>
        /// The form name is passed on to the data source's export.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Refused while an Add is pending. The dialog fills a schema-only clone of dtInfo. If that
        /// clone comes back with rows, dtInfo is cleared first, so rows that were searched or not
        /// yet saved are dropped. Each clone row is then checked, and if it passes it gets defaults
        /// and is copied in.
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
                StringBuilder sb = new StringBuilder();
                DataTable dt = dtInfo.Clone();
                FrmExcelImport frm = new FrmExcelImport();
                frm.View = this.gv_View3;
                frm.Gdt = dt;
                frm.ShowDialog();
                int i = 0;
                if (BaseUtility.GetRowCount(dt) > 0)
                {
                    dtInfo.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        i++;
                        // A row that fails a check adds one line to sb and is skipped, while the
                        // other rows go on. For example, an empty site in row 2 and an unknown
                        // type in row 3 give two messages, and the remaining rows are still
                        // imported.
                        if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                        {
                            sb.Append("行号" + i + "：开户站点不能为空！\n");
                            continue;
                        }
                        else
                        {

                            if (dtSite != null && dtSite.Rows.Count > 0)
                            {
                                DataRow[] drs = dtSite.Select("SITE_NAME = '" + dr["SITE_NAME"].ToString().Replace("'", "''") + "'");
                                if (!(drs.Length > 0))
                                {
                                    sb.Append("行号" + i + "：开户站点不存在！\n");
                                    continue;
                                }
                                else if (drs.Length > 0)
                                {
                                    // The site code comes from the first matching dtSite row.
                                    dr["SITE_NAME_CODE"] = drs[0]["SITE_CODE"].ToString();
                                }

                            }
                            else
                            {
                                sb.Append("行号" + i + "：开户站点无数据！\n");
                                continue;
                            }
                            if (string.IsNullOrWhiteSpace(dr["BALANCE_CUR_MONEY"].ToString()))
                            {
                                sb.Append("行号" + i + "：金额不能为空！\n");
                                continue;
                            }
                            if (string.IsNullOrWhiteSpace(dr["BALANCE_TYPE"].ToString()))
                            {
                                sb.Append("行号" + i + "：结算类型不能为空！\n"); continue;
                            }
                            else
                            {
                                if(dtBlType != null && dtBlType.Rows.Count > 0)
                                {
                                    DataRow[] drs = dtBlType.Select("BALANCE_TYPE = '"+ dr["BALANCE_TYPE"].ToString().Replace("'", "''") + "'");
                                    if(!(drs.Length > 0))
                                    {
                                        sb.Append("行号" + i + "：结算类型不存在！\n");
                                        continue;
                                    }
                                }
                                else
                                {
                                    sb.Append("行号" + i + "：结算类型无数据！\n");
                                    continue;
                                }

                                // BALANCE_ORDER is the row's position in the file, skipped rows
                                // included. If row 2 fails, the imported orders are 1, 3, and so
                                // on.
                                string dateserver = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                                dr["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                                dr["BALANCE_DATE"] = dateserver;
                                dr["BALANCE_PRE_CUR_MONEY"] = 0;
                                dr["BALANCE_PRE_CONFIRM_MONEY"] = 0;
                                dr["BALANCE_CONFIRM_MONEY"] = 0;
                                dr["FINANCE_DATE"] = dateserver;
                                dr["SOURCE_TYPE"] = "用户";
                                dr["BALANCE_BACK_CUR_MONEY"] = 0;
                                dr["BALANCE_BACK_CONFIRM_MONEY"] = 0;
                                dr["BALANCE_ORDER"] = i;
                                dr["BL_CONFIRM"] = 2;
                                dr["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                dr["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                dr["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                                // ImportRow copies the row into dtInfo, and the clone itself is
                                // not bound anywhere.
                                dtInfo.ImportRow(dr);
                                isImport = 1;
                            }
                        }
                    }
                    // All the collected row errors are shown together in one message after the
                    // loop.
                    if (sb != null && !string.IsNullOrWhiteSpace(sb.ToString()))
                    {
                        XtraMessageBox.Show(sb.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // The site and type combos stay disabled until a successful Save or a
                    // Revocation enables them again. The data source is then rebound to dtInfo.
                    cur_SITE_NAME.Enabled = false;
                    cur_BALANCE_TYPE.Enabled = false;
                    gv_View3.UpdateCurrentRow();
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.查询.ToString());
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("导入结算金额录入报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public bool GetMoeny()
        {
            StringBuilder sb = new StringBuilder();
            double x = 0;
            if (!string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
            {
                sb.Append("SELECT * FROM TAB_BALANCE_TYPE WHERE BALANCE_TYPE='" + cur_BALANCE_TYPE.Text.Replace("'", "''") + "'");
                System.Data.DataSet ds = Utility.GetQueryResult(sb);
                if (BaseUtility.IsTranOK(ds))
                {
                    if (BaseUtility.GetRowCount(ds) > 0)
                    {
                        // The result is kept in the field dt.
                        dt = ds.Tables[0];
                        if (System.Convert.ToInt32(dt.Rows[0]["BL_INC"]) == 1 && !string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
                        {
                            x = System.Convert.ToDouble(txt_BALANCE_CUR_MONEY.Text);
                            if (x <= 0)
                            {
                                XtraMessageBox.Show(cur_BALANCE_TYPE.Text + "类型结算金额必须大于0", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return false;
                            }
                        }
                        if (System.Convert.ToInt32(dt.Rows[0]["BL_INC"]) == 0 && !string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
                        {
                            x = System.Convert.ToDouble(txt_BALANCE_CUR_MONEY.Text);
                            if (x >= 0)
                            {
                                XtraMessageBox.Show(cur_BALANCE_TYPE.Text + "类型结算金额必须为负数", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_BALANCE_CUR_MONEY.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Choosing a type resets the amount to a sign-matching placeholder: -1 for BL_INC 0 and 0
        /// otherwise. An amount that already has the type's sign (negative for BL_INC 0) is kept.
        /// </summary>
        private void cur_BALANCE_TYPE_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
            {
                if (BaseUtility.GetRowCount(dtBalance) > 0)
                {
                    DataRow[] arry = dtBalance.Select("BALANCE_TYPE='" + cur_BALANCE_TYPE.Text + "'");
                    if (arry.Length > 0)
                    {
                        BL_INC = int.Parse(arry[0]["BL_INC"].ToString());
                        decimal money;
                        // With BL_INC 0, an amount of "-30" is kept while "30" is replaced by
                        // "-1". With any other BL_INC, "20" is kept while "0" or "-5" becomes "0".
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
            }
        }

        /// <summary>
        /// For a BL_INC 0 type, a minus sign is put in front of an amount that has none, so "25"
        /// becomes "-25". For other types the text is written back unchanged, so "-25" under BL_INC
        /// 1 stays as it is, and GetMoeny rejects it later.
        /// </summary>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txt_BALANCE_CUR_MONEY.Text))
            {
                if (!string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text))
                {
                    if (BaseUtility.GetRowCount(dtBalance) > 0)
                    {
                        string money = txt_BALANCE_CUR_MONEY.Text;
                        DataRow[] arry = dtBalance.Select("BALANCE_TYPE='" + cur_BALANCE_TYPE.Text + "'");
                        if (arry.Length > 0)
                        {
                            BL_INC = int.Parse(arry[0]["BL_INC"].ToString());
                            if (BL_INC == 0 && !money.Contains("-"))
                            {
                                txt_BALANCE_CUR_MONEY.Text = "-" + money;
                            }
                            else
                            {
                                txt_BALANCE_CUR_MONEY.Text = money;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// After a return while i is 1, the base method is not called either. Only users whose
        /// owner site equals the center-name literal may use the form. Any other user sees a
        /// warning, and i is set before Close so the visibility change raised by that close skips
        /// the check.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if(i == 1) return;
            base.OnVisibleChanged(e);

            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                XtraMessageBox.Show("本登录网点无操作权限", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i = 1;
                this.Close();
            }
        }

        /// <summary>
        /// The site code is written only when a row was actually picked in the grid combo, into the
        /// focused row if there is one. Text typed without a pick leaves SITE_NAME_CODE as it was.
        /// </summary>
        private void cur_SITE_NAME_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = gv_View3.GetFocusedDataRow();
            if (dr != null && !string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow != null)
            {
                dr["SITE_NAME_CODE"] = cur_SITE_NAME.ResultRow["SITE_CODE"].ToString();
            }
        }
    }
}
