/*
 * Lists transfer records from TAB_KFT_TRANSFER for headquarters users and lets them set the
 * confirmation, over-area and problem flags in a grid before the edited rows are posted to the Kft
 * server. Load fills the site and finance-center pickers and sets a default one-day range. Serach
 * builds a SQL query from either pasted bill codes or the range and pickers, and binds the result
 * table dtInfo to the grid. Cell clicks and the bulk button change rows of dtInfo in place, which
 * marks them Modified. Save then takes only those Modified rows, validates and stamps them, and
 * sends them as JSON.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;



namespace TALTARIA
{
    public partial class FrmTransfersTranslation : BaseFrm
    {
        public FrmTransfersTranslation()
        {
            InitializeComponent();

        }

        #region [FormEvent]
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAuditofTransfers_Load(object sender, EventArgs e)
        {
       
            #region 设置默认时间，当天全天
            // The default range covers the whole current day, from midnight to 23:59:59, so a
            // first search returns today's records.
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            #endregion

            // Selects sites that own a balance account under the center named 总部. The same table
            // feeds both the source and destination site pickers.
            string site = "SELECT SITE_NAME, SITE_CODE, SUPERIOR_SITE\r\n" +
                        "  FROM TAB_SITE T\r\n" +
                        " WHERE EXISTS (SELECT 1\r\n" +
                        "          FROM TAB_KFT_BALANCE_ACCOUNT X\r\n" +
                        "         WHERE X.SITE_NAME = T.SITE_NAME\r\n" +
                        "           AND X.CENTER_NAME = '总部')";
            DataSet site_PHP = Utility.GetQueryResult(site);
            if (BaseUtility.IsTranOK(site_PHP))
            {
                if (BaseUtility.GetRowCount(site_PHP) > 0)
                {
                    dtsite = site_PHP.Tables[0];
                    if (BaseUtility.GetRowCount(dtsite) > 0)
                    {
                        // The pickers are set up only when the query succeeds and returns rows.
                        // Otherwise they are left empty and no message is shown.
                        cur_Register_site.SetControl(dtsite, panelControl1, this, LocalDataType.SetGridType(DataType.TEXT));
                        curDesSite.SetControl(dtsite, panelControl1, this, LocalDataType.SetGridType(DataType.TEXT));
                    }
                }
            }
            site = string.Empty;
            // The same query, narrowed to sites of TYPE 财务中心, feeds the source and destination
            // finance-center pickers.
            site = "SELECT SITE_NAME, SITE_CODE, SUPERIOR_SITE\r\n" +
                        "  FROM TAB_SITE T\r\n" +
                        " WHERE EXISTS (SELECT 1\r\n" +
                        "          FROM TAB_KFT_BALANCE_ACCOUNT X\r\n" +
                        "         WHERE X.SITE_NAME = T.SITE_NAME\r\n" +
                        "           AND X.CENTER_NAME = '总部')\r\n" +
                        "   AND TYPE = '财务中心'";
            site_PHP = Utility.GetQueryResult(site);
            if (BaseUtility.IsTranOK(site_PHP))
            {
                if (BaseUtility.GetRowCount(site_PHP) > 0)
                {
                    dtFcenter = site_PHP.Tables[0];
                    if (BaseUtility.GetRowCount(dtFcenter) > 0)
                    {
                        curRegister_center.SetControl(dtFcenter, panelControl1, this, LocalDataType.SetGridType(DataType.TEXT));
                        curDesCenter.SetControl(dtFcenter, panelControl1, this, LocalDataType.SetGridType(DataType.TEXT));
                    }
                }
            }
        }
        #endregion
        #region [查询]
        public override void Serach()
        {
            // Users whose owner site is not 总部 get no query and no message, and the grid keeps
            // whatever it already shows.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部" ))
	        {
	            return;
	        }

            StringBuilder sb = new StringBuilder();
            sb.Append(@"SELECT * FROM TAB_KFT_TRANSFER  A WHERE 1=1 ");
            #region 查询条件
            // Bill-code mode ignores the date range and all pickers, and it does not add the
            // problem-row union below.
            if (ck_check.Checked == true)
            {
                if (!string.IsNullOrWhiteSpace(mme_CODE.Text.Trim()))
                {
                    // This counts memo lines, so blank lines also count toward the limit of 1000.
                    if (this.mme_CODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.mme_CODE.Focus();
                        return;
                    }
                    sb.Append(" AND BILL_CODE IN (" + BaseUtility.GetCodes(this.mme_CODE.Lines, 1) + ")");
                }
                else
                {
                    XtraMessageBox.Show("没有输入任何运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.mme_CODE.Focus();
                    return;
                }
            }
            else
            {
                string sdate = this.date_Start.Text;
                string edate = this.date_End.Text;
                if (string.IsNullOrWhiteSpace(sdate) || string.IsNullOrWhiteSpace(edate))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    this.date_Start.Focus();
                    return;
                }
                if (Convert.ToDateTime(edate) < Convert.ToDateTime(sdate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    this.date_End.Focus();
                    return;
                }
                // A range longer than 31 days is rejected. With a start at 00:00:00 on day 1, an
                // end of 23:59:59 on day 31 passes, while 00:00:01 on day 32 fails.
                if (Convert.ToDateTime(sdate).AddDays(31) < Convert.ToDateTime(edate))
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
                    this.date_End.Focus();
                    return;
                }
                // Both dates are reformatted to 24-hour text so they match the Oracle TO_DATE mask
                // whatever format the editors display.
                sb.AppendFormat(" AND A.CREATE_DATE >= TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss') AND A.CREATE_DATE <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss')", Convert.ToDateTime(sdate).ToString("yyyy-MM-dd HH:mm:ss"), Convert.ToDateTime(edate).ToString("yyyy-MM-dd HH:mm:ss"));


                // Each picker adds a filter only when it has text. Single quotes are doubled so a
                // name containing an apostrophe stays inside the SQL literal.
                if (!string.IsNullOrWhiteSpace(cur_Register_site.Text))
                {
                    sb.AppendFormat(" AND SOURCE_SITE ='{0}'", cur_Register_site.Text.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(curDesSite.Text))
                {
                    sb.AppendFormat(" AND  DEST_SITE ='{0}'", curDesSite.Text.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(curDesCenter.Text))
                {
                    sb.AppendFormat(" AND DEST_FINANCE_CENTER ='{0}'", curDesCenter.Text.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(curRegister_center.Text))
                {
                    sb.AppendFormat(" AND SOURCE_FINANCE_CENTER ='{0}'", curRegister_center.Text.Replace("'", "''"));
                }
                // Only rows where neither the non-over-area flag nor the over-area flag is set are
                // listed, and NVL treats null flags as 0.
                sb.Append(" AND (NVL(HQ_CONFIRM, 0) = 0 AND NVL(HQ_CONFIRM1, 0) = 0)");

                // The union adds every row flagged as a problem within the last 30 days, whatever
                // the range, pickers and flags. UNION drops rows the first part already returned.
                sb.Append(" UNION\r\nSELECT *\r\n  FROM TAB_KFT_TRANSFER\r\n WHERE BL_PROBLEM = 1\r\n   AND PROBLEM_DATE > SYSDATE - 30");


            }
           
            #endregion
            DataSet data = Utility.GetQueryResult(sb);
            if (BaseUtility.IsTranOK(data))
            {
                if (BaseUtility.GetRowCount(data) > 0)
                {
                    dtInfo = data.Tables[0];
                }
                else
                {
                    // An empty result clears the rows of the existing table instead of replacing
                    // it, so the table object bound below stays the same.
                    dtInfo.Clear();
                }
            }
            else
            {
                // On failure dtInfo is left unchanged and is rebound below with its previous rows.
                DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetError(data), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            curDataSource1.RemoveFilter();
            curDataSource1.DataSource = dtInfo;
            CloseWait();
        }
        #endregion

        #region [保存]
        public override void Save()
        {
            // Focusing the grid and calling UpdateCurrentRow pushes an edit still open in a cell
            // into its DataRow, so GetChanges below sees it.
            this.gridView1.Focus();
            this.gridView1.UpdateCurrentRow();
            try
            {
                DataSet saveDS = new DataSet();

                // Only Modified rows are taken. GetChanges returns null when no row is modified.
                DataTable dtChange = this.dtInfo.GetChanges(DataRowState.Modified);//取出要修改的数据   
                if (BaseUtility.GetRowCount(dtChange) <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }

                if (BaseUtility.GetRowCount(dtChange) > 0)
                {

                    // Copy keeps row states and original values, so the Original version read
                    // below still works. The stamps are written to the copy, not back to dtInfo.
                    DataTable G_dt = dtChange.Copy();
                    foreach (DataRow dr in G_dt.Rows)
                    {
                        // A single row with both flags set stops the whole save before anything is
                        // sent.
                        if (dr[this.HQ_CONFIRM.FieldName].ToString() == "1" && dr[this.HQ_CONFIRM1.FieldName].ToString() == "1")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("超区和非超区不能同时勾选!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The confirmation date, site and user are stamped only when HQ_CONFIRM
                        // changes to 1 in this edit. Rows already confirmed when loaded keep their
                        // stored stamp.
                        if (dr[this.HQ_CONFIRM.FieldName].ToString() == "1" && dr[this.HQ_CONFIRM.FieldName, DataRowVersion.Original].ToString() != "1")
                        {
                            dr[this.HQ_CONFIRM_DATE.FieldName] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                            dr["HQ_CONFIRM_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr[this.HQ_CONFIRM_BY.FieldName] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        }
                    }

                    G_dt.TableName = "TAB_KFT_TRANSFER_UPT";
                    saveDS.Tables.Add(G_dt);
                }
                
                

                string jsonStr = JsonConvertHelper.MassDataSetConvertJson(saveDS);

                // Posts the JSON to the saveTAB_KFT_TRANSFER method of the Kft server and reads
                // the reply back as a DataSet.
                DataSet oDataSet = HttpHelper.TransData(ServerName.Kft, "saveTAB_KFT_TRANSFER", jsonStr); 

                if (BaseUtility.IsTranOK(oDataSet))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData runs only after the server reports success.
                    curDataSource1.SucceedData();

                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }

            }
            catch (Exception ex)
            {
                // Errors from serialization or the HTTP call are logged and shown. dtInfo keeps
                // its pending changes, so saving again resends them.
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            DataRow dr = this.gridView1.GetFocusedDataRow();
            if (e.Column == this.HQ_CONFIRM)//非超区
            {
                // Flags are handled as the text "0" or "1". Any value other than "0", including
                // null, toggles to "0".
                if (dr[this.HQ_CONFIRM.FieldName].ToString().Equals("0"))
                {
                    dr[this.HQ_CONFIRM.FieldName] = "1";
                }
                else
                {
                    dr[this.HQ_CONFIRM.FieldName] = "0";
                }
            }
            if (e.Column == this.HQ_CONFIRM1)//超区
            {
                // Turning on the over-area flag is refused while the non-over-area flag is 1, the
                // same rule Save checks.
                if (dr[this.HQ_CONFIRM1.FieldName].ToString().Equals("0") && dr[this.HQ_CONFIRM.FieldName].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已勾选非超区", "系统提示", MessageBoxButtons.OK);
                    return;
                }
                else if (dr[this.HQ_CONFIRM1.FieldName].ToString().Equals("0") && (!dr[this.HQ_CONFIRM.FieldName].ToString().Equals("1")))
                {
                    // Setting the flag also assigns compensation to 总部 with an amount of 0.
                    // Clearing it below empties the source but leaves the amount unchanged.
                    dr[this.HQ_CONFIRM1.FieldName] = "1";
                    dr[this.COMPENSATE_SOURCE.FieldName] = "总部";
                    dr[this.COMPENSATE_MONEY.FieldName] = "0";
                }
                else
                {
                    dr[this.HQ_CONFIRM1.FieldName] = "0";
                    dr[this.COMPENSATE_SOURCE.FieldName] = "";
                }
            }
            if (e.Column == this.BL_PROBLEM)
            {
                // The code never changes the problem column here. A click only shows a warning,
                // either because the flag is 1 with no reply or because it is 0.
                if (dr[this.BL_PROBLEM.FieldName].ToString().Equals("1"))
                {
                    if (string.IsNullOrWhiteSpace(dr[this.PROBLEM_REPLY.FieldName].ToString()))
                    {
                        XtraMessageBox.Show("取消问题件，需要先回复", "系统提示", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    }
                }
                if (dr[this.BL_PROBLEM.FieldName].ToString().Equals("0"))
                {
                    XtraMessageBox.Show("不允许勾选问题件", "系统提示", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 清除单号
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Clears only the bill-code memo. The grid and the checkbox mode are left as they are.
            mme_CODE.Text = "";
        }

        /// <summary>
        /// Marks every loaded row as non-over-area, sets the fine site to the destination site and
        /// the return site to the source site with zero amounts, and sets BL_RETURN. Nothing is
        /// sent until Save, which stamps only rows whose HQ_CONFIRM was not 1 before.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (BaseUtility.GetRowCount(dtInfo) > 0)
            {
                foreach (DataRow dr in dtInfo.Rows)
                {
                    dr[this.HQ_CONFIRM1.FieldName] = "0";
                    dr[this.HQ_CONFIRM.FieldName] = "1";
                    dr[this.AMERCE_SITE.FieldName] = dr[this.DEST_SITE.FieldName].ToString();
                    dr[this.AMERCE_MONEY.FieldName] = 0;
                    dr[this.RETURN_SITE.FieldName] = dr[this.SOURCE_SITE.FieldName].ToString();
                    dr[this.RETURN_MONEY.FieldName] = 0;
                    dr[this.BL_RETURN.FieldName] = 1;
                }
            }
        }
        #region 退出
        /// <summary>
        /// Closes the form without checking dtInfo for unsaved changes.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        #endregion
    }
}
