/*
 * A WinForms query screen that totals 代收货款 records from TAB_RECHARGE_RECORD per day or per month
 * and lets the user drill into the detail rows behind a total. Serach builds SQL text from the
 * filter controls and posts it as JSON to the gateway's qryDATABASE_INTERFACE through
 * HttpHelper.TransData. It binds the returned table to the banded summary grid. A search that
 * returns rows also saves its site, start time and end time in fields. A left double-click on a
 * summary cell combines those saved values with the shared date-format field to fetch matching
 * detail rows for the second tab, so a search should return rows before any drill-down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Newtonsoft.Json;

namespace TALTARIA
{
    /// <summary>
    /// Overrides Serach and Exit from BaseFrm; the summary tab feeds the detail tab through the
    /// fields below.
    /// </summary>
    public class AdvanceCodQuery : BaseFrm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_confirm;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurComBoxGrid cur_SIGN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gc_statistics;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bdgv_statistics;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gc_recharge;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_recharge;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MAN_CODE;
        /// <summary>
        /// curDataSource1 is tied to gc_statistics/bdgv_statistics and curDataSource2 to
        /// gc_recharge/gv_recharge in InitializeComponent; the query methods only swap their
        /// DataSource.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;

        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Filled from the local TAB_SITE table on load; it feeds the site picker.
        /// </summary>
        private DataTable dt_site = new DataTable();
        /// <summary>
        /// Replaced by the server's table when a query returns rows, or emptied in place when it
        /// returns none.
        /// </summary>
        private DataTable dt_statistics = new DataTable();
        private DataTable dt_recharge = new DataTable();

        /// <summary>
        /// TO_CHAR format chosen by the radio group at the start of every Serach call; the
        /// drill-down reuses it both to format record dates and to parse the clicked row's key.
        /// </summary>
        private string date = string.Empty;
        /// <summary>
        /// Filter values taken from the last search that returned rows, so detail queries match the
        /// totals on screen even after the user edits the controls.
        /// </summary>
        private string site_name = string.Empty;
        private string start_time = string.Empty;
        private string end_time = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public AdvanceCodQuery()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Presets today's range from 00:00:00 to 23:59:59 as text in the editors' display format.
        /// </summary>
        private void AdvanceCodQuery_Load(object sender, EventArgs e)
        {
            //初始时间
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //初始网点
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // The site picker gets data only when the local table has rows; otherwise it stays
            // empty and no site filter is possible.
            if (BaseUtility.GetRowCount(dt_site)>0)
            {
                cur_SIGN_SITE.SetControl(dt_site, LocalDataType.SetGridType(DataType.SITE));
            }

            // Index 0 means "全部" (no payment-status condition) and per-day grouping.
            cbe_confirm.SelectedIndex = 0;
            radioGroup1.SelectedIndex = 0;
        }

        /// <summary>
        /// 重写查询方法
        /// </summary>
        public override void Serach()
        {
            // Every exit path below calls CloseWait, and the method ends with one more call after
            // the try.
            ShowWait();
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                StringBuilder sb = new StringBuilder();
                // Index 0 groups by day; any other index groups by month.
                if (radioGroup1.SelectedIndex == 0)//按天
                {
                    date = "YYYY-MM-DD";
                }
                else
                {
                    date = "YYYY-MM";
                }
                // The inner query turns BALANCE_DATE into the chosen format text, so all records
                // of one day or month share one key. The outer GROUP BY uses that alias, and each
                // CASE splits totals by BL_CONFIRM. Example: three records with the same key,
                // BL_CONFIRM 1, 1, 0 and amounts 10, 20, 5, give CG_SUM 30, CG_COUNT 2, SB_SUM 5,
                // SB_COUNT 1. WHERE 1=1 lets every later filter start with AND.
                sb.AppendFormat(@" SELECT BALANCE_DATE,
SUM(CASE BL_CONFIRM WHEN 1 THEN BALANCE_MONEY ELSE 0 END) AS CG_SUM,
SUM(CASE BL_CONFIRM WHEN 1 THEN 1 ELSE 0 END) AS CG_COUNT,
SUM(CASE BL_CONFIRM WHEN 0 THEN BALANCE_MONEY ELSE 0 END) AS SB_SUM,
SUM(CASE BL_CONFIRM WHEN 0 THEN 1 ELSE 0 END) AS SB_COUNT
FROM(SELECT TO_CHAR(BALANCE_DATE,'{0}') AS BALANCE_DATE,BALANCE_MONEY,BL_CONFIRM FROM TAB_RECHARGE_RECORD WHERE 1=1",date
                    );

                // 365 matches the caption on the date group; on false the search stops before any
                // request is sent.
                if (!BaseUtility.ValidateTime(date_Start,date_End,365))
                {
                    CloseWait();
                    return;
                }
                // The editor texts go in unchanged and are parsed with a format equal to their
                // yyyy-MM-dd HH:mm:ss mask; both bounds are inclusive.
                sb.AppendFormat(" AND BALANCE_DATE >= TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss') AND BALANCE_DATE <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss')", date_Start.Text, date_End.Text);

                if (!string.IsNullOrWhiteSpace(cur_SIGN_SITE.Text))
                {
                    // Doubling single quotes keeps a site name that contains an apostrophe inside
                    // the SQL literal.
                    sb.AppendFormat(" AND SITE_NAME='{0}'", cur_SIGN_SITE.Text.Replace("'", "''"));
                }

                // An empty box or "全部" adds no condition, "支付成功" adds 1, and any other text adds
                // 0. With a status chosen, one pair of summary columns sums to zero.
                if (!string.IsNullOrWhiteSpace(cbe_confirm.Text) && cbe_confirm.Text != "全部")
                {
                    if (cbe_confirm.Text == "支付成功")
                    {
                        sb.AppendFormat(" AND BL_CONFIRM='1'");
                    }
                    else
                    {
                        sb.AppendFormat(" AND BL_CONFIRM='0'");
                    }
                }

                // Only 代收货款 records are counted; the ")" that follows closes the subquery before
                // grouping.
                sb.AppendFormat(" AND ACCOUNT_TYPE='{0}'", "代收货款");
                sb.AppendFormat(") GROUP BY BALANCE_DATE "
                    );

                // The SQL travels as the "SQL" entry of a DATABASE_QRY table; IsTranOK decides
                // whether the reply counts as a success.
                dic.Add("SQL", sb.ToString());
                string jsonSend = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.GETWAY, "qryDATABASE_INTERFACE", jsonSend);
                if (BaseUtility.IsTranOK(ds))
                {
                    // An empty result clears the rows of the existing table instead of replacing
                    // it, and the saved drill-down filters keep their earlier values.
                    if (BaseUtility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_statistics.Rows.Clear();
                    }
                    else
                    {
                        // Only a non-empty result updates the saved filters used by the detail
                        // query.
                        dt_statistics = ds.Tables[0];
                        site_name = cur_SIGN_SITE.Text;//供明细使用
                        start_time = date_Start.Text;
                        end_time = date_End.Text;
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show(BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Istool is set false on both failure paths, a server error here and an
                    // exception below.
                    Istool = false;
                    return;
                }

                CloseWait();
                // The filter is removed before rebinding; AcceptChanges then marks every loaded
                // row as unchanged.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_statistics;
                dt_statistics.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询网点代收货款汇总报错：", ex);
                CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }

        public override void Exit()
        {
            Close();
        }
        /// <summary>
        /// 查看双击明细单数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bdgv_statistics_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a left double-click on a data row qualifies; negative row handles are skipped.
            if (e.Button==MouseButtons.Left&&e.Clicks==2&&e.RowHandle>=0)
            {
                DataRow dr=bdgv_statistics.GetFocusedDataRow();
                if (dr!=null)
                {
                    // The tab switches before the query runs, so the detail tab stays shown even
                    // if the query fails.
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    ShowWait();
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(" SELECT * FROM TAB_RECHARGE_RECORD WHERE 1=1");
                        // Each record's date is cut down to the saved format and parsed back, then
                        // compared with the clicked key parsed with the same format. In monthly
                        // mode every record of that month matches the monthly key.
                        sb.AppendFormat(" AND TO_DATE(TO_CHAR(BALANCE_DATE,'{1}'),'{1}') = TO_DATE('{0}', '{1}') ", dr["BALANCE_DATE"], date);
                        // The saved search range still applies, so a day or month at the edge of
                        // the range shows only records inside it.
                        sb.AppendFormat(" AND BALANCE_DATE >= TO_DATE('{0}', 'yyyy-mm-dd hh24:mi:ss') AND BALANCE_DATE <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss')", start_time, end_time);

                        // Only the clicked column decides the status filter: the success pair
                        // gives 1, the waiting pair gives 0, and the date column adds no status
                        // condition. The status combo is not consulted here.
                        if (e.Column == bandedGridColumn2 || e.Column == bandedGridColumn3)//成功
                        {
                            sb.AppendFormat(" AND BL_CONFIRM='1'");
                        }
                        else if (e.Column == bandedGridColumn4 || e.Column == bandedGridColumn5)//等待支付
                        {
                            sb.AppendFormat(" AND BL_CONFIRM='0'");
                        }

                        // This uses the site saved with the last search that returned rows, not
                        // the current picker text.
                        if (!string.IsNullOrWhiteSpace(site_name))
                        {
                            sb.AppendFormat(" AND SITE_NAME='{0}'", site_name.Replace("'", "''"));
                        }
                        sb.AppendFormat(" AND ACCOUNT_TYPE='{0}'", "代收货款");
                        dic.Add("SQL", sb.ToString());
                        string jsonSend = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.GETWAY, "qryDATABASE_INTERFACE", jsonSend);
                        if (BaseUtility.IsTranOK(ds))
                        {
                            if (BaseUtility.GetRowCount(ds.Tables[0]) == 0)
                            {
                                dt_recharge.Rows.Clear();
                            }
                            else
                            {
                                dt_recharge = ds.Tables[0];
                            }
                        }
                        else
                        {
                            CloseWait();
                            XtraMessageBox.Show(BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returning here leaves the previous detail rows bound.
                            return;
                        }


                        CloseWait();
                        // Same rebinding order as the summary grid: remove the filter, bind, then
                        // accept changes.
                        curDataSource2.RemoveFilter();
                        curDataSource2.DataSource = dt_recharge;
                        dt_recharge.AcceptChanges();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error("查询网点代收货款明细报错：", ex);
                        CloseWait();
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    CloseWait();
                }
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, before the base form is
        /// cleaned up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load and RowCellClick handlers. The summary columns bind
        /// CG_SUM, CG_COUNT, SB_SUM and SB_COUNT, which must match the aliases in Serach, and their
        /// footers show a row count and sums. BL_CONFIRM in the detail grid is shown as a check box
        /// that maps 1 to checked and 0 to unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            cbe_confirm = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            cur_SIGN_SITE = new CurComBoxGrid();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            date_End = new DevExpress.XtraEditors.DateEdit();
            date_Start = new DevExpress.XtraEditors.DateEdit();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            gc_statistics = new DevExpress.XtraGrid.GridControl();
            bdgv_statistics = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gc_recharge = new DevExpress.XtraGrid.GridControl();
            gv_recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            ACCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            BALANCE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            BL_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            BALANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            BALANCE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            BALANCE_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            curDataSource1 = new CurDataSource();
            curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_confirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cur_SIGN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_statistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdgv_statistics)).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(curDataSource2)).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(radioGroup1);
            groupControl1.Controls.Add(cbe_confirm);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(cur_SIGN_SITE);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(groupControl2);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(795, 122);
            groupControl1.TabIndex = 4;
            groupControl1.Text = "查询条件";
            // 
            // radioGroup1
            // 
            radioGroup1.Location = new System.Drawing.Point(416, 52);
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("按天统计", "按天统计"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("按月统计", "按月统计")});
            radioGroup1.Size = new System.Drawing.Size(84, 52);
            radioGroup1.TabIndex = 92;
            // 
            // cbe_confirm
            // 
            cbe_confirm.Location = new System.Drawing.Point(266, 84);
            cbe_confirm.Name = "cbe_confirm";
            cbe_confirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbe_confirm.Properties.Items.AddRange(new object[] {
            "全部",
            "支付成功",
            "等待支付"});
            cbe_confirm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbe_confirm.Size = new System.Drawing.Size(120, 20);
            cbe_confirm.TabIndex = 91;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(212, 87);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(48, 14);
            labelControl2.TabIndex = 90;
            labelControl2.Text = "支付状态";
            // 
            // cur_SIGN_SITE
            // 
            cur_SIGN_SITE.ClearText = true;
            cur_SIGN_SITE.CodeName = null;
            cur_SIGN_SITE.Condition = null;
            cur_SIGN_SITE.ControlHeight = 220;
            cur_SIGN_SITE.ControlWidth = 300;
            cur_SIGN_SITE.GridList = null;
            cur_SIGN_SITE.IsEnterMoveNextControl = true;
            cur_SIGN_SITE.Location = new System.Drawing.Point(266, 53);
            cur_SIGN_SITE.Name = "cur_SIGN_SITE";
            cur_SIGN_SITE.Owner = null;
            cur_SIGN_SITE.Panel = null;
            cur_SIGN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            cur_SIGN_SITE.ResultRow = null;
            cur_SIGN_SITE.Size = new System.Drawing.Size(120, 20);
            cur_SIGN_SITE.TabIndex = 87;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(212, 56);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 14);
            labelControl1.TabIndex = 84;
            labelControl1.Text = "付款网点";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(labelControl5);
            groupControl2.Controls.Add(labelControl7);
            groupControl2.Controls.Add(date_End);
            groupControl2.Controls.Add(date_Start);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            groupControl2.Location = new System.Drawing.Point(2, 22);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(194, 98);
            groupControl2.TabIndex = 83;
            groupControl2.Text = "扫描时间(365天以内)";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(11, 65);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(24, 14);
            labelControl5.TabIndex = 1;
            labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(11, 34);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(24, 14);
            labelControl7.TabIndex = 0;
            labelControl7.Text = "开始";
            // 
            // date_End
            // 
            date_End.EditValue = null;
            date_End.Location = new System.Drawing.Point(38, 62);
            date_End.Name = "date_End";
            date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            date_End.Size = new System.Drawing.Size(144, 20);
            date_End.TabIndex = 1;
            date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            date_Start.EditValue = null;
            date_Start.Location = new System.Drawing.Point(38, 31);
            date_Start.Name = "date_Start";
            date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            date_Start.Size = new System.Drawing.Size(144, 20);
            date_Start.TabIndex = 0;
            date_Start.Tag = "beginDate";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 122);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(795, 322);
            xtraTabControl1.TabIndex = 6;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage1,
            xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(gc_statistics);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(789, 293);
            xtraTabPage1.Text = "汇总";
            // 
            // gc_statistics
            // 
            gc_statistics.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_statistics.Location = new System.Drawing.Point(0, 0);
            gc_statistics.MainView = bdgv_statistics;
            gc_statistics.Name = "gc_statistics";
            gc_statistics.Size = new System.Drawing.Size(789, 293);
            gc_statistics.TabIndex = 0;
            gc_statistics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            bdgv_statistics});
            // 
            // bdgv_statistics
            // 
            bdgv_statistics.Appearance.FooterPanel.Options.UseTextOptions = true;
            bdgv_statistics.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bdgv_statistics.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            gridBand1,
            gridBand2,
            gridBand3});
            bdgv_statistics.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            bandedGridColumn1,
            bandedGridColumn2,
            bandedGridColumn3,
            bandedGridColumn4,
            bandedGridColumn5});
            bdgv_statistics.GridControl = gc_statistics;
            bdgv_statistics.Name = "bdgv_statistics";
            bdgv_statistics.OptionsView.ColumnAutoWidth = false;
            bdgv_statistics.OptionsView.ShowFooter = true;
            bdgv_statistics.OptionsView.ShowGroupPanel = false;
            bdgv_statistics.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(bdgv_statistics_RowCellClick);
            // 
            // gridBand1
            // 
            gridBand1.Columns.Add(bandedGridColumn1);
            gridBand1.Name = "gridBand1";
            gridBand1.VisibleIndex = 0;
            gridBand1.Width = 140;
            // 
            // bandedGridColumn1
            // 
            bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn1.Caption = "日期";
            bandedGridColumn1.FieldName = "BALANCE_DATE";
            bandedGridColumn1.Name = "bandedGridColumn1";
            bandedGridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BALANCE_DATE", "总行数:{0}")});
            bandedGridColumn1.Visible = true;
            bandedGridColumn1.Width = 140;
            // 
            // gridBand2
            // 
            gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridBand2.Caption = "支付成功";
            gridBand2.Columns.Add(bandedGridColumn2);
            gridBand2.Columns.Add(bandedGridColumn3);
            gridBand2.Name = "gridBand2";
            gridBand2.VisibleIndex = 1;
            gridBand2.Width = 200;
            // 
            // bandedGridColumn2
            // 
            bandedGridColumn2.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn2.Caption = "成功存款总金额";
            bandedGridColumn2.FieldName = "CG_SUM";
            bandedGridColumn2.Name = "bandedGridColumn2";
            bandedGridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CG_SUM", "总金额:{0}")});
            bandedGridColumn2.Visible = true;
            bandedGridColumn2.Width = 100;
            // 
            // bandedGridColumn3
            // 
            bandedGridColumn3.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn3.Caption = "成功笔数";
            bandedGridColumn3.FieldName = "CG_COUNT";
            bandedGridColumn3.Name = "bandedGridColumn3";
            bandedGridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CG_COUNT", "总笔数:{0}")});
            bandedGridColumn3.Visible = true;
            bandedGridColumn3.Width = 100;
            // 
            // gridBand3
            // 
            gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridBand3.Caption = "等待支付";
            gridBand3.Columns.Add(bandedGridColumn4);
            gridBand3.Columns.Add(bandedGridColumn5);
            gridBand3.Name = "gridBand3";
            gridBand3.VisibleIndex = 2;
            gridBand3.Width = 200;
            // 
            // bandedGridColumn4
            // 
            bandedGridColumn4.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn4.Caption = "等待存款总金额";
            bandedGridColumn4.FieldName = "SB_SUM";
            bandedGridColumn4.Name = "bandedGridColumn4";
            bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SB_SUM", "总金额:{0}")});
            bandedGridColumn4.Visible = true;
            bandedGridColumn4.Width = 100;
            // 
            // bandedGridColumn5
            // 
            bandedGridColumn5.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn5.Caption = "等待笔数";
            bandedGridColumn5.FieldName = "SB_COUNT";
            bandedGridColumn5.Name = "bandedGridColumn5";
            bandedGridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SB_COUNT", "总笔数:{0}")});
            bandedGridColumn5.Visible = true;
            bandedGridColumn5.Width = 100;
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gc_recharge);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(789, 293);
            xtraTabPage2.Text = "详细信息";
            // 
            // gc_recharge
            // 
            gc_recharge.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_recharge.Location = new System.Drawing.Point(0, 0);
            gc_recharge.MainView = gv_recharge;
            gc_recharge.Name = "gc_recharge";
            gc_recharge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1});
            gc_recharge.Size = new System.Drawing.Size(789, 293);
            gc_recharge.TabIndex = 4;
            gc_recharge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gv_recharge});
            // 
            // gv_recharge
            // 
            gv_recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            gv_recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gv_recharge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            SITE_NAME,
            CENTER_NAME,
            ACCOUNT_TYPE,
            BALANCE_MONEY,
            BL_CONFIRM,
            BALANCE_DATE,
            BALANCE_MAN,
            BALANCE_MAN_CODE});
            gv_recharge.GridControl = gc_recharge;
            gv_recharge.Name = "gv_recharge";
            gv_recharge.OptionsView.ColumnAutoWidth = false;
            gv_recharge.OptionsView.ShowFooter = true;
            gv_recharge.OptionsView.ShowGroupPanel = false;
            // 
            // SITE_NAME
            // 
            SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SITE_NAME.Caption = "付款网点";
            SITE_NAME.FieldName = "SITE_NAME";
            SITE_NAME.Name = "SITE_NAME";
            SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            SITE_NAME.Visible = true;
            SITE_NAME.VisibleIndex = 0;
            SITE_NAME.Width = 100;
            // 
            // CENTER_NAME
            // 
            CENTER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            CENTER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CENTER_NAME.Caption = "结算中心";
            CENTER_NAME.FieldName = "CENTER_NAME";
            CENTER_NAME.Name = "CENTER_NAME";
            CENTER_NAME.Visible = true;
            CENTER_NAME.VisibleIndex = 1;
            CENTER_NAME.Width = 100;
            // 
            // ACCOUNT_TYPE
            // 
            ACCOUNT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            ACCOUNT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ACCOUNT_TYPE.Caption = "存款类型";
            ACCOUNT_TYPE.FieldName = "ACCOUNT_TYPE";
            ACCOUNT_TYPE.Name = "ACCOUNT_TYPE";
            ACCOUNT_TYPE.Visible = true;
            ACCOUNT_TYPE.VisibleIndex = 2;
            ACCOUNT_TYPE.Width = 100;
            // 
            // BALANCE_MONEY
            // 
            BALANCE_MONEY.AppearanceCell.Options.UseTextOptions = true;
            BALANCE_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            BALANCE_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            BALANCE_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BALANCE_MONEY.Caption = "存款金额";
            BALANCE_MONEY.FieldName = "BALANCE_MONEY";
            BALANCE_MONEY.Name = "BALANCE_MONEY";
            BALANCE_MONEY.Visible = true;
            BALANCE_MONEY.VisibleIndex = 3;
            BALANCE_MONEY.Width = 100;
            // 
            // BL_CONFIRM
            // 
            BL_CONFIRM.AppearanceHeader.Options.UseTextOptions = true;
            BL_CONFIRM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BL_CONFIRM.Caption = "支付状态";
            BL_CONFIRM.ColumnEdit = repositoryItemCheckEdit1;
            BL_CONFIRM.FieldName = "BL_CONFIRM";
            BL_CONFIRM.Name = "BL_CONFIRM";
            BL_CONFIRM.Visible = true;
            BL_CONFIRM.VisibleIndex = 4;
            BL_CONFIRM.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit1.ValueChecked = 1d;
            repositoryItemCheckEdit1.ValueUnchecked = 0d;
            // 
            // BALANCE_DATE
            // 
            BALANCE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            BALANCE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BALANCE_DATE.Caption = "存款日期";
            BALANCE_DATE.FieldName = "BALANCE_DATE";
            BALANCE_DATE.Name = "BALANCE_DATE";
            BALANCE_DATE.Visible = true;
            BALANCE_DATE.VisibleIndex = 5;
            BALANCE_DATE.Width = 140;
            // 
            // BALANCE_MAN
            // 
            BALANCE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            BALANCE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BALANCE_MAN.Caption = "存款人";
            BALANCE_MAN.FieldName = "BALANCE_MAN";
            BALANCE_MAN.Name = "BALANCE_MAN";
            BALANCE_MAN.Visible = true;
            BALANCE_MAN.VisibleIndex = 6;
            BALANCE_MAN.Width = 100;
            // 
            // BALANCE_MAN_CODE
            // 
            BALANCE_MAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            BALANCE_MAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BALANCE_MAN_CODE.Caption = "存款人编号";
            BALANCE_MAN_CODE.FieldName = "BALANCE_MAN_CODE";
            BALANCE_MAN_CODE.Name = "BALANCE_MAN_CODE";
            BALANCE_MAN_CODE.Visible = true;
            BALANCE_MAN_CODE.VisibleIndex = 7;
            BALANCE_MAN_CODE.Width = 100;
            // 
            // curDataSource1
            // 
            curDataSource1.CurAddCellValueChanged = true;
            curDataSource1.CurAddLeave = true;
            curDataSource1.CurGridControl = gc_statistics;
            curDataSource1.CurGridView = bdgv_statistics;
            curDataSource1.CurLockRow = true;
            curDataSource1.CurPanelControl = null;
            curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            curDataSource2.CurAddCellValueChanged = true;
            curDataSource2.CurAddLeave = true;
            curDataSource2.CurGridControl = gc_recharge;
            curDataSource2.CurGridView = gv_recharge;
            curDataSource2.CurLockRow = true;
            curDataSource2.CurPanelControl = null;
            curDataSource2.FrmFullName = null;
            // 
            // AdvanceCodQuery
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(795, 444);
            Controls.Add(xtraTabControl1);
            Controls.Add(groupControl1);
            Name = "AdvanceCodQuery";
            Text = "网点代收货款查询";
            Load += new System.EventHandler(AdvanceCodQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_confirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cur_SIGN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_statistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdgv_statistics)).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(curDataSource2)).EndInit();
            ResumeLayout(false);
        }
    }
}
