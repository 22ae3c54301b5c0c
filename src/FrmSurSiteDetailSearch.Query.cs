/*
 * Runs the searches and exports for a tabbed balance-account form. Depending on which tab is
 * selected, it builds SQL text from the form's filter controls, wraps it in a JSON parameter with
 * JsonConvertHelper, sends it to the server through HttpHelper.TransData, and binds the returned
 * table to that tab's data source. Page1 lists account rows. Page2 pages through confirmed detail
 * rows, using the query pair from BindJson and the page control's row count. Page3 sums confirmed
 * detail by center, site and balance type, and GetDetail fills a drill-down grid from a clicked
 * summary row. Serach resets paging before calling BindGrid, and Export picks a data source by the
 * same tab names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;


namespace TALTARIA
{
    public partial class FrmSurSiteDetailSearch : BaseFrm
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, so
        /// O'Brien becomes O''Brien. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Branches on the Name of the selected tab page, and a page with any other name does
        /// nothing. Every branch builds SQL, calls the server between ShowWait and CloseWait, and
        /// shows a message box when BaseUtility.IsTranOK reports a failed transfer.
        /// </summary>
        private void BindGrid()
        {
            if (xtraTabControl1.SelectedTabPage.Name == "Page1")
            {
                try
                {
                    ShowWait();
                    textEdit1.Focus();
                    Dictionary<string, string> dt = new Dictionary<string, string>();
                    StringBuilder sb = new StringBuilder();

                    // WHERE 1=1 lets each optional filter below start with AND, whichever of them
                    // apply.
                    sb.Append(@"SELECT A.ACCOUNT_CODE,
                                       A.CENTER_NAME,
                                       A.CENTER_NAME_CODE,
                                       A.SITE_NAME,
                                       A.SITE_NAME_CODE,
                                       A.CUR_MONEY,
                                       A.CONFIRM_MONEY,
                                       A.WATCH_MONEY,
                                       A.CLOSE_MONEY,
                                       A.EARNEST_MONEY,
                                       A.BL_OPEN,
                                       A.START_DATE,
                                       A.MODIFIER,
                                       A.MODIFIER_CODE,
                                       A.MODIFY_SITE,
                                       A.MODIFY_DATE,
                                       A.REMARK
                                  FROM TAB_BALANCE_ACCOUNT A
                                WHERE 1=1 ");

                    // The site filter applies only when there is text and a row was picked from
                    // the lookup, so typed text without a picked row is ignored. The filter value
                    // is the row's SITE_CODE column, not the text.
                    if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text) && cur_SITE_NAME.ResultRow!=null)
                    {
                        sb.Append(string.Format(" AND A.SITE_NAME_CODE='{0}'",cur_SITE_NAME.ResultRow["SITE_CODE"]));
                    }

                    // Combo text other than these two values, such as an empty selection, adds no
                    // BL_OPEN filter, so rows in both states are returned. NVL maps a null BL_OPEN
                    // to 0, so null counts the same as the "不启用" state.
                    if (cb_BL_OPEN.Text.Equals("启用"))
                    {
                        sb.Append(string.Format(" AND NVL(A.BL_OPEN,0)={0}", "1"));
                    }
                    else if (cb_BL_OPEN.Text.Equals("不启用"))
                    {
                        sb.Append(string.Format(" AND NVL(A.BL_OPEN,0)={0}", "0"));
                    }

                    // When dtSite has rows, results are limited to those site names and blank
                    // names are skipped. For example, rows A and B'C build 'A','B''C', with the
                    // last comma trimmed away.
                    if (BaseUtility.GetRowCount(dtSite) > 0)
                    {
                        string date = "";
                        foreach (DataRow dr in dtSite.Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                            {
                                date = date + "'" + EscapeSql(dr["SITE_NAME"].ToString()) + "',";
                            }
                        }
                        date = date.TrimEnd(',');
                        sb.AppendFormat(" AND A.SITE_NAME IN ({0})",date);
                    }

                    // The finished SQL is stored under the key "SQL", and DicToTableJson turns
                    // that dictionary into the "DATABASE_QRY" JSON parameter for
                    // qryDATABASE_INTERFACE.
                    dt.Add("SQL", sb.ToString());
                    string paramJson = JsonConvertHelper.DicToTableJson(dt, "DATABASE_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.ME, "qryDATABASE_INTERFACE", paramJson);
                    if (BaseUtility.IsTranOK(ds))
                    {
                        // When no rows come back, the existing dtInfo1 is emptied instead of
                        // replaced, so the same table object and its columns stay bound. Otherwise
                        // the server's table takes its place. AcceptChanges then marks every row
                        // as unchanged.
                        if (BaseUtility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            dtInfo1.Rows.Clear();
                        }
                        else
                        {
                            dtInfo1 = ds.Tables[0];
                        }
                        curDataSource1.DataSource = dtInfo1;
                        dtInfo1.AcceptChanges();
                    }
                    else
                    {
                        // On a failed transfer the wait indicator is closed before the warning,
                        // and the method returns without rebinding.
                        CloseWait();
                        DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
     
                    CloseWait();
                }
                catch (Exception ex)
                {
                    // Any exception in the Page1 path is written to LogHelper by its message and
                    // then shown in an error box.
                    CloseWait();
                    LogHelper.Error(ex.Message);
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (xtraTabControl1.SelectedTabPage.Name == "Page2")
            {
                // BindJson(false) returns null after it has already shown its own warning for
                // invalid input, and then nothing is queried. Otherwise the dictionary holds SQL1,
                // the row query for the current page, and SQL2, the matching count query.
                Dictionary<string, string> dt = BindJson(false);
                if (dt != null)
                {
                    string paramJson = JsonConvertHelper.DicToTableJson(dt, "SCAN_QRY");
                    ShowWait();
                    // The reply is read as two tables: table 0 holds the page rows and table 1
                    // holds the total under the CNT column.
                    DataSet ds = HttpHelper.TransData(ServerName.ME, "qrySCAN_PAGE_INTERFACE", paramJson, "'TAB_BALANCE_DETAIL'");
                    CloseWait();
                    int cnt = 0;
                    if (BaseUtility.IsTranOK(ds))
                    {
                        // When bill codes were typed and rows came back, SortTable reorders the
                        // rows on BILL_CODE against the comma-split list from GetCodes. This check
                        // reads the memo even when ck_check is off.
                        if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            dtInfo2 = BaseUtility.SortTable(ds.Tables[0], BaseUtility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                        }
                        else
                        {
                            dtInfo2 = ds.Tables[0];
                        }

                        // cnt stays 0 when table 1 has no rows, and that total is what the page
                        // control receives.
                        if (BaseUtility.GetRowCount(ds.Tables[1]) > 0)
                        {
                            cnt = Convert.ToInt32(ds.Tables[1].Rows[0]["CNT"]);
                        }
                    }
                    else
                    {
                        CloseWait();
                        DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    curDataSource2.DataSource = dtInfo2;
                    CloseWait();
                    // RowCount is set after the rows are bound, so the page control reflects the
                    // total from the count query, not the size of this page.
                    curPageControl1.RowCount = cnt;
                }
            }
            else if (xtraTabControl1.SelectedTabPage.Name == "Page3")
            {
                // Page3 accepts a range only when both dates are given, the end is not before the
                // start, and the end is at most 90 days after the start. For a start day D, an end
                // of D+90 passes and D+91 is rejected. Text that Convert.ToDateTime cannot parse
                // throws FormatException here.
                string timebegin = date1.Text;
                string timeend = date2.Text;
                if (string.IsNullOrWhiteSpace(timebegin) || string.IsNullOrWhiteSpace(timeend))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    date1.Focus();
                    return;
                }
                // dtb is the start plus 90 days, which is the latest end date allowed.
                DateTime dtb = Convert.ToDateTime(date1.Text).AddDays(90);
                DateTime dte = Convert.ToDateTime(date2.Text);
                if (Convert.ToDateTime(timeend) < Convert.ToDateTime(timebegin))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    date2.Focus();
                }
                else if (dte > dtb)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在90天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    date2.Focus();
                }
                else
                {
                    StringBuilder sb1 = new StringBuilder();
                    // Groups confirmed detail rows and sums the confirmed money from
                    // TAB_BALANCE_DETAIL, along with weight, pieces and payment from the bill rows
                    // joined on BILL_CODE. A detail row with no matching bill adds null, which SUM
                    // ignores.
                    sb1.Append(" SELECT T.BALANCE_TYPE,\r\n" +
                                      "       T.CENTER_NAME,\r\n" +
                                      "       T.CENTER_NAME_CODE,  \r\n" +
                                      "       T.SITE_NAME,\r\n" +
                                      "       T.SITE_NAME_CODE,\r\n" +
                                      " SUM(T.BALANCE_CONFIRM_MONEY) AS BALANCE_CONFIRM_MONEY,SUM(TB.SETTLEMENT_WEIGHT) AS SETTLEMENT_WEIGHT,\r\n" +
                                      " SUM(TB.PIECE_NUMBER) AS PIECE_NUMBER,SUM(TB.TOPAYMENT) AS TOPAYMENT\r\n" +
                                      " FROM TAB_BALANCE_DETAIL T\r\n" +
                                      " LEFT JOIN TAB_BALANCE_TYPE A\r\n" +
                                      " ON A.BALANCE_TYPE = T.BALANCE_TYPE\r\n" +
                                      " LEFT JOIN TAB_BILL TB ON T.BILL_CODE = TB.BILL_CODE \r\n" +
                                      " WHERE 1 = 1 ");

                    string time = string.Empty;
                    // "对账时间" selects the FINANCE_DATE column and any other radio text selects
                    // BALANCE_DATE. The chosen column name is inserted after T.
                    if (radioGroup1.Text == "对账时间")
                    {
                        time = "FINANCE_DATE";
                    }
                    else
                    {
                        time = "BALANCE_DATE";
                    }

                    // Dates go into TO_DATE as text with the mask 'yyyy-mm-dd hh24:mi:ss', so the
                    // edit text has to match that layout.
                    sb1.AppendFormat(" AND T.{0} >= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ", time, date1.Text.Trim());
                    sb1.AppendFormat(" AND T.{0} <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ", time, date2.Text.Trim());

                    if (!string.IsNullOrWhiteSpace(cur_sitename.Text) && cur_sitename.ResultRow != null)
                    {
                        sb1.AppendFormat(" AND {0} = '{1}'", "T.SITE_NAME_CODE", cur_sitename.ResultRow["SITE_CODE"].ToString());
                    }

                    // Every summary is limited to rows whose center is the user's superior finance
                    // center or whose site is the user's site.
                    sb1.AppendFormat(" AND (T.CENTER_NAME_CODE = '{0}' OR T.SITE_NAME_CODE = '{1}') ",
                        BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE,BaseInfoCommon.CurrentUser.SITE_CODE);

                    // With no type chosen, NVL turns a null BALANCE_TYPE into '*' and the
                    // condition excludes it, so rows with a null type never reach the summary.
                    if (!string.IsNullOrWhiteSpace(cb_type22.Text))
                    {
                        sb1.AppendFormat(" AND {0} = '{1}'", "T.BALANCE_TYPE", EscapeSql(cb_type22.Text.Trim()));
                    }
                    else
                    {
                        sb1.AppendFormat(" AND NVL(T.BALANCE_TYPE,'*')<>'*'");
                    }

                    // Users whose OWNER_SITE is not "总部" get the same center-or-site condition
                    // appended a second time.
                    if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                    {
                        sb1.AppendFormat(" AND (T.SITE_NAME_CODE = '{0}' OR T.CENTER_NAME_CODE = '{1}')",
                            BaseInfoCommon.CurrentUser.SITE_CODE, BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE);
                    }

                    if (BaseUtility.GetRowCount(dtSite) > 0)
                    {
                        string date = "";
                        foreach (DataRow dr in dtSite.Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                            {
                                date = date + "'" + EscapeSql(dr["SITE_NAME"].ToString()) + "',";
                            }
                        }
                        date = date.TrimEnd(',');
                        sb1.AppendFormat(" AND T.SITE_NAME IN ({0})", date);
                    }

                    // Only rows with BL_CONFIRM = 1 are counted. The GROUP BY lists exactly the
                    // five columns that are not summed in the select list.
                    sb1.Append(" AND T.BL_CONFIRM = 1 GROUP BY  T.CENTER_NAME,T.CENTER_NAME_CODE,T.SITE_NAME,T.SITE_NAME_CODE,T.BALANCE_TYPE");

                    Dictionary<string, string> dt = new Dictionary<string, string>();
                    dt.Add("SQL", sb1.ToString());
                    string paramJson = JsonConvertHelper.DicToTableJson(dt, "DATABASE_QRY");
                    ShowWait();
                    DataSet ds = HttpHelper.TransData(ServerName.ME, "qryDATABASE_INTERFACE", paramJson);
                    CloseWait();
                    if (BaseUtility.IsTranOK(ds))
                    {
                        if (BaseUtility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            dtInfo3.Rows.Clear();
                        }
                        else
                        {
                            dtInfo3 = ds.Tables[0];
                        }
                        // Any filter left on the data source is removed before the new table is
                        // bound. After either outcome, the summary tab xt_Count is brought to the
                        // front.
                        curDataSource3.RemoveFilter();
                        curDataSource3.DataSource = dtInfo3;
                        dtInfo3.AcceptChanges();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！\n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    xtraTabControl2.SelectedTabPage = xt_Count;
                }
            }
        }

        /// <summary>
        /// Collects every condition in one builder and appends it to both the row query and the
        /// count query, so both cover the same rows. It returns null after a warning when the input
        /// fails a check. With isExport true, it returns the full unpaged SQL under "SQL" and the
        /// current RowCount under "COUNT". Otherwise it returns the paged row SQL under "SQL1" and
        /// the count SQL under "SQL2".
        /// </summary>
        public Dictionary<String, String> BindJson(bool isExport)
        {
            var TABLE_NAME = String.Empty;
            // The row query joins TAB_BALANCE_DETAIL to TAB_BILL for weight, pieces and payment,
            // and exposes Oracle ROWNUM as RN. The count query reads only the detail table.
            String sql = @"SELECT BD.GUID,
                                BD.BALANCE_ORDER,
                                BD.BALANCE_DATE,
                                BD.BALANCE_TYPE,
                                BD.BILL_CODE,
                                BD.CENTER_NAME,
                                BD.CENTER_NAME_CODE,
                                BD.SITE_NAME,
                                BD.SITE_NAME_CODE,
                                BD.BALANCE_PRE_CUR_MONEY,
                                BD.BALANCE_PRE_CONFIRM_MONEY,
                                BD.BALANCE_CUR_MONEY,
                                BD.BALANCE_CONFIRM_MONEY,
                                BD.BALANCE_BACK_CUR_MONEY,
                                BD.BALANCE_BACK_CONFIRM_MONEY,
                                BD.REMARK,
                                BD.SOURCE_TYPE,
                                BD.FINANCE_DATE,
                                TB.SETTLEMENT_WEIGHT,
                                TB.PIECE_NUMBER,TB.TOPAYMENT,
                                ROWNUM AS RN 
                                FROM TAB_BALANCE_DETAIL BD
                                LEFT JOIN TAB_BILL TB ON BD.BILL_CODE = TB.BILL_CODE 
                         WHERE 1=1 ";
            String sql1 = @"SELECT COUNT(1) CNT FROM TAB_BALANCE_DETAIL BD WHERE 1=1 ";
            StringBuilder sb = new StringBuilder();

            // This scoping to the user's finance center or site is added in both modes.
            sb.Append(string.Format("   AND (BD.CENTER_NAME_CODE  = '{0}' OR BD.SITE_NAME_CODE = '{1}') ",
               BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE, BaseInfoCommon.CurrentUser.SITE_CODE));

            // When ck_check is checked, the search runs by bill code only: the date, site, source
            // and type filters are skipped, but user scoping and the confirmation filter still
            // apply.
            if (ck_check.Checked)
            {
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // More than 1000 memo lines are rejected. Blank lines count toward that limit,
                    // and 1000 is also Oracle's maximum number of expressions in one IN list.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("按单号查询不能超过1000个！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return null;
                    }

                    // GetCodes with the argument 1 supplies the text placed inside the parentheses
                    // of the IN list.
                    sb.Append(string.Format(" AND BD.BILL_CODE IN {0}", "(" + BaseUtility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")"));
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有输入任何运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mme_ACCD_BILLCODE.Focus();
                    return null;
                }
            }
            else
            {
                string time = string.Empty;
                // The same radio choice as Page3 applies here, but the column is written without
                // the BD prefix.
                if (rd_DateType.Text == "对账时间")
                {
                    time = "FINANCE_DATE";
                }
                else
                {
                    time = "BALANCE_DATE";
                }

                string timebegin = date_Begin.Text;
                string timeend = date_End.Text;
                if (string.IsNullOrWhiteSpace(timebegin) || string.IsNullOrWhiteSpace(timeend))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Begin.Focus();
                    return null;
                }

                if (Convert.ToDateTime(timeend) < Convert.ToDateTime(timebegin))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return null;
                }

                // Same 90-day rule as Page3: the end may be at most 90 days after the start.
                DateTime dt = Convert.ToDateTime(date_Begin.Text).AddDays(90);
                DateTime dt1 = Convert.ToDateTime(date_End.Text);
                if (dt1 > dt)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在90天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return null;
                }

                sb.Append(string.Format(" AND {0} >=TO_DATE('{1}','yyyy-mm-dd hh24:mi:ss')", time, date_Begin.Text.Trim()));
                sb.Append(string.Format(" AND {0} <=TO_DATE('{1}','yyyy-mm-dd hh24:mi:ss')", time, date_End.Text.Trim()));

                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME2.Text) && cur_SITE_NAME2.ResultRow != null)
                {
                    sb.Append(string.Format(" AND BD.SITE_NAME_CODE='{0}'", cur_SITE_NAME2.ResultRow["SITE_CODE"].ToString()));
                }

                // "全部" leaves the source type unfiltered, and any other text must match
                // SOURCE_TYPE exactly.
                if (cmb_SOURCE_TYPE.Text != "全部")
                {
                    sb.Append(string.Format(" AND BD.SOURCE_TYPE='{0}'", EscapeSql(cmb_SOURCE_TYPE.Text)));
                }

                // The filter uses the lookup's displayed Text, not a result-row column, but only
                // when a row has been picked.
                if (!string.IsNullOrWhiteSpace(cur_BALANCE_TYPE.Text) && cur_BALANCE_TYPE.ResultRow != null)
                {
                    sb.Append(string.Format(" AND BD.BALANCE_TYPE='{0}'", EscapeSql(cur_BALANCE_TYPE.Text)));
                }
            }

            // For users outside "总部", the clause returned by Utility.GetUnderlingSiteCode for
            // BD.SITE_NAME_CODE and the user's site code is appended through AppendFormat.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                sb.AppendFormat(Utility.GetUnderlingSiteCode("BD.SITE_NAME_CODE",
                    BaseInfoCommon.CurrentUser.SITE_CODE));
            }

            // NVL maps a null BL_CONFIRM to 0, so only rows explicitly confirmed with 1 are
            // returned.
            sb.Append(" AND NVL(BD.BL_CONFIRM,0) = 1");

            sql = string.Format(sql,TABLE_NAME);

            sql1 = string.Format(sql1,TABLE_NAME);
            if (isExport)
            {
                Dictionary<string, string> dt = new Dictionary<string, string>();
                dt.Add("SQL", sql + sb.ToString());
                // COUNT carries the total from the last paged search, not a fresh count.
                dt.Add("COUNT", curPageControl1.RowCount.ToString());
                return dt;
            }
            else
            {
                Dictionary<string, string> dt = new Dictionary<string, string>();
                // curPageControl1.GetSQL wraps the row query for the page control's current page.
                dt.Add("SQL1", curPageControl1.GetSQL(sql + sb.ToString()));
                dt.Add("SQL2", sql1+sb.ToString());
                return dt;
            }
        }

        #region 工具
        /// <summary>
        /// Resets the page number to "1" so each new search starts at the first page, then calls
        /// BindGrid for the selected tab.
        /// </summary>
        public override void Serach()
        {
            mme_ACCD_BILLCODE.Focus();
            curPageControl1.PageNumber = "1";
            BindGrid();
        }
        public override void Exit()
        {
            this.Close();
        }
        /// <summary>
        /// Exports the grid of the selected tab under a per-tab name. On Page3, index 0 of
        /// xtraTabControl2 exports the summary and any other index exports the detail. Page4 has an
        /// export here even though BindGrid has no Page4 branch.
        /// </summary>
        public override void Export()
        {
            if (xtraTabControl1.SelectedTabPage.Name == "Page1")
            {
                curDataSource1.ExportData("预付款账户");
            }
            else if (xtraTabControl1.SelectedTabPage.Name == "Page2")
            {
                curDataSource2.ExportData("结算明细");
            }
            else if (xtraTabControl1.SelectedTabPage.Name == "Page3")
            {
                if (xtraTabControl2.SelectedTabPageIndex == 0)
                {
                    curDataSource3.ExportData("统计数据");
                }
                else
                {
                    curDataSource4.ExportData("统计明细数据");
                }
            }
            else if (xtraTabControl1.SelectedTabPage.Name == "Page4")
            {
                curDataSource5.ExportData("中心明细录入查询");
            }
        }
        #endregion

        /// <summary>
        /// Empties the bill-code memo, which also turns off the reordering in the Page2 search.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = "";
        }


        /// <summary>
        /// A left double-click on a BILL_CODE cell opens that bill through Utility.ShowFrom with
        /// the focused row's code and the parent form.
        /// </summary>
        private void gv_View2_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.Column.Name == "BILL_CODE")
            {
                DataRow row = gv_View2.GetFocusedDataRow();
                if (row != null)
                {
                    Utility.ShowFrom(row["BILL_CODE"].ToString(), ParentForm);
                }
            }
        }

        private void gv_Count2_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A negative RowHandle marks a non-data row, such as a group row, so only
            // double-clicks on real data rows load detail.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                DataRow row = gv_Count2.GetFocusedDataRow();
                if (row != null)
                {
                    GetDetail(row);
                }
            }
        }

        /// <summary>
        /// Loads the detail rows behind one summary row. It uses the same date-column choice, date
        /// edits and type combo as the Page3 search, plus the row's center and site codes. Because
        /// it reads date1 and date2 when clicked, changing them after summarizing changes the
        /// detail range.
        /// </summary>
        public void GetDetail(DataRow row)
        {
            StringBuilder sb = new StringBuilder();

            string time = string.Empty;
            if (radioGroup1.Text == "对账时间")
            {
                time = "FINANCE_DATE";
            }
            else
            {
                time = "BALANCE_DATE";
            }
            string s = "";
            // A blank BALANCE_TYPE in the summary row selects detail rows whose type has no match
            // in TAB_BALANCE_TYPE. Otherwise the type must match exactly.
            if (string.IsNullOrWhiteSpace(row["BALANCE_TYPE"].ToString()))
            {
                s = " AND NOT EXISTS(SELECT 1 FROM TAB_BALANCE_TYPE B WHERE A.BALANCE_TYPE = B.BALANCE_TYPE)";
            }
            else
            {
                s = " AND A.BALANCE_TYPE = '" + EscapeSql(row["BALANCE_TYPE"].ToString()) + "'";
            }

            sb.AppendFormat(@"SELECT A.CENTER_NAME,
                               A.SITE_NAME,
                               A.BILL_CODE,
                               A.BALANCE_DATE,
                               A.FINANCE_DATE,
                               A.BALANCE_TYPE,
                               A.BALANCE_PRE_CUR_MONEY,
                               A.BALANCE_CUR_MONEY,
                               A.BALANCE_BACK_CUR_MONEY,
                               A.SOURCE_TYPE,
                               A.REMARK,
                               A.BALANCE_MAN,TB.SETTLEMENT_WEIGHT,TB.PIECE_NUMBER,TB.TOPAYMENT,
                               A.BALANCE_SITE
                          FROM TAB_BALANCE_DETAIL A
                          LEFT JOIN TAB_BILL TB ON A.BILL_CODE = TB.BILL_CODE 
                         WHERE 1 = 1  AND A.BL_CONFIRM = 1 
                         {0}",s);

            sb.AppendFormat(" AND A.{0} >= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss') ", time, date1.Text.Trim());
            sb.AppendFormat(" AND A.{0} <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss') ", time, date2.Text.Trim());
            sb.AppendFormat(" AND {0} = '{1}'", "A.CENTER_NAME_CODE", EscapeSql(row["CENTER_NAME_CODE"].ToString()));
            sb.AppendFormat(" AND {0} = '{1}'", "A.SITE_NAME_CODE", EscapeSql(row["SITE_NAME_CODE"].ToString()));
            // When the type combo is set, that type is required too, alongside the row's own type
            // condition.
            if (!string.IsNullOrWhiteSpace(cb_type22.Text))
            {
                sb.AppendFormat(" AND {0} = '{1}'", "A.BALANCE_TYPE", EscapeSql(cb_type22.Text.Trim()));
            }

            Dictionary<string, string> dt = new Dictionary<string, string>();
            dt.Add("SQL", sb.ToString());
            string paramJson = JsonConvertHelper.DicToTableJson(dt, "DATABASE_QRY");
            ShowWait();
            DataSet ds = HttpHelper.TransData(ServerName.ME, "qryDATABASE_INTERFACE", paramJson);
            CloseWait();
            if (BaseUtility.IsTranOK(ds))
            {
                if (BaseUtility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo4.Rows.Clear();
                }
                else
                {
                    dtInfo4 = ds.Tables[0];
                }
                // Clears any filter before rebinding the detail table. In both outcomes the detail
                // tab xt_Detail is then shown.
                curDataSource4.RemoveFilter();
                curDataSource4.DataSource = dtInfo4;
                dtInfo4.AcceptChanges();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！\n " + BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            xtraTabControl2.SelectedTabPage = xt_Detail;
        }



        /// <summary>
        /// Saving does nothing on this search form.
        /// </summary>
        public override void Save()
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        private void gv_date_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

        }

        /// <summary>
        /// When disposing, releases the designer's components container before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
