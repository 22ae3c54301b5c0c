/*
 * Lets a head-office user review and flag transfer records from TAB_KFT_TRANSFER in a DevExpress
 * grid. Load defaults the date range to today and fills the site and finance-center pickers from
 * two queries. Serach builds SQL either from a list of waybill codes or from date, site and status
 * filters, runs it through Utility.GetQueryResult and binds the result, held in dtInfo, to
 * curDataSource1. Grid cell clicks and the bulk button then change flag columns in dtInfo's rows.
 * Save sends only the modified rows as JSON to the remote service, so it depends on Serach having
 * loaded dtInfo first.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TALTARIA;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmAuditofTransfers : BaseFrm
    {
        readonly SQLiteBusiness sqlite = new SQLiteBusiness();
        private DataTable dtsite = new DataTable();//站点
        private DataTable dtFcenter = new DataTable();//财务
        /// <summary>
        /// Holds the grid's rows: Serach replaces or clears it, the click handler and bulk button
        /// edit it, and Save reads its pending Modified rows.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        public FrmAuditofTransfers()
        {
            InitializeComponent();
        }

        private void FrmAuditofTransfers_Load(object sender, EventArgs e)
        {
            // The range spans the whole current day, written in the same layout as the TO_DATE
            // mask that Serach uses.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //站点
            string strsql = @"SELECT SITE_NAME, SITE_CODE, SUPERIOR_SITE
  FROM TAB_SITE T
 WHERE EXISTS (SELECT 1
          FROM TAB_KFT_BALANCE_ACCOUNT X
         WHERE X.SITE_NAME = T.SITE_NAME
           AND X.CENTER_NAME = '总部')";
            // Only sites that have a balance account under the headquarters center are listed, and
            // one table feeds both the register and destination site pickers.
            DataSet query = Utility.GetQueryResult(strsql);
            if(BaseUtility.IsTranOK(query))
            {
                if(BaseUtility.GetRowCount(query) > 0)
                {
                    dtsite = query.Tables[0];
                    if(BaseUtility.GetRowCount(dtsite) > 0)
                    {
                        cur_Register_site.SetControl(dtsite, panelControl1, this, LocalDataType.SetGridType(DataType.Site));
                        curDesSite.SetControl(dtsite, panelControl1, this, LocalDataType.SetGridType(DataType.Site));
                    }
                }
            }

            //财务中心
            strsql = string.Empty;
            // Same filter plus the TYPE condition, so the finance-center list is always a subset
            // of the site list.
            strsql = @"SELECT SITE_NAME, SITE_CODE, SUPERIOR_SITE
  FROM TAB_SITE T
 WHERE EXISTS (SELECT 1
          FROM TAB_KFT_BALANCE_ACCOUNT X
         WHERE X.SITE_NAME = T.SITE_NAME
           AND X.CENTER_NAME = '总部')
   AND TYPE = '财务中心'";
            query = Utility.GetQueryResult(strsql);
            if(BaseUtility.IsTranOK(query))
            {
                if(BaseUtility.GetRowCount(query) > 0)
                {
                    dtFcenter = query.Tables[0];
                    if(BaseUtility.GetRowCount(dtFcenter) > 0)
                    {
                        curRegister_center.SetControl(dtFcenter, panelControl1, this, LocalDataType.SetGridType(DataType.Site));
                        curDesCenter.SetControl(dtFcenter, panelControl1, this, LocalDataType.SetGridType(DataType.Site));
                    }
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Users whose owner site is not headquarters get no query at all, and the grid keeps
            // whatever it showed before.
            if(!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                return;
            }

            System.Text.StringBuilder strsql = new System.Text.StringBuilder();
            // The select list must stay directly before the exact text "FROM TAB_KFT_TRANSFER A",
            // because the UNION step slices at that text to reuse the columns. NVL turns null
            // flags into 0 so the click handler's "0"/"1" comparisons match loaded rows.
            strsql.Append(@"SELECT GUID,
       SOURCE_SITE,
       CREATE_DATE,
       DEST_SITE,
       REMARK,
       BILL_CODE,
       BALANCE_TYPE,
       BALANCE_MONEY,
       SOURCE_FINANCE_CENTER,
       DEST_FINANCE_CENTER,
       BL_CONFIRM,
       CONFIRM_DATE,
       CONFIRM_SITE,
       CONFIRM_BY,
       REC_MAN_ADDRESS,
       TYPE_BIG,
       TYPE_SMALL,
       REC_MAN_PROVINCE,
       REC_MAN_CITY,
       REC_MAN_COUNTY,
       AMERCE_MONEY,
       AMERCE_SITE,
       SEND_DATE,
       RETURN_SITE,
       RETURN_MONEY,
       
       NVL(HQ_CONFIRM, 0) AS HQ_CONFIRM,
       HQ_CONFIRM_DATE,
       HQ_CONFIRM_SITE,
       HQ_CONFIRM_BY,
       HQ_REMARK,
       
       NVL(BL_AUDIT, 0) AS BL_AUDIT,
       AUDIT_DATE,
       AUDIT_BY,
       BL_RETURN,
       NVL(HQ_CONFIRM1, 0) AS HQ_CONFIRM1,
       COMPENSATE_SOURCE,
       COMPENSATE_MONEY,
       
       NVL(BL_PROBLEM, 0) AS BL_PROBLEM,
       PROBLEM_REMARK,
       PROBLEM_DATE,
       PROBLEM_REPLY,
       REPLY_DATE,
       PIECE_NUMBER,
       SETTLEMENT_WEIGHT,
       SOURCE_SITE_CODE,
       DEST_SITE_CODE,
       SOURCE_FINANCE_CENTER_CODE,
       DEST_FINANCE_CENTER_CODE,
       HQ_CONFIRM_BY_CODE,
       AUDIT_BY_CODE,
       CONFIRM_SITE_CODE,
       AMERCE_SITE_CODE,
       RETURN_SITE_CODE,
       CREATE_MAN,
       CREATE_SITE,
       CREATE_SITE_CODE,
       CREATE_MAN_CODE
  FROM TAB_KFT_TRANSFER A where 1=1
 ");

            // In code mode only the IN filter applies: the date, site and status filters and the
            // problem-row UNION are all skipped.
            if(ck_check.Checked)////运单查询  
            {
                if(!string.IsNullOrWhiteSpace(mme_CODE.Text.Trim()))
                {
                    // Lines counts every line, blank ones included, so 1001 lines are rejected
                    // even if some are empty.
                    if(mme_CODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_CODE.Focus();
                        return;
                    }
                    // The IN list text comes from BaseUtility.GetCodes over the entered lines.
                    strsql.Append(" AND BILL_CODE IN (" + BaseUtility.GetCodes(mme_CODE.Lines, 1) + ")");
                }
                else
                {
                    XtraMessageBox.Show("没有输入任何运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mme_CODE.Focus();
                    return;
                }
            }
            else
            {


                string BeginDate = date_Start.Text;
                string EndDate = date_End.Text;

                //日期判断   
                if(string.IsNullOrWhiteSpace(BeginDate) || string.IsNullOrWhiteSpace(EndDate))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK); date_Start.Focus();
                    return;
                }
                else if(Convert.ToDateTime(EndDate) < Convert.ToDateTime(BeginDate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK); date_End.Focus();
                    return;
                }
                else if(Convert.ToDateTime(BeginDate).AddDays(31) < Convert.ToDateTime(EndDate))
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK); date_End.Focus();
                    return;
                }

                // Doubling single quotes keeps the typed text inside the SQL string literal.
                strsql.AppendFormat(" AND A.CREATE_DATE >= TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss') " +
                    "AND A.CREATE_DATE <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss')", date_Start.Text.Trim().Replace("'", "''"), date_End.Text.Trim().Replace("'", "''"));
                //登记站点
                if(!string.IsNullOrWhiteSpace(cur_Register_site.Text))
                {
                    strsql.AppendFormat(" AND SOURCE_SITE ='{0}'", cur_Register_site.Text.Replace("'", "''"));
                }
                //对方站点
                if(!string.IsNullOrWhiteSpace(curDesSite.Text))
                {
                    strsql.AppendFormat(" AND  DEST_SITE ='{0}'", curDesSite.Text.Replace("'", "''"));
                }
                //对方站点财务中心
                if(!string.IsNullOrWhiteSpace(curDesCenter.Text))
                {
                    strsql.AppendFormat(" AND DEST_FINANCE_CENTER ='{0}'", curDesCenter.Text.Replace("'", "''"));
                }
                //登记站点财务中心
                if(!string.IsNullOrWhiteSpace(curRegister_center.Text))
                {
                    strsql.AppendFormat(" AND SOURCE_FINANCE_CENTER ='{0}'", curRegister_center.Text.Replace("'", "''"));
                }


                //审核状态
                if(!"全部".Equals(cbe_AudioStates.Text))
                {
                    if("未审核".Equals(cbe_AudioStates.Text))//未审核
                    {
                        strsql.AppendFormat("  AND NVL(BL_AUDIT, 0) = 0");
                    }
                    if("已审核".Equals(cbe_AudioStates.Text))//已审核
                    {
                        strsql.AppendFormat("  AND NVL(BL_AUDIT, 0) = 1");
                    }
                }
                if(!"全部".Equals(cboYstates.Text))
                {
                    //BL_CONFIRM
                    if("未确认".Equals(cboYstates.Text))//未确认
                    {
                        strsql.AppendFormat("  AND NVL(BL_CONFIRM, 0) = 0");
                    }
                    if("已确认".Equals(cboYstates.Text))//已确认
                    {
                        strsql.AppendFormat("  AND NVL(BL_CONFIRM, 0) = 1");
                    }
                }
                // The main part keeps only rows where neither headquarters flag is set.
                strsql.Append(" AND (NVL(HQ_CONFIRM, 0) = 0 AND NVL(HQ_CONFIRM1, 0) = 0)"); //未确认的加问题件
                // 问题件取与上面相同的列；UNION 去掉两部分都查到的问题件
                string selectList = strsql.ToString().Substring(0, strsql.ToString().IndexOf("FROM TAB_KFT_TRANSFER A"));
                // The second part reuses the same column list, so both halves of the UNION line
                // up. It ignores the date, site and status filters and adds every flagged problem
                // row whose PROBLEM_DATE is within the last 30 days of the database clock.
                strsql.Append(" UNION\r\n" + selectList + "  FROM TAB_KFT_TRANSFER\r\n WHERE BL_PROBLEM = 1\r\n   AND PROBLEM_DATE > SYSDATE - 30");
            }

            // If the query fails, dtInfo keeps its old rows and is rebound. On success with no
            // rows it is cleared in place rather than replaced.
            DataSet query = Utility.GetQueryResult(strsql);
            if(BaseUtility.IsTranOK(query))
            {
                if(BaseUtility.GetRowCount(query) > 0)
                {
                    dtInfo = query.Tables[0];
                }
                else
                {
                    dtInfo.Clear();
                }
            }
            else
            {
                XtraMessageBox.Show(BaseUtility.GetError(query), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The filter is removed before rebinding so the new rows are not hidden by a filter
            // left over from earlier data.
            curDataSource1.RemoveFilter();
            curDataSource1.DataSource = dtInfo;
            CloseWait();

        }

        /// <summary>
        /// 保存操作
        /// </summary>
        public override void Save()
        {
            // Moving focus to the grid and calling UpdateCurrentRow commits any value still in the
            // cell editor, so GetChanges below sees it.
            gridView2.Focus();
            gridView2.UpdateCurrentRow();

            try
            {
                DataSet ds = new DataSet();
                // Only rows in the Modified state are sent; added or deleted rows are never
                // included.
                DataTable dtModify_Result = dtInfo.GetChanges(DataRowState.Modified);
                if(!(BaseUtility.GetRowCount(dtModify_Result) > 0))
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); BaseFrm.Istool = false; return;

                }
                if(BaseUtility.GetRowCount(dtModify_Result) > 0)
                {
                    // Stamps are written to a copy, so dtInfo itself never receives the confirm
                    // date, site or user. The copy keeps the row versions that the Original check
                    // at 299 reads.
                    DataTable ResultUpdated = dtModify_Result.Copy();
                    foreach(DataRow dr in ResultUpdated.Rows)
                    {
                        // One row with both flags set aborts the whole save and nothing is sent;
                        // stamps already written to earlier rows stay only in the discarded copy.
                        if(dr["HQ_CONFIRM"].ToString() == "1" && dr["HQ_CONFIRM1"].ToString() == "1")
                        {
                            XtraMessageBox.Show("超区和非超区不能同时勾选!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // Rows are stamped only when this edit turns HQ_CONFIRM on. Example:
                            // Original 0 and current 1 gets stamped, while Original 1 and current
                            // 1 keeps its earlier stamp.
                            if(dr["HQ_CONFIRM"].ToString() == "1" && dr["HQ_CONFIRM", DataRowVersion.Original].ToString() != "1")
                            {
                                dr["HQ_CONFIRM_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
                                dr["HQ_CONFIRM_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["HQ_CONFIRM_BY"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;

                            }
                        }
                    }

                    // The renamed copy is the only table in ds, which is serialized whole on the
                    // next line.
                    ResultUpdated.TableName = "TAB_KFT_TRANSFER_UPT";
                    ds.Tables.Add(ResultUpdated);
                }
                string strjson = JsonConvertHelper.MassDataSetConvertJson(ds);
                var result = HttpHelper.TransData(ServerName.CQ, "saveTAB_KFT_TRANSFER", strjson);
                if(BaseUtility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Only a successful response reaches SucceedData. On failure nothing here
                    // accepts the changes, so dtInfo's rows stay Modified.
                    curDataSource1.SucceedData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error); BaseFrm.Istool = false;
                }

            }
            catch(Exception ex)
            {
                // Any exception from serialization or the service call is logged and shown, and
                // the save is not retried.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The row is read from gridView2's focused row rather than from the clicked row
            // handle, and values are written as the strings "1" and "0".
            DataRow currentRow = gridView2.GetFocusedDataRow();
            // This toggle does not check HQ_CONFIRM1, so both flags can end up on at the same
            // time; Save rejects that state.
            if(e.Column == HQ_CONFIRM)
            {
                if(currentRow["HQ_CONFIRM"].ToString().Equals("0"))
                {
                    currentRow["HQ_CONFIRM"] = "1";
                }
                else
                {
                    currentRow["HQ_CONFIRM"] = "0";
                }
            }
            if(e.Column == HQ_CONFIRM1)
            {
                // HQ_CONFIRM1 is switched on only while HQ_CONFIRM is not "1". Switching it on
                // sets the compensation source to headquarters with amount 0.
                if(currentRow["HQ_CONFIRM1"].ToString().Equals("0") && currentRow["HQ_CONFIRM"].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已勾选非超区", "系统提示", MessageBoxButtons.OK);
                    return;
                }
                if(currentRow["HQ_CONFIRM1"].ToString().Equals("0") && (!currentRow["HQ_CONFIRM"].ToString().Equals("1")))
                {
                    currentRow["HQ_CONFIRM1"] = "1";
                    currentRow["COMPENSATE_SOURCE"] = "总部";
                    currentRow["COMPENSATE_MONEY"] = "0";
                }
                else
                {
                    // Switching off clears COMPENSATE_SOURCE but leaves COMPENSATE_MONEY
                    // unchanged.
                    currentRow["HQ_CONFIRM1"] = "0";
                    currentRow["COMPENSATE_SOURCE"] = "";
                }
            }
            // This branch only shows warnings; it never changes BL_PROBLEM.
            if(e.Column == BL_PROBLEM)
            {
                if(currentRow["BL_PROBLEM"].ToString().Equals("1"))
                {
                    if(string.IsNullOrWhiteSpace(currentRow["PROBLEM_REPLY"].ToString()))
                    {
                        XtraMessageBox.Show("取消问题件，需要先回复", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                if(currentRow["BL_PROBLEM"].ToString().Equals("0"))
                {
                    XtraMessageBox.Show("不允许勾选问题件", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Rows loaded as audited never react. For other rows, a value of 0 becomes 1 and then
            // stays 1 because of the message branch. A value that is neither "0" nor "1"
            // (Convert.ToString gives "" for DBNull) is set to "0".
            if(e.Column == BL_AUDIT && Convert.ToString(currentRow["BL_AUDIT", DataRowVersion.Original]) != "1")  // 判断原始的审核状态（问题件可为空）
            {
                if(currentRow["BL_AUDIT"].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已审核的数据不能取消!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if(currentRow["BL_AUDIT"].ToString().Equals("0"))//未审核
                    {
                        currentRow["BL_AUDIT"] = "1";
                    }
                    else
                    {
                        currentRow["BL_AUDIT"] = "0";
                    }
                }
            }
        }

        /// <summary>
        /// 清空单号
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            mme_CODE.Text = "";
        }

        /// <summary>
        /// 全部数据非超区操作
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        { if(BaseUtility.GetRowCount(dtInfo) > 0)
            {
                // Every loaded row is changed, whatever its state or any grid filter, so all of
                // them become Modified and Save sends them. Rows whose HQ_CONFIRM was originally
                // not 1 also get stamped there.
                foreach(DataRow currentRow in dtInfo.Rows)
                {
                    // Clearing HQ_CONFIRM1 while setting HQ_CONFIRM keeps each row clear of Save's
                    // both-flags check.
                    currentRow["HQ_CONFIRM1"] = "0";//超区
                    currentRow["HQ_CONFIRM"] = "1";//非超区
                    currentRow["AMERCE_SITE"] = currentRow["DEST_SITE"].ToString();
                    currentRow["AMERCE_MONEY"] = 0;
                    currentRow["RETURN_SITE"] = currentRow["SOURCE_SITE"].ToString();
                    currentRow["RETURN_MONEY"] = 0;
                    currentRow["BL_RETURN"] = 1;//转账金额返还
                }
            }


        }

        public override void Exit()
        {
            // Unsaved edits in dtInfo are not checked before the form closes.
            this.Close();
        }

    }
}
