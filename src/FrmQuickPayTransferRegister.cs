/*
 * Registers transfer-out records for the current user's site. The top panel edits the focused grid
 * row; the rows live in dtInfo behind curDataSource1, and Save sends them to the server. On load,
 * the form fills the pickers: destination sites with open head-office accounts from a server
 * query, transfer types from a service call, and provinces, cities and areas from the local SQLite
 * store. It then shows the site's balance, prepares dtInfo's columns and starts a new row.
 * Pressing Enter on a bill code looks the bill up and fills pieces, weight and address. Save runs
 * a chain of checks before committing, then copies dtInfo into a local SQLite table that later
 * duplicate checks read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
namespace TALTARIA
{
    public partial class FrmQuickPayTransferRegister : BaseFrm
    {
        /// <summary>
        /// Local SQLite access, used for the province, city and area lists and for the per-user
        /// history of saved transfers in TableName.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Destination sites loaded in Load. cur_Site_Validating looks the chosen name up here to
        /// copy its site code and finance center into the focused row.
        /// </summary>
        DataTable dtSite = new DataTable();
        DataTable dt_kfttype = new DataTable();
        /// <summary>
        /// Backing table of the grid and the panel (via curDataSource1.DataSource set in Init).
        /// After a successful commit its rows are also written to the local store.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Local SQLite table holding this form's saved transfers. ValidateBox reads it for
        /// duplicate bill codes, and Save creates it on first use.
        /// </summary>
        string TableName = "TAB_KFT_TRANSFER_LOCAL";
        DataTable dtBill = new DataTable();
        DataTable dtPro = new DataTable();
        DataTable dtCity = new DataTable();
        DataTable dtArea = new DataTable();
        /// <summary>
        /// The current site's open balance-account row from GetMoney, whose CUR_MONEY is shown in
        /// lblMoney.
        /// </summary>
        DataTable dtMoney = new DataTable();
        /// <summary>
        /// Limit row for the current site, filled by GetLimit and read afterwards by GetDay and
        /// GetMouth. It is only reassigned when the limit query returns rows, so otherwise it keeps
        /// its earlier content (empty at start).
        /// </summary>
        DataTable dtFlag = new DataTable();
        /// <summary>
        /// Head-office account row of the current site, filled by OpenAccount.
        /// </summary>
        DataTable dtkftAccount = new DataTable();
        /// <summary>
        /// 菜单模式（1-新建，2-修改，0-默认状态）
        /// </summary>
        int flag = 0;
        bool IsOK = true;
        string filepath = string.Empty;
        public FrmQuickPayTransferRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL literal; for
        /// example O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void FrmProblemRegister_Load(object sender, EventArgs e)
        {
            // Runs first so lblMoney holds the site's balance before any save; Save parses that
            // label text as the available balance.
            GetMoney();
            StringBuilder sb = new StringBuilder();
            // Lists sites that have an open account under the head-office center in
            // TAB_KFT_BALANCE_ACCOUNT, skipping sites whose BL_NOT_INPUT is set to a nonzero
            // value. The selected columns supply the name, code and finance-center values that
            // cur_Site_Validating copies.
            sb.Append("SELECT SITE_CODE,SITE_NAME,SUPERIOR_SITE," +
                      "\r\n SUPERIOR_FINANCE_CENTER,SUPERIOR_FINANCE_CENTER_CODE FROM TAB_SITE A " +
                      "\r\n WHERE EXISTS(SELECT SITE_NAME FROM TAB_KFT_BALANCE_ACCOUNT X " +
                      "\r\n WHERE X.SITE_NAME=A.SITE_NAME AND CENTER_NAME='总部'  AND BL_OPEN=1) " +
                      "AND NVL(A.BL_NOT_INPUT,0)=0");
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    dtSite = ds.Tables[0];
                }
            }
            // Without rows the site picker is left unconfigured, so no destination can be chosen
            // from a list.
            if (BaseUtility.GetRowCount(dtSite)>0)
            {
                cur_Site.SetControl(dtSite, this.pc_Detail, this, LocalDataType.SetGridType(DataType._0));           
            }
            //下单类型
            SearchProblemType();
            if (BaseUtility.GetRowCount(dt_kfttype) > 0)
            {
                cur_Type.SetControl(dt_kfttype, this.pc_Detail, this, LocalDataType.SetGridType(DataType._30));
                // Preselects the same small type that Add writes into TYPE_SMALL of every new row.
                cur_Type.SetTextValue("超区转件");
            }
 
            //省份
            dtPro = sqlite.GetSqliteData("TAB_PROVINCE");
            if (BaseUtility.GetRowCount(dtPro) > 0)
            {
                cur_Pro.SetControl(dtPro, this.pc_Detail, this, LocalDataType.SetGridType(DataType._4));
            }
            dtCity = sqlite.GetSqliteData("TAB_CITY");
            if (BaseUtility.GetRowCount(dtCity) > 0)
            {
                cur_city.SetControl(dtCity, this.pc_Detail, this, LocalDataType.SetGridType(DataType._3));
            }
            dtArea = sqlite.GetSqliteData("TAB_AREA");
            if (BaseUtility.GetRowCount(dtArea) > 0)
            {
                cur_Area.SetControl(dtArea, this.pc_Detail, this, LocalDataType.SetGridType(DataType._6));
            }
            // Init must run before Add, because Add hands its row to curDataSource1, whose
            // DataSource is only set at the end of Init.
            Init();
            Add();
            (this.MdiParent as BaseFrm).SetMenuStatus(this.Name.ToString(), BaseFrm.MenuStatus.Normal.ToString());
        }

        /// <summary>
        /// 获取问题件类型
        /// </summary>
        public void SearchProblemType()
        {
            // Loads all rows of TAB_KFT_APPLY_TYPE through the customer-service interface on the
            // K9 server. The result, when it has rows, becomes the list behind cur_Type.
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("SELECT * FROM TAB_KFT_APPLY_TYPE");
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SQL", sb.ToString());
                string json = JsonConvertHelper.DicToTableJson(dic, "CUSTSERVICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9SERVER, "qryCUSTSERVICE_INTERFACE", json);
                if (BaseUtility.IsTranOK(ds))
                {
                    if (BaseUtility.GetRowCount(ds) > 0)
                    {
                        this.dt_kfttype = ds.Tables[0];
                    }
                    else
                    {
                        this.dt_kfttype = null;
                    }
                }
                else
                {
                   // A failed transfer shows the server's error and leaves dt_kfttype as it was,
                   // so Load then skips configuring cur_Type when that table has no rows.
                   XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   Istool = false;
                   return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取问题件类型出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the open balance account of the user's own site and shows its CUR_MONEY in
        /// lblMoney. The label is emptied first, so when the query fails or finds no open account
        /// it stays empty, and Save then reports that no balance was found.
        /// </summary>
        public void GetMoney()
        {
            this.lblMoney.Text = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM TAB_KFT_BALANCE_ACCOUNT WHERE BL_OPEN=1 AND SITE_NAME='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    dtMoney = ds.Tables[0];
                    this.lblMoney.Text = dtMoney.Rows[0]["CUR_MONEY"].ToString();
                }
                else 
                {
                    dtMoney.Clear();
                    this.lblMoney.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Adds each column only when it is missing, so calling it again does nothing; every column
        /// is added by name only and therefore holds text. The columns under the header group and
        /// TYPE_BIG have no grid column and are carried only in the data that is committed and
        /// stored.
        /// </summary>
        private void Init()
        {
            if (!dtInfo.Columns.Contains("BILL_CODE")) dtInfo.Columns.Add("BILL_CODE");
            if (!dtInfo.Columns.Contains("BALANCE_MONEY")) dtInfo.Columns.Add("BALANCE_MONEY");
            if (!dtInfo.Columns.Contains("DEST_FINANCE_CENTER")) dtInfo.Columns.Add("DEST_FINANCE_CENTER");
            if (!dtInfo.Columns.Contains("DEST_FINANCE_CENTER_CODE")) dtInfo.Columns.Add("DEST_FINANCE_CENTER_CODE");
            if (!dtInfo.Columns.Contains("DEST_SITE")) dtInfo.Columns.Add("DEST_SITE");
            if (!dtInfo.Columns.Contains("DEST_SITE_CODE")) dtInfo.Columns.Add("DEST_SITE_CODE");
            if (!dtInfo.Columns.Contains("REC_MAN_ADDRESS")) dtInfo.Columns.Add("REC_MAN_ADDRESS");
            if (!dtInfo.Columns.Contains("REC_MAN_PROVINCE")) dtInfo.Columns.Add("REC_MAN_PROVINCE");
            if (!dtInfo.Columns.Contains("REC_MAN_CITY")) dtInfo.Columns.Add("REC_MAN_CITY");
            if (!dtInfo.Columns.Contains("REC_MAN_COUNTY")) dtInfo.Columns.Add("REC_MAN_COUNTY");
            if (!dtInfo.Columns.Contains("BALANCE_TYPE")) dtInfo.Columns.Add("BALANCE_TYPE");
            if (!dtInfo.Columns.Contains("TYPE_BIG")) dtInfo.Columns.Add("TYPE_BIG");
            if (!dtInfo.Columns.Contains("REMARK")) dtInfo.Columns.Add("REMARK");
            if (!dtInfo.Columns.Contains("TYPE_SMALL")) dtInfo.Columns.Add("TYPE_SMALL");
            if (!dtInfo.Columns.Contains("PIECE_NUMBER")) dtInfo.Columns.Add("PIECE_NUMBER");
            if (!dtInfo.Columns.Contains("SETTLEMENT_WEIGHT")) dtInfo.Columns.Add("SETTLEMENT_WEIGHT");
            if (!dtInfo.Columns.Contains("GUID")) dtInfo.Columns.Add("GUID");
            //表头
            if (!dtInfo.Columns.Contains("SOURCE_SITE")) dtInfo.Columns.Add("SOURCE_SITE");
            if (!dtInfo.Columns.Contains("SOURCE_SITE_CODE")) dtInfo.Columns.Add("SOURCE_SITE_CODE");
            if (!dtInfo.Columns.Contains("CREATE_DATE")) dtInfo.Columns.Add("CREATE_DATE");
            if (!dtInfo.Columns.Contains("CREATE_SITE")) dtInfo.Columns.Add("CREATE_SITE");
            if (!dtInfo.Columns.Contains("CREATE_MAN")) dtInfo.Columns.Add("CREATE_MAN");
            if (!dtInfo.Columns.Contains("CREATE_SITE_CODE")) dtInfo.Columns.Add("CREATE_SITE_CODE");
            if (!dtInfo.Columns.Contains("CREATE_MAN_CODE")) dtInfo.Columns.Add("CREATE_MAN_CODE");
            if (!dtInfo.Columns.Contains("SOURCE_FINANCE_CENTER")) dtInfo.Columns.Add("SOURCE_FINANCE_CENTER");
            if (!dtInfo.Columns.Contains("SOURCE_FINANCE_CENTER_CODE")) dtInfo.Columns.Add("SOURCE_FINANCE_CENTER_CODE");
            curDataSource1.DataSource = dtInfo;
        }

        /// <summary>
        /// Starts a new row with a fresh GUID and fills the source and creator fields from the
        /// logged-in user. It defaults the amount to 0 and the big type, small type and balance
        /// type to their fixed transfer-out values. ValidateBox later rejects the 0 amount, so the
        /// user must enter a positive one before saving.
        /// </summary>
        public override void Add()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("GUID", Guid.NewGuid().ToString());
            dic.Add("SOURCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("SOURCE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("SOURCE_FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dic.Add("SOURCE_FINANCE_CENTER_CODE", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE);
            dic.Add("CREATE_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
            dic.Add("BALANCE_MONEY", "0");
            dic.Add("BALANCE_TYPE", "快付通转出");
            dic.Add("TYPE_BIG", "快付通转出");
            dic.Add("TYPE_SMALL", "超区转件");
            dic.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("CREATE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("CREATE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            curDataSource1.AddData(dic);
            this.txt_Remark.Text = string.Empty;
            // Marks the row as new; Revocation reads this to cancel the added row, and Save's
            // local update treats any value other than 2 as an insert only.
            flag = 1;
            txt_CODE.Focus();
        }

        /// <summary>
        /// Does nothing unless a grid row is selected. Otherwise it marks the form as modifying, so
        /// a later Save first replaces that bill's entry in the local store.
        /// </summary>
        public override void Modify()
        {
            if (gv_3.SelectedRowsCount > 0)
            {
                flag = 2;
                curDataSource1.ModifyData();
                txt_CODE.Focus();
            }
        }
        /// <summary>
        /// Checks the panel fields in a fixed order and stops at the first failure, showing a
        /// message and focusing that field. The order is bill code, type, amount, destination site,
        /// province, city, area and address, followed by the local duplicate check. The bill code
        /// is trimmed and upper-cased before the duplicate lookup.
        /// </summary>
        private bool ValidateBox()
        {
            string billcode = this.txt_CODE.Text.Trim().ToUpper();
            if (string.IsNullOrEmpty(billcode))
            {
                XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_CODE.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(this.cur_Type.Text))
            {
                XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cur_Type.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.txt_MONEY.Text) || Convert.ToDouble(this.txt_MONEY.Text) <= 0)
            {
                XtraMessageBox.Show("结算金额不能为空或为0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_MONEY.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.cur_Site.Text.Trim()))
            {
                XtraMessageBox.Show("对方站点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cur_Site.Focus();
                return false;
            }
            else if (this.cur_Site.Text.Trim().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
            {
                XtraMessageBox.Show("对方站点不能为登录站点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cur_Site.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.cur_Pro.Text.Trim()))
            {
                XtraMessageBox.Show("省份不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cur_Pro.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.cur_city.Text.Trim()))
            {
                XtraMessageBox.Show("城市不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cur_city.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.cur_Area.Text.Trim()))
            {
                XtraMessageBox.Show("区县不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cur_Area.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.txt_Add.Text.Trim()))
            {
                XtraMessageBox.Show("收件地址不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_Add.Focus();
                return false;
            }
            else
            {
                // This user's local history, newest first, so that RowFilter can reject a bill
                // code that was already stored. The grid's dtInfo is left as it is.
                DataTable dtLocal = sqlite.ValidateIsInt(TableName) == 0 ? null : this.sqlite.GetSqliteData(TableName, string.Format(" and CREATE_MAN_CODE ='{0}' order by CREATE_DATE DESC", EscapeSql(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE)));
                // When the local table does not exist yet, dtLocal is null and the duplicate check
                // is skipped, so the first save of a user never fails here.
                if (BaseUtility.GetRowCount(dtLocal) > 0)
                {
                    if (!RowFilter(dtLocal, billcode))
                    {
                        VoiceNewHelper.PlayError();
                        DevExpress.XtraEditors.XtraMessageBox.Show("该单号已存在本地！", "系统提示", MessageBoxButtons.OK);
                        this.txt_CODE.SelectAll();
                        txt_CODE.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Returns false when the table has a row with the same BILL_CODE whose GUID differs from
        /// the focused grid row, or when there is no focused row at all. It returns true when there
        /// is no match or the only matches carry the focused row's own GUID.
        /// </summary>
        private bool RowFilter(DataTable table, string code)
        {
            // Save runs in a fixed order: local field checks, then the balance check against the
            // figure shown in lblMoney, the watch amount and the destination's account, then the server-side
            // per-transfer, daily and monthly limits, then the password dialog, and only then the
            // commit. Each gate returns early, so nothing reaches TAB_KFT_TRANSFER until every
            // earlier step has passed; the local duplicate store takes the bill once the commit succeeded.
            bool result = true;
            if (table != null && table.Rows.Count > 0)
            {
                // DataTable.Select filter expressions quote strings the same way as SQL, so the
                // escaped code cannot end the literal early.
                DataRow[] row = table.Select(" BILL_CODE='" + EscapeSql(code) + "'");
                // The row being saved (a modify of a saved transfer) is not a duplicate of itself.
                DataRow dr = gv_3.GetFocusedDataRow();
                if (row.Any(r => dr == null || r["GUID"].ToString() != dr["GUID"].ToString()))
                {
                    return false;
                }
            }
            return result;
        }
        public override void Save()
        {
            // Every check below returns early, so the commit only happens after all of them pass.
            if (!ValidateBox())
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(this.lblMoney.Text) && !string.IsNullOrWhiteSpace(this.txt_MONEY.Text))
            {
                // Both texts are parsed as doubles; lblMoney holds the CUR_MONEY shown by
                // GetMoney. For example, with a shown balance of 500 an amount of 600 is refused,
                // while exactly 500 passes this check.
                double a = Convert.ToDouble(lblMoney.Text);
                double b = Convert.ToDouble(txt_MONEY.Text);
                 if (b > a)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("转账后余额低于警戒金额！", "系统提示", MessageBoxButtons.OK);
                    this.txt_MONEY.Focus();
                    return;
                }
                // The head-office account of the own site must be open and stay above its watch
                // amount, and the destination site must have an open head-office account. The
                // second check only runs when the first one passes.
                if (!OpenAccount() || !DesOpenAccount())
                {
                    return;
                }
            }
            else 
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("系统找不到账户余额！", "系统提示", MessageBoxButtons.OK);
                this.txt_MONEY.Focus();
                return;
            }
            // Pushes pending editor values into the focused row before it is captured. dr is kept
            // for the modify case after a successful commit.
            gv_3.UpdateCurrentRow();
            DataRow dr = gv_3.GetFocusedDataRow();
            // GetLimit must run first because it loads dtFlag, which the day and month checks
            // read.
            if (!GetLimit() || !GetDay() || !GetMouth())
            {
                return;
            }
            FrmPassWord frm = new FrmPassWord();
            frm.ShowDialog();
            // The password dialog signals a cancelled or failed entry with Num equal to 1, and
            // nothing is saved then.
            if (frm.Num == 1)
            {
                return;
            }
            // Moving focus out of the panel lets the last edited control post its value before the
            // row is updated again.
            this.txt_Remark.Focus();
            gv_3.UpdateCurrentRow();
            if (gv_3.RowCount <= 0)
            {
                XtraMessageBox.Show("没有可保存数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                (this.MdiParent as BaseFrm).SetMenuStatus(this.Name.ToString(), BaseFrm.MenuStatus.Normal.ToString());
                return;
            }
            try
            {
                DataTable dt = new DataTable();
                string strProcedureName = string.Empty;
                this.ShowWait();
                // Sends the data held by curDataSource1 to the TAB_KFT_TRANSFER save procedure on
                // the K9 server; strProcedureName is passed by reference to the call.
                DataSet ds = curDataSource1.CommitData("TAB_KFT_TRANSFER", "saveTAB_KFT_TRANSFER", HttpHelper.GetUrl(ServerName.K9SERVER), ref strProcedureName);
                this.CloseWait();
                if (BaseUtility.IsTranOK(ds))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    if (BaseUtility.GetRowCount(dtInfo) > 0)
                    {
                        // For a modify, the local entry matching the row's bill code and GUID is
                        // handled first through DelAndInsertData, before the table insert below.
                        if (flag == 2)
                        {
                            sqlite.DelAndInsertData(dtInfo, dr["BILL_CODE"].ToString(), dr["GUID"].ToString());
                        }
                        // ValidateIsInt returning 0 means the local table does not exist yet, so
                        // it is created from dtInfo; otherwise dtInfo's rows are inserted into it.
                        int T = sqlite.ValidateIsInt(TableName);
                        if(T == 0)
                        {
                            sqlite.AddNewTable(dtInfo, TableName);
                        }
                        else
                        {
                            sqlite.TableInsert(dtInfo, TableName);
                        }
                    }
                    // After the local copy, the grid state is confirmed, the mode returns to 0 and
                    // the balance label is refreshed so the next save checks against the new
                    // balance.
                    curDataSource1.SucceedData();
                    flag = 0;
                    GetMoney();//刷新余额
                    BaseFrm.Istool = true;

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！\n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                this.CloseWait();
                LogHelper.Error("保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A new row (flag 1) is cancelled with the true argument and any other mode without it.
        /// Either way the mode returns to 0.
        /// </summary>
        public override void Revocation()
        {
            gv_3.Focus();
            if (flag == 1)
                curDataSource1.CancelData(true);
            else
                curDataSource1.CancelData();
            flag = 0;
        }

        public override void Exit()
        {
            // The grid's row count decides whether to ask; any row present, saved or not, brings
            // up the confirmation.
            if (gv_3.RowCount <= 0)
            {
                this.Close();
            }
            else
            {
                if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.Close();
                }
            }

        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// Ctrl+S runs the same Save as the menu command.
        /// </summary>
        private void FrmProblemRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                Save();
            }
        }
        /// <summary>
        /// Enter posts the typed code into the focused row and then looks the bill up.
        /// </summary>
        private void txt_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
               txt_CODE.Focus();
               gv_3.UpdateCurrentRow();
               GetBill();
            }
        }
        /// <summary>
        /// The first query only tests whether the code exists in TAB_BILL or TAB_ACCOUNT_LIST. When
        /// it does, a second query reads address, pieces and weight from TAB_BILL alone, so a code
        /// found only in the account list ends with the cannot-find message. Pieces and weight go
        /// straight into the focused row, and the address is put into txt_Add for the user to edit.
        /// </summary>
        public void GetBill()
        {
            DataRow dr = gv_3.GetFocusedDataRow();
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT /*+INDEX(C,)*/"+
                     "\r\n 1"+
                      "\r\n  FROM (SELECT /*+INDEX(A,TAB_BILL_P)*/"+
                              "\r\n          1"+
                              "\r\n           FROM TAB_BILL A"+
                              "\r\n          WHERE A.BILL_CODE = '"+EscapeSql(txt_CODE.Text)+"'"+
                              "\r\n         UNION"+
                              "\r\n         SELECT /*+INDEX(A,TAB_ACCOUNT_LIST_I3)*/"+
                              "\r\n          1"+
                              "\r\n           FROM TAB_ACCOUNT_LIST A"+
                              "\r\n          WHERE A.BILL_CODE = '"+EscapeSql(txt_CODE.Text)+"') c"
                        );
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    sb.Clear();
                    ds.Clear();
                    sb.Append("SELECT ACCEPT_MAN_ADDRESS,SEND_DATE,PIECE_NUMBER,SETTLEMENT_WEIGHT FROM TAB_BILL WHERE BILL_CODE='"+EscapeSql(this.txt_CODE.Text)+"'");
                    ds = Utility.GetQueryResult(sb);
                    if (BaseUtility.IsTranOK(ds))
                    {
                        if (BaseUtility.GetRowCount(ds) > 0)
                        {
                            dtBill = ds.Tables[0];
                            dr["PIECE_NUMBER"] = dtBill.Rows[0]["PIECE_NUMBER"].ToString();
                            dr["SETTLEMENT_WEIGHT"] = dtBill.Rows[0]["SETTLEMENT_WEIGHT"].ToString();
                            this.txt_Add.Text = dtBill.Rows[0]["ACCEPT_MAN_ADDRESS"].ToString();
                        }
                        else 
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("系统查询不到运单编号","系统提示",MessageBoxButtons.OK);
                        }
                    }
                    else 
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else 
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("运单编号在系统中不存在请重新输入","系统提示",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Loads the current site's limit row into dtFlag and refuses an amount above
        /// ONE_LIMIT_MONEY. For example, with a limit of 5000, an amount of 6000 is refused and
        /// 5000 passes. With no limit row or a blank limit the check passes.
        /// </summary>
        public bool GetLimit()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT /*+INDEX(A,)*/ A.* FROM TAB_TRANSFER_LIMIT_SITE A WHERE SITE_NAME='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    dtFlag = ds.Tables[0];
                    if (!string.IsNullOrWhiteSpace(dtFlag.Rows[0]["ONE_LIMIT_MONEY"].ToString()))
                    {
                        double one = Convert.ToDouble(dtFlag.Rows[0]["ONE_LIMIT_MONEY"].ToString());
                        double m = Convert.ToDouble(this.txt_MONEY.Text);
                        if (one < m)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("转账单笔金额不能大于" + one + "元，请重新输入", "系统提示",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        public bool GetDay()
        {
            StringBuilder sb = new StringBuilder();
            // Sums the absolute values of the site's head-office transfer-out entries from
            // midnight today to midnight tomorrow, using the TO_CHAR/TO_DATE round trip to drop
            // the time of day.
            sb.Append("SELECT /*+INDEX(A,TAB_BALANCE_DETAIL_I2)*/"+
                     "\r\n NVL(SUM(ABS(A.BALANCE_CUR_MONEY)), 0) AS SUM_MONEY"+
                     "\r\n  FROM TAB_BALANCE_DETAIL_KFT A"+
                     "\r\n WHERE A.BALANCE_DATE BETWEEN"+
                     "\r\n       TO_DATE(TO_CHAR(sysdate, 'YYYY - MM - DD '),"+
                     "\r\n               'YYYY - MM - DD') AND"+
                     "\r\n       TO_DATE(TO_CHAR(sysdate + 1, ' YYYY - MM - DD'),"  +
                     "\r\n               'YYYY - MM - DD ')"  +
                     "\r\n   AND A.BALANCE_TYPE = '快付通转出'" +
                     "\r\n   AND A.CENTER_NAME = '总部' AND A.SITE_NAME = '"+EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE)+"'");
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    DataTable dt = ds.Tables[0];
                    // The day check only applies when GetLimit has left a limit row in dtFlag and
                    // that row has a DAY_LIMIT_MONEY value.
                    if (BaseUtility.GetRowCount(dtFlag) > 0)
                    {
                        if (!string.IsNullOrWhiteSpace(dt.Rows[0]["SUM_MONEY"].ToString()) && !string.IsNullOrWhiteSpace(dtFlag.Rows[0]["DAY_LIMIT_MONEY"].ToString()))
                        {
                            double S = Convert.ToDouble(dt.Rows[0]["SUM_MONEY"].ToString());
                            double D = Convert.ToDouble(dtFlag.Rows[0]["DAY_LIMIT_MONEY"].ToString());
                            double M = Convert.ToDouble(this.txt_MONEY.Text);
                            // The day total adds every transfer-out amount already booked today to
                            // the new amount. For example, with 800 already booked, an amount of
                            // 300 and a day limit of 1000, 800 + 300 = 1100 is greater than 1000,
                            // so the transfer is refused. With no transfers yet today the total
                            // counts as 0.
                            if (S + M > D)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("当天最多转账总金额为:1天限制金额" + D + "元，请重新输入！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        public bool GetMouth()
        {
            StringBuilder sb = new StringBuilder();
            // Same sum as the day check, but from the first day of this month to the first day of
            // next month. For example, with 9000 already booked this month, a new 1500 and a
            // MONTH_LIMIT_ONEY of 10000, the total of 10500 exceeds the limit and the save is
            // refused.
            sb.Append(" SELECT /*+INDEX(A,TAB_BALANCE_DETAIL_I2)*/"  +
                     "\r\n NVL(SUM(ABS(A.BALANCE_CUR_MONEY)), 0) AS SUM_MONEY"+
                     "\r\n  FROM TAB_BALANCE_DETAIL_KFT A"+
                     "\r\n WHERE A.BALANCE_DATE BETWEEN"+
                     "\r\n       TO_DATE(TO_CHAR(SYSDATE, 'YYYY - MM'), 'YYYY - MM') AND TO_DATE(TO_CHAR(ADD_MONTHS(SYSDATE,1),'YYYY-MM'),'YYYY-MM') " +
                     "\r\n   AND A.BALANCE_TYPE = '快付通转出'" +
                     "\r\nAND A.SITE_NAME='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'AND A.CENTER_NAME = '总部'");
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (BaseUtility.GetRowCount(dtFlag) > 0)
                    {
                        if (!string.IsNullOrWhiteSpace(dt.Rows[0]["SUM_MONEY"].ToString()) && !string.IsNullOrWhiteSpace(dtFlag.Rows[0]["MONTH_LIMIT_ONEY"].ToString()))
                        {
                            double S = Convert.ToDouble(dt.Rows[0]["SUM_MONEY"].ToString());
                            double D = Convert.ToDouble(dtFlag.Rows[0]["MONTH_LIMIT_ONEY"].ToString());
                            double M = Convert.ToDouble(this.txt_MONEY.Text);
                            if (S + M > D)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("当天最多转账总金额为:1天限制金额" + D + "元，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the own site's head-office account and returns true only when it is open,
        /// CONFIRM_MONEY and WATCH_MONEY are both filled, and the amount leaves at least
        /// WATCH_MONEY. For example, with 2000 confirmed and a watch of 500, an amount of 1600
        /// leaves 400 and is refused, while 1500 leaves exactly 500 and passes. Every other outcome
        /// returns false.
        /// </summary>
        public bool OpenAccount()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT /*+INDEX(T TAB_BALANCE_ACCOUNT_I)*/"+
                     "\r\n T.BL_OPEN, T.CONFIRM_MONEY, T.WATCH_MONEY"+
                     "\r\n  FROM TAB_KFT_BALANCE_ACCOUNT T"+
                     "\r\n WHERE T.CENTER_NAME = '总部'"+
                     "\r\n   AND T.SITE_NAME = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    dtkftAccount = ds.Tables[0];
                    if (!string.IsNullOrWhiteSpace(dtkftAccount.Rows[0]["BL_OPEN"].ToString()))
                    {
                        // BL_OPEN is compared as text, so a numeric column value of 1 passes.
                        if (dtkftAccount.Rows[0]["BL_OPEN"].ToString().Equals("1"))
                        {
                            if (!string.IsNullOrWhiteSpace(dtkftAccount.Rows[0]["CONFIRM_MONEY"].ToString()) && !string.IsNullOrWhiteSpace(dtkftAccount.Rows[0]["WATCH_MONEY"].ToString()))
                            {
                                double C = Convert.ToDouble(dtkftAccount.Rows[0]["CONFIRM_MONEY"].ToString());
                                double W = Convert.ToDouble(dtkftAccount.Rows[0]["WATCH_MONEY"].ToString());
                                double M = Convert.ToDouble(txt_MONEY.Text);
                                if ((C - M)<W)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("网点在总部转账后余额低于警戒金额!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else 
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true only when the site named in cur_Site has an open head-office account. The
        /// message is shown only when the query succeeds with no rows.
        /// </summary>
        public bool DesOpenAccount()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT /*+INDEX(T,TAB_KFT_BALANCE_ACCOUNT_I)*/"+
                     "\r\n 1"+
                     "\r\n  FROM TAB_KFT_BALANCE_ACCOUNT T" +
                     "\r\n WHERE T.CENTER_NAME = '总部'" +
                     "\r\n   AND T.SITE_NAME = '"+EscapeSql(this.cur_Site.Text)+"'"+
                     "\r\n   AND T.BL_OPEN = '1'\r\n");
            DataSet ds = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds) > 0)
                {
                    return true;
                }
                else 
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("对方站点没在总部开户", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            return false;
        }
        /// <summary>
        /// When a site name is entered and a row is focused, copies that site's code and finance
        /// center name and code from dtSite into the row. A name not found in dtSite leaves those
        /// fields unchanged.
        /// </summary>
        private void cur_Site_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = gv_3.GetFocusedDataRow();
            if (dr != null && !string.IsNullOrWhiteSpace(this.cur_Site.Text))
            {
                DataRow[] dRow = dtSite.Select("SITE_NAME='" + EscapeSql(this.cur_Site.Text) + "'");
                if (dRow.Length > 0)
                {
                    dr["DEST_SITE_CODE"] = dRow[0]["SITE_CODE"].ToString();
                    dr["DEST_FINANCE_CENTER"] = dRow[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                    dr["DEST_FINANCE_CENTER_CODE"] = dRow[0]["SUPERIOR_FINANCE_CENTER_CODE"].ToString();
                }
            }

        }
        /// <summary>
        /// Narrows the city and area pickers to the TAB_CITY rows whose PROVINCE contains the
        /// entered text. Both pickers get the same table with different grid types; if nothing
        /// matches, the earlier lists stay.
        /// </summary>
        private void cur_Pro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.cur_Pro.Text))
            {
                DataTable dt = sqlite.GetSqliteData("TAB_CITY", "AND PROVINCE LIKE '%" + EscapeSql(this.cur_Pro.Text) + "%'");
                if (BaseUtility.GetRowCount(dt) > 0)
                {
                    cur_city.SetControl(dt, this.pc_Detail, this, LocalDataType.SetGridType(DataType._3));
                    cur_Area.SetControl(dt, this.pc_Detail, this, LocalDataType.SetGridType(DataType._6));
                }
            }
        }
        /// <summary>
        /// Looks up the rows of the entered city and keeps those sharing the first row's province.
        /// They are copied into a fresh table with the same columns, which becomes the area
        /// picker's list.
        /// </summary>
        private void cur_city_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.cur_city.Text))
            {
                DataTable dt = sqlite.GetSqliteData("TAB_CITY", "AND CITY_NAME='" + EscapeSql(this.cur_city.Text) + "'");
                if (BaseUtility.GetRowCount(dt) > 0)
                {
                    DataRow[] drs = dt.Select("PROVINCE='" + EscapeSql(dt.Rows[0]["PROVINCE"].ToString()) + "'");
                    if (drs.Length > 0)
                    {
                        // Clone copies only the schema; ImportRow then copies each matching row
                        // into it, so the picker gets its own table rather than rows owned by dt.
                        DataTable dtTemp = drs[0].Table.Clone();
                        foreach (DataRow dr in drs)
                        {
                            dtTemp.ImportRow(dr);
                        }
                        cur_Area.SetControl(dtTemp, this.pc_Detail, this, LocalDataType.SetGridType(DataType._6));
                    }
                }
            }
        }
    }
    }
