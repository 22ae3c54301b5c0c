using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Newtonsoft.Json;
namespace TALTARIA
{
    public partial class FrmBillConfirmation : TALTARIA.BaseFrm
    {
        /// <summary>
        /// Local SQLite reader, used only in Load to fill the site, center, area and range pickers;
        /// all balance data comes from the remote query calls.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Distinct SUM_NAME2 values from GetBType. CreateAutoColumns, CreateAutoColumns2 and
        /// CreateAutoColumns4 emit one k column per row, so this table must be filled before they
        /// run in Load. If the query fails or returns nothing, it stays empty and those fragments
        /// come out empty too.
        /// </summary>
        DataTable dtType = new DataTable();
        /// <summary>
        /// Summary result bound to curDataSource1. Serach replaces it, and GetPreviousbalance and
        /// GetBalanceAfter then overwrite its 前余额 and 后余额 cells row by row before it is bound.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Picker sources filled once in Load: all sites for cur_SITE_NAME, LOGIN_SITE rows for
        /// cur_OpenSite, sites of TYPE 中心 for cur_Center, and area and range names for the two
        /// combos.
        /// </summary>
        DataTable dtAllSite = new DataTable();
        DataTable dtSite = new DataTable();
        DataTable dtCenter = new DataTable();
        DataTable dtArea = new DataTable();
        DataTable dtCounty = new DataTable();
        /// <summary>
        /// One row per balance type, holding its SUM_NAME2 group, ORDER_NUM and BALANCE_TYPE code,
        /// loaded by GetBalanceType. It maps a generated k column back to the BALANCE_TYPE codes
        /// that go into the IN lists of CreateAutoColumns4, GetDet(string, string) and GetAllDet.
        /// </summary>
        DataTable dtBalanceType = new DataTable();
        /// <summary>
        /// Current page of detail rows, bound to curDataSource2. The ExportAll branches only open
        /// the export dialog while it holds rows.
        /// </summary>
        DataTable dtDet = new DataTable();
        /// <summary>
        /// Per-site opening balances from GetPreviousbalance, looked up by SITE_NAME for each
        /// summary row.
        /// </summary>
        DataTable dtPreBalance = new DataTable();
        /// <summary>
        /// Per-site closing balances from GetBalanceAfter, looked up the same way.
        /// </summary>
        DataTable dtBalanceAfter = new DataTable();
        /// <summary>
        /// Shared result of GetBalanceDate. Callers read this field instead of the return value,
        /// checking its row count right after the call. An empty result clears it, while a failed
        /// query leaves its earlier contents in place.
        /// </summary>
        DataTable dtBalanceDate = new DataTable();
        /// <summary>
        /// Scope flag passed to GetAllDet. A double-click on a summary row sets 1, which limits
        /// details to that row's site. A toggle of the check button sets 2, which leaves the site
        /// filter to the pickers. 0 is the state before either action.
        /// </summary>
        int btn = 0;
        /// <summary>
        /// SQL fragments built once in Load from dtType and dtBalanceType and spliced into Serach's
        /// query as placeholders {0} to {3}. They are not rebuilt afterwards, so the summary always
        /// uses the balance types that existed when the form loaded.
        /// </summary>
        string str_CreateAutoColumns = string.Empty;
        string str_CreateAutoColumns2 = string.Empty;
        string str_CreateAutoColumns3 = string.Empty;
        string str_CreateAutoColumns4 = string.Empty;
        /// <summary>
        /// Distinct SUM_NAME2 values split into GROUP_TOP and DETAIL by getTypeNew.
        /// CreateGridViewBandsNew builds the dynamic bands of the summary grid from it.
        /// </summary>
        DataTable dtTypeNew = new DataTable();
        public FrmBillConfirmation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, and
            // turns null into an empty string; for example a'b becomes a''b. Each picker text and
            // date text placed into the generated SQL passes through here.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        //载入FORM事件
        private void FrmBillConfirmation_Load(object sender, EventArgs e)
        {
            // The default range is the whole current day, from 00:00:00 to 23:59:59. It is written
            // in the same pattern as the editors' mask, so later Convert.ToDateTime and TO_DATE
            // calls can read it.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //初始化站点下拉框
            dtAllSite = sqlite.GetSqliteData("TAB_SITE");
            // The settlement-center picker is only set up, and given a default, when the local
            // site table has rows.
            if (BaseUtility.GetRowCount(dtAllSite) > 0)
            {
                cur_SITE_NAME.SetControl(dtAllSite, pc_Head, this, LocalDataType.SetGridType(DataType.Site));
                try
                {
                    // Checks whether the user's own site appears as the center of an opened
                    // balance account (bl_open = 1). One row is enough, so the query only selects
                    // the constant 1.
                    DataSet dsSoap = Utility.GetQueryResult("select /*+index(a,TAB_BALANCE_ACCOUNT_P)*/1 from tab_balance_account a where a.center_name = '" + SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE) + "' and a.bl_open = 1");
                    if (BaseUtility.IsTranOK(dsSoap))
                    {
                        if (BaseUtility.GetRowCount(dsSoap) > 0)
                        {
                            // The user's own site holds an open account, so it becomes the default
                            // settlement center.
                            cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
                        }
                        else
                        {
                            // No such account, so the default is the user's superior finance
                            // center, as in the failure and exception branches below.
                            cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                        }

                    }
                    else
                    {
                        //查询失败说明当前操作员中心没找到，那么就认定当前操作员是中心操作员
                        cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                    }
                }
                catch (Exception)
                {
                    //出现错误说明当前操作员中心没开通结算账户，那么取出的中心名称就是他上级中心名称
                    cur_SITE_NAME.SetTextValue(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                }
              
            }
            // Opening-site picker. When it is filled, Serach, GetPreviousbalance, GetBalanceAfter
            // and GetAllDet filter on that single site.
            dtSite = sqlite.GetSqliteData("LOGIN_SITE");
            if (BaseUtility.GetRowCount(dtSite) > 0)
            {
                cur_OpenSite.SetControl(dtSite, pc_Head, this, LocalDataType.SetGridType(DataType.Site));
                // Users whose TYPE does not contain 中心 and whose site is not 总部 get the picker
                // fixed to their own site and disabled, so every query they run is limited to that
                // site.
                if (!BaseInfoCommon.CurrentUser.TYPE.Contains("中心") && !BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                {
                    cur_OpenSite.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
                    cur_OpenSite.Enabled = false;
                }
            }

            // Only sites with TYPE 中心 feed the center picker, which Serach uses as the
            // C.SUPERIOR_SITE filter.
            dtCenter = sqlite.GetSqliteData("TAB_SITE", " AND TYPE='中心'");
            if (BaseUtility.GetRowCount(dtCenter) > 0)
            {
                cur_Center.SetControl(dtCenter, pc_Head, this, LocalDataType.SetGridType(DataType.Site));
            }
            //初始化片区下拉框
            dtArea = sqlite.GetSqliteData("TAB_AREA");
            if (BaseUtility.GetRowCount(dtArea) > 0)
            {
                // Passes the AREA_NAME column to the area combo. The queries skip the area filter
                // only while the combo's text is 全部, the designer's default.
                BaseUtility.SetCombox(dtArea, "AREA_NAME", cbe_Area);
            }
            //初始化区域下拉框
            dtCounty = sqlite.GetSqliteData("TAB_RANGE");
            if (BaseUtility.GetRowCount(dtCounty) > 0)
            {
                BaseUtility.SetCombox(dtCounty, "RANGE_NAME", cbo_County);
            }
            //获取结算类型
            GetBalanceType();
            // Order matters here. GetBalanceType and GetBType must fill dtBalanceType and dtType
            // before the CreateAutoColumns calls read them, and getTypeNew must fill dtTypeNew
            // before CreateGridViewBandsNew builds bands from it. The detail page control's OK
            // button is wired to OnBtn_Click after that.
            GetBType();
            //动态拼接SQL
            str_CreateAutoColumns = CreateAutoColumns();
            //动态拼接SQL
            str_CreateAutoColumns2 = CreateAutoColumns2();

            // A plus-joined sum of the balance-type columns, which Serach selects as 本期应收.
            str_CreateAutoColumns3 = CreateAutoColumns3();
            //动态拼接SQL
            str_CreateAutoColumns4 = CreateAutoColumns4();

            getTypeNew();
            //动态绘制GridView样式
            CreateGridViewBandsNew();
            //汇总、明细，统一的查询事件代码
            //汇总--查询
            this.curPageControl1.Btn_Ok_Clicked += new System.EventHandler(OnBtn_Click);

        }

        private void getTypeNew()
        {
            // Splits each distinct SUM_NAME2 at its first '|' into GROUP_TOP and DETAIL; names
            // without a '|' use the whole name for both. For A|x, INSTR gives 2, SUBSTR from
            // position 0 (treated by Oracle as 1) for one character gives A, and SUBSTR from 3
            // gives x. Rows whose SUM_NAME is 其它费, or whose SUM_NAME2 is null or '*', are left
            // out, as in GetBType and GetBalanceType.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@" 
SELECT SUM_NAME2,
       CASE
         WHEN INSTR(SUM_NAME2, '|') > 0 THEN
          SUBSTR(SUM_NAME2, 0, INSTR(SUM_NAME2, '|') - 1)
         ELSE
          SUM_NAME2
       END AS GROUP_TOP,
       CASE
         WHEN INSTR(SUM_NAME2, '|') > 0 THEN
          SUBSTR(SUM_NAME2, INSTR(SUM_NAME2, '|') + 1)
         ELSE
          SUM_NAME2
       END AS DETAIL
  FROM (SELECT DISTINCT A.SUM_NAME2
          FROM TAB_BALANCE_TYPE A
         WHERE A.SUM_NAME <> '其它费'
           AND NVL(SUM_NAME2, '*') <> '*'
         ORDER BY A.SUM_NAME2)");

            // Runs through the direct query helper. On failure or no rows dtTypeNew stays as it
            // was, and the summary grid then gets only its two fixed bands.
            DataSet dsSoap = Utility.GetQueryResult(strSql);
            if (BaseUtility.IsTranOK(dsSoap))
            {
                if (BaseUtility.GetRowCount(dsSoap) > 0)
                {
                    dtTypeNew = dsSoap.Tables[0];

                }
            }
        }
        /// <summary>
        /// 创建网格视图
        /// </summary>
        private void CreateGridViewBandsNew()
        {
            // Clears both columns and bands, so the designer's layout, including its placeholder
            // gridBand7, is replaced entirely and a repeated call does not duplicate columns.
            bandedGridView1.Columns.Clear();
            bandedGridView1.Bands.Clear();
            // Band position counter. The fixed site band takes 0.
            int i = 0;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridView1.Bands.Add(gridBand1);
            gridBand1.Caption = "网点信息";
            gridBand1.Name = "gridBand1";
            gridBand1.VisibleIndex = i;
            bandedGridView1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col3);
            // Fixed field names are the Chinese aliases produced by Serach's query, so a column
            // only shows data while its FieldName matches one of those aliases exactly.
            col3.FieldName = string.Format("所属中心");
            col3.Caption = string.Format("所属中心");
            col3.Visible = true;
            // Counting the center column puts the number of listed sites in the footer.
            col3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridBand1.Columns.Add(col3);
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col4);
            col4.FieldName = string.Format("站点");
            col4.Caption = string.Format("站点");
            col4.Visible = true;
            gridBand1.Columns.Add(col4);

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridView1.Bands.Add(gridBand2);
            gridBand2.Caption = "统计信息";
            gridBand2.Name = "gridBand2";
            // The post-increment assigns 0 here and leaves i at 1, so the first dynamic band below
            // gets index 1.
            gridBand2.VisibleIndex = i++;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col5);
            col5.FieldName = string.Format("前余额");
            col5.Caption = string.Format("前余额");
            col5.Visible = true;
            col5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col5);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col6);
            col6.FieldName = string.Format("当前余额");
            col6.Caption = string.Format("当前余额");
            col6.Visible = true;
            col6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col6);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col7);
            col7.FieldName = string.Format("后余额");
            col7.Caption = string.Format("后余额");
            col7.Visible = true;
            col7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col7);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col8);
            col8.FieldName = string.Format("警戒金额");
            col8.Caption = string.Format("警戒金额");
            col8.Visible = true;
            // 警戒金额 is the only money column here without a footer sum.
            gridBand2.Columns.Add(col8);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col9);
            col9.FieldName = string.Format("累积欠款");
            col9.Caption = string.Format("累积欠款");
            col9.Visible = true;
            col9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col9);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col13);
            col13.FieldName = string.Format("小计");
            col13.Caption = string.Format("小计");
            col13.Visible = true;
            col13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col13);


            // Adds one band per distinct GROUP_TOP, holding a column for each SUM_NAME2 in that
            // group. For SUM_NAME2 values A|x, A|y and B this gives band A with columns x and y
            // (fields KA$x and KA$y, width 200) and band B with a single column B (field KB, width
            // 100).
            if (BaseUtility.GetRowCount(dtTypeNew) > 0)
            {
                // Remembers groups that already have a band. Later rows of the same group are
                // skipped, because the inner Select has already added all of that group's columns.
                Dictionary<string, string> dicExists = new Dictionary<string, string>();
                string strType = string.Empty;
                string strType1 = string.Empty;
                string strType2 = string.Empty;
                int sum = 0;
                foreach (DataRow dr in dtTypeNew.Rows)
                {
                    if (!dicExists.ContainsKey(dr["GROUP_TOP"].ToString()))
                    {
                        dicExists.Add(dr["GROUP_TOP"].ToString(), dr["DETAIL"].ToString());
                        sum = 0;
                        DevExpress.XtraGrid.Views.BandedGrid.GridBand band2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                        band2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                        bandedGridView1.Bands.Add(band2);
                        band2.Caption = dr["GROUP_TOP"].ToString();
                        band2.Name = "gridBand";
                        band2.VisibleIndex = i++;
                        // Fetches every row of this group from dtTypeNew, including the current
                        // one.
                        DataRow[] dr1 = dtTypeNew.Select(string.Format("GROUP_TOP = '{0}'",
                       dr["GROUP_TOP"].ToString()));
                        if (dr1.Length > 0)
                        {
                            foreach (DataRow dr2 in dr1)
                            {
                                strType = dr2["SUM_NAME2"].ToString();
                                // '|' becomes '$' because Serach applies the same replacement to
                                // its whole query text. The K prefix and '$' therefore mirror the
                                // k aliases Serach returns for each group.
                                strType1 = strType.Replace("|", "$");
                                strType2 = "K" + strType1;
                                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                                this.bandedGridView1.Columns.Add(col);
                                col.FieldName = string.Format(strType2);
                                col.Caption = string.Format(dr2["DETAIL"].ToString());
                                col.Name = string.Format(strType1);
                                // Tag keeps the raw SUM_NAME2, with its '|'. GetAllDet reads it
                                // from the focused column to find the balance types for a detail
                                // query; fixed columns have no Tag and so bring no type filter.
                                col.Tag = string.Format(strType);
                                col.Width = 100;
                                col.Visible = true;

                                //添加统计功能
                                col.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0}"));
                                band2.Columns.Add(col);
                                // Each added column contributes its width of 100 to the band.
                                sum = sum + 100;
                            }
                        }

                        // Band width is the sum of its columns' widths, with 100 as the floor when
                        // no column was added.
                        band2.Width = sum == 0 ? 100 : sum;

                    }

                }
            }


            // Horizontal scrolling stays on because the designer turns ColumnAutoWidth off and the
            // dynamic bands can be wider than the form.
            this.bandedGridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;

        }

        //汇总--查询事件
        private void OnBtn_Click(object sender, EventArgs e)
        {
            // Handles the detail tab's page control; OperationType tells which of its buttons
            // fired.
            switch (curPageControl1.OperationType)
            {
                case (int)TALTARIA.PageUtilityN.PageOperationType.Query:
                    // Query reloads the detail page using the current btn scope and the page
                    // control's paging state.
                    GetDet();
                    break;
                case (int)TALTARIA.PageUtilityN.PageOperationType.Export:
                    // Exports only the rows now loaded in the detail grid.
                    curDataSource2.ExportData(this.Name);
                    break;
                case (int)TALTARIA.PageUtilityN.PageOperationType.ExportAll:
                    // ExportAll asks GetAllDet for the unpaged SQL plus the page control's row
                    // count, then lets FrmExportGrid fetch and package the full result. It only
                    // proceeds when a detail page is already loaded.
                    Dictionary<string, string> dic = GetAllDet(true, btn);
                    if (BaseUtility.GetRowCount(dtDet) > 0 && dic != null)
                    {
                        // The export form receives the detail grid layout, the current detail
                        // rows, the SQL dictionary, and the service name and address used for
                        // TAB_BALANCE_DETAIL.
                        TALTARIA.FrmExportGrid form = new TALTARIA.FrmExportGrid(this.Name, gv_View3, dtDet, dic, "BILL_QRY", "qryBILL_INTERFACE", "'TAB_BALANCE_DETAIL'", HttpHelper.GetUrl(ServerName.ORCL));
                        form.ShowDialog();
                        if (form.DialogResult == DialogResult.OK)
                        {
                            // The prepared data set goes to the MDI parent for the Excel export;
                            // the cast throws unless that parent is a BaseFrm.
                            BaseFrm obj = (BaseFrm)this.MdiParent;
                            obj.ExportExcel(form.ds);
                        }
                    }
                    break;
            }

        }

        //汇总--导出事件
        private void OnBtn_Click1(object sender, EventArgs e)
        {
            // Variant of the page handler: its Query branch builds the detail SQL without sending
            // it, and its Export branch exports the summary grid through curDataSource1. ExportAll
            // works as in OnBtn_Click.
            switch (curPageControl1.OperationType)
            {
                case (int)TALTARIA.PageUtilityN.PageOperationType.Query:
                    GetAllDet(false,btn);
                    break;
                case (int)TALTARIA.PageUtilityN.PageOperationType.Export:
                    curDataSource1.ExportData(this.Name);
                    break;
                case (int)TALTARIA.PageUtilityN.PageOperationType.ExportAll:
                    Dictionary<string, string> dic = GetAllDet(false, btn);
                    if (BaseUtility.GetRowCount(dtDet) > 0 && dic != null)
                    {
                        TALTARIA.FrmExportGrid form = new TALTARIA.FrmExportGrid(this.Name, gv_View3, dtDet, dic, "BILL_QRY", "qryBILL_INTERFACE", "'TAB_BALANCE_DETAIL'", HttpHelper.GetUrl(ServerName.ORCL));
                        form.ShowDialog();
                        if (form.DialogResult == DialogResult.OK)
                        {
                            BaseFrm obj = (BaseFrm)this.MdiParent;
                            obj.ExportExcel(form.ds);
                        }
                    }
                    break;
            }
        }


        public override void Serach()
        {
            // Builds one Oracle query in three layers. B sums confirmed detail money per site into
            // one k column per SUM_NAME2, plus 小计. A joins those sums to each site's account row,
            // giving current and watch balances and a placeholder 0 for 前余额 and 后余额. The outer
            // layer adds the superior site from TAB_SITE and computes 累积欠款.
            StringBuilder str = new StringBuilder();
            StringBuilder str1 = new StringBuilder();
            // 累积欠款 is 0 when 当前余额 is at least 警戒金额, and otherwise the negative shortfall: 当前余额 500
            // with 警戒金额 800 gives -300, while 900 with 800 gives 0. CustomDrawCell paints rows
            // where it is not 0 red.
            str.AppendFormat(@" SELECT C.SUPERIOR_SITE                   AS 所属中心,
       A.站点,当前余额,警戒金额,前余额,后余额,
      小计,{0}, (case when a.当前余额>=a.警戒金额 then 0 else a.当前余额-a.警戒金额 end) as 累积欠款
        FROM (SELECT A.SITE_NAME AS 站点,
               A.BL_OPEN,
               0 as 前余额,
               0 as 后余额,
               A.CONFIRM_MONEY AS 当前余额,
               A.WATCH_MONEY AS 警戒金额,{1},{2}
     AS 本期应收,
    nvl(b.小计,0) as 小计
          FROM TAB_BALANCE_ACCOUNT A
         LEFT JOIN (SELECT T.*
                      FROM (SELECT /*+index(t,TAB_BALANCE_DETAIL_I2)*/
                             T.SITE_NAME,{3},sum(t.balance_confirm_money) as 小计  FROM TAB_BALANCE_DETAIL T
                             WHERE 1=1 ", str_CreateAutoColumns, str_CreateAutoColumns2, str_CreateAutoColumns3, str_CreateAutoColumns4
);
            //webservice查询时间条件参数
            string Field = string.Empty;
            // The radio group chooses which detail date column the range filters; any text other
            // than 结算/上传日期 means FINANCE_DATE.
            if (rg_DateType.Text == "结算/上传日期")
            {
                Field = "T.BALANCE_DATE";
            }
            else
            {
                Field = "T.FINANCE_DATE";
            }
            string startDateTime = date_Start.Text;
            string endDateTime = date_End.Text;
            // The same three checks are repeated in GetPreviousbalance and GetBalanceAfter.
            // Convert.ToDateTime throws on text it cannot parse, and none of these methods catch
            // it.
            if (string.IsNullOrWhiteSpace(startDateTime) || string.IsNullOrWhiteSpace(endDateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                date_Start.Focus();
                return;
            }
            else if (Convert.ToDateTime(endDateTime) < Convert.ToDateTime(startDateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return;
            }
            else if ((Convert.ToDateTime(startDateTime).AddDays(32)) < Convert.ToDateTime(endDateTime))
            {
                // The end may be at most 32 days after the start. Starting at 00:00:00 on day 1,
                // an end at 00:00:00 on day 33 passes, while 00:00:01 on day 33 is rejected.
                DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在32天以内！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return;
            }
            else
            {
                // Completes B's detail filter: the date range on the chosen column, then either
                // the opening site or, when none is chosen, every site of the settlement center.
                str.AppendFormat(" AND {0} BETWEEN\r\n       TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS') AND\r\n       TO_DATE('{2}', 'YYYY-MM-DD HH24:MI:SS')",
                   Field, SqlText(date_Start.Text.Trim()), SqlText(date_End.Text.Trim()));
                if (!string.IsNullOrWhiteSpace(cur_OpenSite.Text))
                {
                    str.AppendFormat(" AND T.SITE_NAME = '{0}'", SqlText(cur_OpenSite.Text));
                }
                else
                {
                    str.AppendFormat("AND T.CENTER_NAME = '{0}' ", SqlText(cur_SITE_NAME.Text));
                }
                // Only confirmed detail rows count toward the summed money and 小计.
                str.AppendFormat(" AND BL_CONFIRM=1");
                // Ends B's grouping by site. The filters appended after this apply to the account
                // rows in A.
                str.AppendFormat(@"
                                GROUP BY T.SITE_NAME) T) B  ON A.SITE_NAME = B.SITE_NAME
         WHERE 1=1 ");
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text))
                {
                    str.AppendFormat("AND A.CENTER_NAME = '{0}' ", SqlText(cur_SITE_NAME.Text));
                }

                if (!string.IsNullOrWhiteSpace(cur_OpenSite.Text))
                {
                    str.AppendFormat(" AND A.SITE_NAME = '{0}'", SqlText(cur_OpenSite.Text));
                }

                // The area and range combos filter A's sites through their TAB_SITE record, and
                // are skipped while they show 全部.
                if (!"全部".Equals(cbe_Area.Text))
                {
                    str.AppendFormat(@"AND EXISTS (SELECT /*+INDEX(D,TAB_SITE_U)*/
                 1
                  FROM TAB_SITE D
                 WHERE D.SITE_NAME = A.SITE_NAME
                   AND D.AREA_NAME = '{0}')", SqlText(cbe_Area.Text));
                }
                if (!"全部".Equals(cbo_County.Text))
                {
                    str.AppendFormat(@"AND EXISTS(SELECT /*+INDEX(E,TAB_SITE_U)*/1 
        FROM TAB_SITE E WHERE E.SITE_NAME=A.SITE_NAME 
        AND E.RANGE_NAME='{0}') ", SqlText(cbo_County.Text));
                }



                // 已启用 keeps sites whose account has BL_OPEN 1; the other choice keeps accounts
                // whose BL_OPEN is 0 or null.
                if (!"全部".Equals(comboBoxEdit1.Text))
                {
                    if ("已启用".Equals(comboBoxEdit1.Text))
                    {
                        str.AppendFormat(@" AND EXISTS (SELECT /*+INDEX(F,TAB_BALANCE_ACCOUNT_P)*/
                 1
                  FROM TAB_BALANCE_ACCOUNT F
                 WHERE F.CENTER_NAME = A.CENTER_NAME
                   AND F.SITE_NAME = A.SITE_NAME
                   AND NVL(F.BL_OPEN, 0) = 1)", comboBoxEdit1.Text);
                    }
                    else
                    {
                        str.AppendFormat(@" AND EXISTS (SELECT /*+INDEX(F,TAB_BALANCE_ACCOUNT_P)*/
                 1
                  FROM TAB_BALANCE_ACCOUNT F
                 WHERE F.CENTER_NAME = A.CENTER_NAME
                   AND F.SITE_NAME = A.SITE_NAME
                   AND NVL(F.BL_OPEN, 0) = 0)", comboBoxEdit1.Text);

                    }
                }
                str.AppendFormat(@" ) A
  LEFT JOIN TAB_SITE C
    ON C.SITE_NAME = A.站点 WHERE 1=1");
                // The center picker filters on the superior site taken from the TAB_SITE join.
                if (!string.IsNullOrWhiteSpace(cur_Center.Text))
                {
                    str.AppendFormat("  AND C.SUPERIOR_SITE ='{0}'", SqlText(cur_Center.Text));
                }
                // Unless 未启用 is chosen, only open accounts are listed, so 全部 and 已启用 both end with
                // BL_OPEN=1 on the outer rows.
                if (!"未启用".Equals(comboBoxEdit1.Text))
                    str.AppendFormat(" AND BL_OPEN=1");
                str.AppendFormat(" ORDER BY A.站点");
                string strQuery = str.ToString();
                // Turns each '|' in the SUM_NAME2-based aliases into '$', giving names such as
                // kA$x that CreateGridViewBandsNew expects.
                strQuery = strQuery.Replace("|", "$");

                // The wait indicator is closed on the failure path and again after the result has
                // been handled.
                ShowWait();
                DataSet dsSoap = Utility.GetQueryResult(strQuery);
                if (BaseUtility.IsTranOK(dsSoap))
                {
                    // Only a non-empty result triggers the balance patching. Those two calls query
                    // detail rows again with matching filters and overwrite the 0 placeholders for
                    // 前余额 and 后余额 in dtInfo.
                    if (BaseUtility.GetRowCount(dsSoap) > 0)
                    {
                        dtInfo = dsSoap.Tables[0];
                        GetPreviousbalance();
                        GetBalanceAfter();
                    }
                    else
                    {
                        // No sites: Clear drops the rows but keeps dtInfo's columns for the bound
                        // grid.
                        dtInfo.Clear();
                    }
                }
                else
                {
                    //失败
                    CloseWait();
                    // A failed query shows the service's error and leaves the grid bound to its
                    // previous data.
                    DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetError(dsSoap), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                CloseWait();

                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                // AcceptChanges marks the balance overwrites as unchanged, so the bound source
                // starts from a clean table before moving to the first row.
                dtInfo.AcceptChanges();
                curDataSource1.MoveFirst();
            }
        }
        /// <summary>
        /// 动态拼接运输 造字段
        /// </summary>
        /// <returns></returns>
        private string CreateAutoColumns()
        {
            // Returns the outer select list a.kX for each SUM_NAME2 in dtType, comma-separated
            // without a trailing comma: A|x and B give a.kA$x,a.kB.
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                string str2 = dtType.Rows[i]["SUM_NAME2"].ToString();
                str.AppendFormat("a.k" + str2);
                int k = i + 1;
                if (dtType.Rows.Count != k)
                    str.AppendFormat(",");
            }
            string str3 = str.Replace("|", "$").ToString();
            return str3.ToString();
        }
        /// <summary>
        /// 动态拼接运输 造字段
        /// </summary>
        /// <returns></returns>
        private string CreateAutoColumns2()
        {
            // Returns the middle-layer list that turns a missing site sum into 0, for example
            // nvl(b.kA|x, 0) as  kA|x. The '|' here is only replaced later, when Serach rewrites
            // the whole query.
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                string str1 = dtType.Rows[i]["SUM_NAME2"].ToString();
                string str2 = dtType.Rows[i]["SUM_NAME2"].ToString();
                str.AppendFormat("nvl(b.k" + str1 + ", 0) as " + " k" + str2);
                int k = i + 1;
                if (dtType.Rows.Count != k)
                    str.AppendFormat(",");
            }
            return str.ToString();
        }

        /// <summary>
        /// 动态拼接运输 造字段
        /// </summary>
        /// <returns></returns>
        private string CreateAutoColumns3()
        {
            // Adds one nvl(b.k..., 0) term per row of dtBalanceType and trims the last '+'. Two
            // rows with SUM_NAME2 A and B give nvl(b.kA, 0) + nvl(b.kB, 0), which Serach labels
            // 本期应收.
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < dtBalanceType.Rows.Count; i++)
            {
                string str1 = dtBalanceType.Rows[i]["SUM_NAME2"].ToString();
                str.AppendFormat(" nvl(b.k" + str1 + ", 0) +");
            }
            return str.ToString().TrimEnd('+');
        }
        /// <summary>
        /// 动态拼接运输 造字段
        /// </summary>
        /// <returns></returns>
        private string CreateAutoColumns4()
        {
            // Builds B's per-group sums. For each SUM_NAME2 in dtType it lists that group's
            // BALANCE_TYPE codes from dtBalanceType, then sums BALANCE_CONFIRM_MONEY over detail
            // rows whose type is in the list. Group A with types T1 and T2 gives sum(case when
            // t.balance_type in ('T1','T2') then t.BALANCE_CONFIRM_MONEY else 0 end) as  kA. The
            // group sums are joined by commas, with the last comma trimmed.
            StringBuilder str = new StringBuilder();
            StringBuilder str1 = new StringBuilder();
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                // str1 is reused for every group, so it is cleared before the next group's codes
                // are collected.
                str1.Clear();
                string str2 = dtType.Rows[i]["SUM_NAME2"].ToString();
                DataRow[] dr1 = dtBalanceType.Select("SUM_NAME2='" + dtType.Rows[i]["SUM_NAME2"].ToString() + "'");
                for (int j = 0; j < dr1.Length; j++)
                {
                    str1.AppendFormat("'" + dr1[j]["BALANCE_TYPE"].ToString() + "'");
                    int k = j + 1;
                    if (dr1.Length != k)
                        str1.AppendFormat(",");
                }
                str.AppendFormat(@" sum(case
                                   when t.balance_type in
                                        ({0}) then

                                       t.BALANCE_CONFIRM_MONEY

                                   else
                                    0
                                 end) as " + " k" + str2 + ",", str1);
            }
            return str.ToString().TrimEnd(',');
        }
        public void GetBType()
        {
            // Distinct SUM_NAME2 groups, with the same exclusions as GetBalanceType. When both
            // queries succeed, each group in dtType has its type rows in dtBalanceType.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@" SELECT /*+index(a,TAB_BALANCE_TYPE_U)*/
DISTINCT A.SUM_NAME2
  FROM TAB_BALANCE_TYPE A
 WHERE A.SUM_NAME <> '其它费'
   AND NVL(SUM_NAME2, '*') <> '*'
");

            DataSet dsSoap = Utility.GetQueryResult(strSql);
            if (BaseUtility.IsTranOK(dsSoap))
            {
                if (BaseUtility.GetRowCount(dsSoap) > 0)
                {
                    // On failure or no rows dtType is left unchanged.
                    dtType = dsSoap.Tables[0];

                }
            }
        }
        /// <summary>
        /// 获取结算类型
        /// </summary>
        private void GetBalanceType()
        {
            // Unlike the other queries, this one goes through HttpHelper.TransData. The SQL is put
            // in a dictionary under the key SQL, turned into the DATABASE_QRY JSON request and
            // sent to qryDATABASE_INTERFACE.
            string strSql = @"SELECT /*+index(a,TAB_BALANCE_TYPE_U)*/ A.SUM_NAME, A.BALANCE_TYPE,A.ORDER_NUM,A.SUM_NAME2 
     FROM   TAB_BALANCE_TYPE A WHERE A.SUM_NAME<>'其它费' AND NVL(SUM_NAME2,'*')<>'*' ORDER BY A.ORDER_NUM,A.SUM_NAME2";
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", strSql.ToString());
            string requestData = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
            DataSet dsSoap = HttpHelper.TransData(ServerName.ORCL, "qryDATABASE_INTERFACE", requestData);
            if (BaseUtility.IsTranOK(dsSoap))
            {
                //成功
                if (BaseUtility.GetRowCount(dsSoap) > 0)
                {
                    dtBalanceType = dsSoap.Tables[0];
                }
                else
                {
                    // An empty result clears the table; a failed call leaves it as it was.
                    dtBalanceType.Clear();
                }
            }
        }

        /// <summary>
        /// 创建网格视图(写死的)
        /// </summary>
        private void CreateGridViewBands()
        {
            // Fixed-layout alternative to CreateGridViewBandsNew. It adds the fixed and k columns
            // straight to the view with explicit VisibleIndex values, and attaches none of them to
            // a band.
            bandedGridView1.Columns.Clear();
            #region 组对象
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            #endregion
            #region 列对象
            DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();//所属中心
            DevExpress.XtraGrid.Columns.GridColumn SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();//站点
            DevExpress.XtraGrid.Columns.GridColumn QIANYUE = new DevExpress.XtraGrid.Columns.GridColumn();//前余额
            DevExpress.XtraGrid.Columns.GridColumn BENQIYINGSHOU = new DevExpress.XtraGrid.Columns.GridColumn();//当前余额
            DevExpress.XtraGrid.Columns.GridColumn HOUYUE = new DevExpress.XtraGrid.Columns.GridColumn();//后余额
            #endregion

            gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            CENTER_NAME.FieldName = string.Format("所属中心");
            CENTER_NAME.Caption = string.Format("所属中心");
            CENTER_NAME.Visible = true;
            CENTER_NAME.VisibleIndex = 1;
            CENTER_NAME.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

            SITE_NAME.FieldName = string.Format("站点");
            SITE_NAME.Caption = string.Format("站点");
            SITE_NAME.Visible = true;
            SITE_NAME.VisibleIndex = 2;

            QIANYUE.FieldName = string.Format("前余额");
            QIANYUE.Caption = string.Format("前余额");
            QIANYUE.Visible = true;
            QIANYUE.VisibleIndex = 3;
            QIANYUE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            BENQIYINGSHOU.FieldName = string.Format("当前余额");
            BENQIYINGSHOU.Caption = string.Format("当前余额");
            BENQIYINGSHOU.Visible = true;
            BENQIYINGSHOU.VisibleIndex = 4;
            BENQIYINGSHOU.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            HOUYUE.FieldName = string.Format("后余额");
            HOUYUE.Caption = string.Format("后余额");
            HOUYUE.Visible = true;
            HOUYUE.VisibleIndex = 5;
            HOUYUE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            DevExpress.XtraGrid.Columns.GridColumn JINGJIEJINE = new DevExpress.XtraGrid.Columns.GridColumn();
            JINGJIEJINE.FieldName = string.Format("警戒金额");
            JINGJIEJINE.Caption = string.Format("警戒金额");
            JINGJIEJINE.Visible = true;
            JINGJIEJINE.VisibleIndex = 6;

            DevExpress.XtraGrid.Columns.GridColumn LEIJIQIANKUAN = new DevExpress.XtraGrid.Columns.GridColumn();
            LEIJIQIANKUAN.FieldName = string.Format("累积欠款");
            LEIJIQIANKUAN.Caption = string.Format("累积欠款");
            LEIJIQIANKUAN.Visible = true;
            LEIJIQIANKUAN.VisibleIndex = 7;
            LEIJIQIANKUAN.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            DevExpress.XtraGrid.Columns.GridColumn XIAOJI = new DevExpress.XtraGrid.Columns.GridColumn();
            XIAOJI.FieldName = string.Format("小计");
            XIAOJI.Caption = string.Format("小计");
            XIAOJI.Visible = true;
            XIAOJI.VisibleIndex = 8;
            XIAOJI.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            gridBand1.Caption = "信息";

            this.bandedGridView1.Columns.Add(CENTER_NAME);
            this.bandedGridView1.Columns.Add(SITE_NAME);
            this.bandedGridView1.Columns.Add(QIANYUE);
            this.bandedGridView1.Columns.Add(BENQIYINGSHOU);
            this.bandedGridView1.Columns.Add(HOUYUE);
            this.bandedGridView1.Columns.Add(JINGJIEJINE);
            this.bandedGridView1.Columns.Add(LEIJIQIANKUAN);
            this.bandedGridView1.Columns.Add(XIAOJI);

            // Each type column is placed at VisibleIndex 8 plus its row number and best-fitted as
            // it is added. Its caption is the raw SUM_NAME2, and its field and name use '$' in
            // place of '|'.
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                string str1 = dtType.Rows[i]["SUM_NAME2"].ToString();
                string str2 = str1.Replace("|", "$");
                string str3 = "K" + str2;
                DevExpress.XtraGrid.Columns.GridColumn BCBK = new DevExpress.XtraGrid.Columns.GridColumn();
                BCBK.FieldName = string.Format(str3);
                BCBK.Caption = string.Format(str1);
                BCBK.Name = string.Format(str2);
                BCBK.Visible = true;
                BCBK.VisibleIndex = i + 8;
                //添加统计功能
                BCBK.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, BCBK.FieldName, "{0}"));
                //设置列宽度自动适应
                this.bandedGridView1.Columns.Add(BCBK);
                this.bandedGridView1.BestFitColumns();

                this.bandedGridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Loads every detail row of one site for one SUM_NAME2 group in a single unpaged query. It
        /// always filters on BALANCE_DATE, whatever the radio group shows, and does nothing when
        /// dtBalanceType is empty or has no row for the group.
        /// </summary>
        public void GetDet(string site_name, string type)
        {
            StringBuilder str = new StringBuilder();
            StringBuilder str1 = new StringBuilder();
            if (BaseUtility.GetRowCount(dtBalanceType) > 0)
            {
                DataRow[] dr = dtBalanceType.Select("SUM_NAME2='" + type + "'");
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        // Builds the quoted IN list of the group's BALANCE_TYPE codes, for example
                        // 'T1','T2'.
                        str1.AppendFormat("'" + dr[i]["BALANCE_TYPE"].ToString() + "'");
                        int j = i + 1;
                        if (dr.Length != j)
                            str1.AppendFormat(",");
                    }
                    str.AppendFormat(@"SELECT D.*,S.SUPERIOR_CENTER FROM TAB_BALANCE_DETAIL D LEFT JOIN TAB_SITE S ON S.SITE_NAME=D.SITE_NAME WHERE BALANCE_TYPE in ({0})　AND D.SITE_NAME='{1}'",
                       str1, SqlText(site_name));
                    str.AppendFormat(@" AND BALANCE_DATE BETWEEN
       TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') AND
       TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')",
                        SqlText(date_Start.Text.Trim()), SqlText(date_End.Text.Trim()));
                    ShowWait();
                    DataSet dsSoap = Utility.GetQueryResult(str);
                    if (BaseUtility.IsTranOK(dsSoap))
                    {
                        //成功
                        if (BaseUtility.GetRowCount(dsSoap) > 0)
                        {
                            dtDet = dsSoap.Tables[0];
                            // The view switches to the detail tab only when rows came back.
                            this.xtp_Center.SelectedTabPageIndex = 1;
                        }
                        else
                        {
                            dtDet.Clear();
                        }
                    }
                    else
                    {
                        //失败
                        CloseWait();
                        DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetErrorMsg(dsSoap), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    CloseWait();

                    curDataSource2.RemoveFilter();
                    curDataSource2.DataSource = dtDet;
                    dtDet.AcceptChanges();

                }
            }
        }
        /// <summary>
        /// 导出功能代码
        /// </summary>
        public override void Export()
        {
            // Exports whichever tab is selected: index 0 is the summary grid and index 1 the
            // detail grid.
            if (this.xtp_Center.SelectedTabPageIndex == 0)
            {
                curDataSource1.ExportData(this.Name);
            }
            if (this.xtp_Center.SelectedTabPageIndex == 1)
            {
                curDataSource2.ExportData(this.Name);
            }
        }

        public void GetPreviousbalance()
        {
            // Finds each site's opening balance. The subquery takes the smallest positive
            // BALANCE_ORDER per center and site within the range, and the outer query returns that
            // row's BALANCE_PRE_CONFIRM_MONEY when the row is confirmed.
            StringBuilder str = new StringBuilder();
            str.AppendFormat(@" SELECT /*+INDEX(T,TAB_BALANCE_DETAIL_I7)*/
BALANCE_PRE_CONFIRM_MONEY, SITE_NAME
FROM TAB_BALANCE_DETAIL A
WHERE BL_CONFIRM = 1
 AND (BALANCE_ORDER, SITE_NAME) IN
     (SELECT /*+INDEX(T,TAB_BALANCE_DETAIL_I2)*/
       MIN(BALANCE_ORDER), SITE_NAME
        FROM TAB_BALANCE_DETAIL WHERE 1=1 
 ");
            //webservice查询时间条件参数
            string Field = string.Empty;
            // The date column carries no table alias, because the subquery it is added to has
            // none.
            if (rg_DateType.Text == "结算/上传日期")
            {
                Field = "BALANCE_DATE";
            }
            else
            {
                Field = "FINANCE_DATE";
            }
            string startDateTime = date_Start.Text;
            string endDateTime = date_End.Text;
            // These repeat Serach's checks. Serach only calls this method after those checks pass,
            // so the messages matter only when it is called another way.
            if (string.IsNullOrWhiteSpace(startDateTime) || string.IsNullOrWhiteSpace(endDateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                date_Start.Focus();
                return;
            }
            else if (Convert.ToDateTime(endDateTime) < Convert.ToDateTime(startDateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return;
            }
            else if ((Convert.ToDateTime(startDateTime).AddDays(32)) < Convert.ToDateTime(endDateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在32天以内！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return;
            }
            else
            {
                str.AppendFormat(@" AND {0} BETWEEN
       TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS') AND
       TO_DATE('{2}', 'YYYY-MM-DD HH24:MI:SS')",
                    Field, SqlText(date_Start.Text.Trim()), SqlText(date_End.Text.Trim()));
                // Closes the subquery. The filters added after it apply to the outer rows aliased
                // A.
                str.AppendFormat(@"  AND BALANCE_ORDER > 0
       GROUP BY CENTER_NAME, SITE_NAME)");
                // The settlement-center text may match either the row's center or the row's site
                // itself.
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text))
                {
                    str.AppendFormat("AND (CENTER_NAME = '{0}' OR\r\n                                   SITE_NAME = '{0}')",
                        SqlText(cur_SITE_NAME.Text));
                }
                if (!string.IsNullOrWhiteSpace(cur_OpenSite.Text))
                {
                    str.AppendFormat(" AND SITE_NAME = '{0}'", SqlText(cur_OpenSite.Text));
                }
                else
                {
                    // With no opening site chosen, users other than 总部 are limited to their own
                    // subtree. START WITH the user's SITE_CODE walks down through
                    // SUPERIOR_SITE_CODE links, and the CASE gives the starting row a parent of
                    // '0' so it is never linked back in as someone's child.
                    if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                    {
                        str.AppendFormat(@" AND SITE_NAME_CODE IN (SELECT SITE_CODE
                        FROM TAB_SITE A
                        START WITH SITE_CODE = '{0}'
                        CONNECT BY PRIOR SITE_CODE = (CASE SITE_CODE
                                    WHEN '{0}' THEN
                                     '0'
                                    ELSE
                                     SUPERIOR_SITE_CODE
                                  END))",
                            SqlText(BaseInfoCommon.CurrentUser.SITE_CODE));
                    }

                }

                if (!"全部".Equals(cbe_Area.Text))
                {
                    str.AppendFormat(@"AND EXISTS (SELECT /*+INDEX(D,TAB_SITE_U)*/
                 1
                  FROM TAB_SITE D
                 WHERE D.SITE_NAME = A.SITE_NAME
                   AND D.AREA_NAME = '{0}')", SqlText(cbe_Area.Text));
                }
                if (!"全部".Equals(cbo_County.Text))
                {
                    str.AppendFormat(@"AND EXISTS(SELECT /*+INDEX(E,TAB_SITE_U)*/1 
        FROM TAB_SITE E WHERE E.SITE_NAME=A.SITE_NAME 
        AND E.RANGE_NAME='{0}') ", SqlText(cbo_County.Text));
                }

                if (!"全部".Equals(comboBoxEdit1.Text))
                {
                    if ("已启用".Equals(comboBoxEdit1.Text))
                    {
                        str.AppendFormat(@" AND EXISTS (SELECT /*+INDEX(F,TAB_BALANCE_ACCOUNT_P)*/
                 1
                  FROM TAB_BALANCE_ACCOUNT F
                 WHERE F.CENTER_NAME = A.CENTER_NAME
                   AND F.SITE_NAME = A.SITE_NAME
                   AND NVL(F.BL_OPEN, 0) = 1)", comboBoxEdit1.Text);
                    }
                    else
                    {
                        str.AppendFormat(@" AND EXISTS (SELECT /*+INDEX(F,TAB_BALANCE_ACCOUNT_P)*/
                 1
                  FROM TAB_BALANCE_ACCOUNT F
                 WHERE F.CENTER_NAME = A.CENTER_NAME
                   AND F.SITE_NAME = A.SITE_NAME
                   AND NVL(F.BL_OPEN, 0) = 0)", comboBoxEdit1.Text);

                    }
                }
                DataSet dsSoap = Utility.GetQueryResult(str.ToString());
                // If this query fails, no balance is patched and the 0 placeholders from Serach
                // remain.
                if (BaseUtility.IsTranOK(dsSoap))
                {
                    //成功
                    if (BaseUtility.GetRowCount(dsSoap) > 0)
                    {
                        dtPreBalance = dsSoap.Tables[0];
                        //修改前余额
                        if (BaseUtility.GetRowCount(dtPreBalance) > 0)
                        {
                            //直接修改
                            for (int i = 0; i < dtInfo.Rows.Count; i++)
                            {
                                // Matches by site name; DataTable.Select needs the name in quotes.
                                DataRow[] dr = dtPreBalance.Select("SITE_NAME='" + dtInfo.Rows[i]["站点"].ToString() + "'");
                                // The site has no confirmed detail row in the range, so the
                                // account snapshot stored for the start date is used instead, or 0
                                // when there is none.
                                if (dr.Length < 1)
                                {
                                    //异常处理，如果结算为空时，取出所有站点余额
                                    GetBalanceDate(dtInfo.Rows[i]["站点"].ToString(), "前余额");
                                    if (BaseUtility.GetRowCount(dtBalanceDate) > 0)
                                    {
                                        // The DataTable converts the assigned text to the column's
                                        // type.
                                        dtInfo.Rows[i]["前余额"] = dtBalanceDate.Rows[0]["CONFIRM_MONEY"].ToString();
                                    }
                                    else
                                    {
                                        dtInfo.Rows[i]["前余额"] = "0";
                                    }
                                }
                                else
                                {
                                    // Found: the pre-transaction balance of the site's first row
                                    // becomes 前余额.
                                    dtInfo.Rows[i]["前余额"] = dr[0]["BALANCE_PRE_CONFIRM_MONEY"].ToString();
                                }
                            }
                        }

                    }
                    else
                    {
                        // No opening rows at all for the whole query. Only a chosen opening site
                        // gets the snapshot fallback, written into the first summary row; all
                        // other rows keep the 0 from Serach.
                        dtPreBalance.Clear();
                        if (!string.IsNullOrWhiteSpace(cur_OpenSite.Text))
                        {
                            //异常处理，如果结算为空时，取出所有站点余额
                            GetBalanceDate(cur_OpenSite.Text, "前余额");
                            if (BaseUtility.GetRowCount(dtBalanceDate) > 0)
                            {
                                dtInfo.Rows[0]["前余额"] = dtBalanceDate.Rows[0]["CONFIRM_MONEY"].ToString();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 查询后余额
        /// </summary>
        public void GetBalanceAfter()
        {
            // Mirror of GetPreviousbalance for closing balances. It takes the largest positive
            // BALANCE_ORDER per center and site within the range, and returns that row's
            // BALANCE_BACK_CONFIRM_MONEY when the row is confirmed.
            StringBuilder str = new StringBuilder();
            str.AppendFormat(@" SELECT /*+INDEX(T,TAB_BALANCE_DETAIL_I7)*/
 BALANCE_BACK_CONFIRM_MONEY, SITE_NAME
  FROM TAB_BALANCE_DETAIL
 WHERE BL_CONFIRM = 1
   AND (BALANCE_ORDER, SITE_NAME) IN
       (SELECT /*+INDEX(T,TAB_BALANCE_DETAIL_I2)*/
         MAX(BALANCE_ORDER), SITE_NAME
          FROM TAB_BALANCE_DETAIL WHERE 1=1 
 ");
            //webservice查询时间条件参数
            string Field = string.Empty;
            if (rg_DateType.Text == "结算/上传日期")
            {
                Field = "BALANCE_DATE";
            }
            else
            {
                Field = "FINANCE_DATE";
            }
            string startDateTime = date_Start.Text;
            string endDateTime = date_End.Text;
            if (string.IsNullOrWhiteSpace(startDateTime) || string.IsNullOrWhiteSpace(endDateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                date_Start.Focus();
                return;
            }
            else if (Convert.ToDateTime(endDateTime) < Convert.ToDateTime(startDateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return;
            }
            else if ((Convert.ToDateTime(startDateTime).AddDays(32)) < Convert.ToDateTime(endDateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在32天以内！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return;
            }
            else
            {
                str.AppendFormat(@" AND {0} BETWEEN
       TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS') AND
       TO_DATE('{2}', 'YYYY-MM-DD HH24:MI:SS')",
                    Field, SqlText(date_Start.Text.Trim()), SqlText(date_End.Text.Trim()));
                str.AppendFormat(@"  AND BALANCE_ORDER > 0
       GROUP BY CENTER_NAME, SITE_NAME)");
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text))
                {
                    str.AppendFormat(@"AND (CENTER_NAME = '{0}' OR
                                   SITE_NAME = '{0}')", SqlText(cur_SITE_NAME.Text));
                }
                if (!string.IsNullOrWhiteSpace(cur_OpenSite.Text))
                {
                    str.AppendFormat(" AND SITE_NAME = '{0}'", SqlText(cur_OpenSite.Text));
                }
                else
                {
                    // Applies the same subtree restriction as GetPreviousbalance for users other
                    // than 总部.
                    if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                    {
                        str.AppendFormat(@" AND SITE_NAME_CODE IN (SELECT SITE_CODE
                        FROM TAB_SITE A
                        START WITH SITE_CODE = '{0}'
                        CONNECT BY PRIOR SITE_CODE = (CASE SITE_CODE
                                    WHEN '{0}' THEN
                                     '0'
                                    ELSE
                                     SUPERIOR_SITE_CODE
                                  END))",
                            SqlText(BaseInfoCommon.CurrentUser.SITE_CODE));
                    }
                }

                if (!"全部".Equals(cbe_Area.Text))
                {
                    str.AppendFormat(@"AND EXISTS (SELECT /*+INDEX(D,TAB_SITE_U)*/
                 1
                  FROM TAB_SITE D
                 WHERE D.SITE_NAME = SITE_NAME
                   AND D.AREA_NAME = '{0}')", SqlText(cbe_Area.Text));
                }
                if (!"全部".Equals(cbo_County.Text))
                {
                    str.AppendFormat(@"AND EXISTS(SELECT /*+INDEX(E,TAB_SITE_U)*/1 
        FROM TAB_SITE E WHERE E.SITE_NAME=SITE_NAME 
        AND E.RANGE_NAME='{0}') ", SqlText(cbo_County.Text));
                }

                if (!"全部".Equals(comboBoxEdit1.Text))
                {
                    if ("已启用".Equals(comboBoxEdit1.Text))
                    {
                        str.AppendFormat(@" AND EXISTS (SELECT /*+INDEX(F,TAB_BALANCE_ACCOUNT_P)*/
                 1
                  FROM TAB_BALANCE_ACCOUNT F
                 WHERE F.CENTER_NAME = CENTER_NAME
                   AND F.SITE_NAME = SITE_NAME
                   AND NVL(F.BL_OPEN, 0) = 1)", comboBoxEdit1.Text);
                    }
                    else
                    {
                        str.AppendFormat(@" AND EXISTS (SELECT /*+INDEX(F,TAB_BALANCE_ACCOUNT_P)*/
                 1
                  FROM TAB_BALANCE_ACCOUNT F
                 WHERE F.CENTER_NAME = CENTER_NAME
                   AND F.SITE_NAME = SITE_NAME
                   AND NVL(F.BL_OPEN, 0) = 0)", comboBoxEdit1.Text);

                    }
                }
                DataSet dsSoap = Utility.GetQueryResult(str.ToString());
                if (BaseUtility.IsTranOK(dsSoap))
                {
                    //成功
                    if (BaseUtility.GetRowCount(dsSoap) > 0)
                    {
                        dtBalanceAfter = dsSoap.Tables[0];
                        //修改后余额
                        //直接修改
                        for (int i = 0; i < dtInfo.Rows.Count; i++)
                        {
                            DataRow[] dr = dtBalanceAfter.Select("SITE_NAME='" + dtInfo.Rows[i]["站点"].ToString() + "'");
                            // The fallback here uses the snapshot dated the day after the end
                            // date; see GetBalanceDate.
                            if (dr.Length < 1)
                            {
                                //异常处理，如果结算为空时，取出所有站点余额
                                GetBalanceDate(dtInfo.Rows[i]["站点"].ToString(), "后余额");
                                if (BaseUtility.GetRowCount(dtBalanceDate) > 0)
                                {
                                    dtInfo.Rows[i]["后余额"] = dtBalanceDate.Rows[0]["CONFIRM_MONEY"].ToString();
                                }
                                else
                                {
                                    dtInfo.Rows[i]["后余额"] = "0";
                                }
                            }
                            else
                            {
                                // Found: the post-transaction balance of the site's last row
                                // becomes 后余额.
                                dtInfo.Rows[i]["后余额"] = dr[0]["BALANCE_BACK_CONFIRM_MONEY"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // No closing rows at all. As with the opening balance, only a chosen
                        // opening site gets the snapshot, written into the first summary row.
                        dtBalanceAfter.Clear();
                        if (!string.IsNullOrWhiteSpace(cur_OpenSite.Text))
                        {
                            //异常处理，如果结算为空时，取出所有站点余额
                            GetBalanceDate(cur_OpenSite.Text, "后余额");
                            if (BaseUtility.GetRowCount(dtBalanceDate) > 0)
                            {
                                dtInfo.Rows[0]["后余额"] = dtBalanceDate.Rows[0]["CONFIRM_MONEY"].ToString();
                            }
                        }
                    }
                }
            }
        }

        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, so every toggle reruns the
            // detail query. btn 2 drops the focused-site filter, and PageCount is set to 1 before
            // loading.
            btn = 2;
            curPageControl1.PageCount = 1;
            GetDet();
        }

        public Dictionary<string, string> GetAllDet(bool isExport, int btn)
        {
            // Reads the focused summary row's site and the focused column's Tag, so the focused
            // cell decides both the site and the balance-type group of the details.
            string sitename = "";
            DataRow drow = this.bandedGridView1.GetFocusedDataRow();
            if (drow != null)
            {
                sitename = drow["站点"].ToString();
            }
            string strKey = string.Empty;
            if (this.bandedGridView1.FocusedColumn.Tag != null && !string.IsNullOrWhiteSpace(this.bandedGridView1.FocusedColumn.Tag.ToString()))
            {
                strKey = this.bandedGridView1.FocusedColumn.Tag.ToString();
            }
            // Turns any '$' back into '|' so the key matches SUM_NAME2 in dtBalanceType.
            string strReplace = strKey.Replace('$', '|');
            StringBuilder str = new StringBuilder();
            StringBuilder str2 = new StringBuilder();
            StringBuilder str1 = new StringBuilder();
            StringBuilder str3 = new StringBuilder();
            // A column with no matching group, such as the fixed 站点 or 小计 columns, falls into the
            // else branch, which lists details of all balance types.
            DataRow[] dr = dtBalanceType.Select("SUM_NAME2='" + strReplace + "'");
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    str3.AppendFormat("'" + dr[i]["BALANCE_TYPE"].ToString() + "'");
                    int j = i + 1;
                    if (dr.Length != j)
                        str3.AppendFormat(",");
                }
                // Two queries share the same filters: str returns the rows, numbered by ROWNUM as
                // RN, and str2 returns the total count used by the page control.
                str.AppendFormat(@"SELECT D.*,S.SUPERIOR_CENTER,ROWNUM AS RN FROM TAB_BALANCE_DETAIL D LEFT JOIN TAB_SITE S ON S.SITE_NAME=D.SITE_NAME WHERE BALANCE_TYPE in ({0})",
                  str3);
                str2.AppendFormat(@"SELECT count(1) FROM TAB_BALANCE_DETAIL D LEFT JOIN TAB_SITE S ON S.SITE_NAME=D.SITE_NAME WHERE BALANCE_TYPE in ({0})",
                 str3);
            }
            else
            {
                str.AppendFormat(@"SELECT D.*,S.SUPERIOR_CENTER,ROWNUM AS RN FROM TAB_BALANCE_DETAIL D LEFT JOIN TAB_SITE S ON S.SITE_NAME=D.SITE_NAME WHERE 1=1");
                str2.AppendFormat(@"SELECT count(1) FROM TAB_BALANCE_DETAIL D LEFT JOIN TAB_SITE S ON S.SITE_NAME=D.SITE_NAME WHERE 1=1");
            }

            // Unlike Serach, this tests for 账单日期; any other radio text filters on BALANCE_DATE.
            str1.AppendFormat(@" AND {2} BETWEEN
       TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') AND
       TO_DATE('{1}', 'YYYY-MM-DD HH24:MI:SS')",
                SqlText(date_Start.Text.Trim()), SqlText(date_End.Text.Trim()), rg_DateType.Text == "账单日期" ? "FINANCE_DATE" : "BALANCE_DATE");
            // With an opening site chosen, rows must match both the center and the site; otherwise
            // every row of the center is included.
            if (!string.IsNullOrWhiteSpace(cur_OpenSite.Text))
            {
                str1.AppendFormat(@"AND (D.CENTER_NAME = '{0}' ) ", SqlText(cur_SITE_NAME.Text));
                str1.AppendFormat(" AND D.SITE_NAME = '{0}'", SqlText(cur_OpenSite.Text));
            }
            else
            {
                str1.AppendFormat(@"AND D.CENTER_NAME = '{0}'  ", SqlText(cur_SITE_NAME.Text));
            }

            // btn 1, set by a double-click on a summary row, adds the focused site. With btn 2
            // only the pickers limit the sites.
            if (btn == 1)
            {
                str1.AppendFormat(" AND D.SITE_NAME='{0}'", SqlText(sitename));
            }
            // As in the summary, only confirmed detail rows are listed.
            str1.AppendFormat(" AND  BL_CONFIRM=1");
            Dictionary<string, string> dic;

            // For export, returns the unpaged SQL and the row count last reported by the page
            // control, so FrmExportGrid can fetch everything.
            if (isExport)
            {
                dic = new Dictionary<string, string>();
                dic.Add("SQL", str + str1.ToString());
                dic.Add("COUNT", curPageControl1.RowCount.ToString());
                return dic;
            }
            else
            {
                dic = new Dictionary<string, string>();
                // GetSQL wraps the row query for the page control's current page, and order by
                // bill_code is appended to its result. SQL2 carries the count query.
                dic.Add("SQL1", curPageControl1.GetSQL(str + str1.ToString()) + "order by bill_code");
                dic.Add("SQL2", str2 + str1.ToString());
                return dic;
            }
        }
        public void GetDet()
        {
            // Sends the paged row query and the count query together to
            // qryDATABASE_PAGE_INTERFACE. The reply holds the page in Tables[0] and the count in
            // Tables[1].
            Dictionary<string, string> dic = GetAllDet(false, btn);
            if (dic != null)
            {
                string requestData = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                ShowWait();
                DataSet dsSoap = HttpHelper.TransData(ServerName.ORCL, "qryDATABASE_PAGE_INTERFACE", requestData);
                CloseWait();
                int rowcount = 0;
                if (BaseUtility.IsTranOK(dsSoap))
                {
                    //成功
                    if (BaseUtility.GetRowCount(dsSoap) > 0)
                    {
                        dtDet = dsSoap.Tables[0];
                        // The view switches to the detail tab only when the page has rows.
                        this.xtp_Center.SelectedTabPageIndex = 1;
                    }
                    else
                    {
                        // An empty page clears the old rows, and the count is still read from
                        // Tables[1].
                        dtDet.Clear();
                    }
                    if (BaseUtility.GetRowCount(dsSoap.Tables[1]) > 0)
                    {
                        // The count is read by the column name COUNT(1), the heading Oracle gives
                        // an unaliased count(1).
                        rowcount = Convert.ToInt32(dsSoap.Tables[1].Rows[0]["COUNT(1)"]);
                    }
                }
                else
                {
                    //失败
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show(BaseUtility.GetErrorMsg(dsSoap), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                CloseWait();

                curDataSource2.RemoveFilter();
                curDataSource2.DataSource = dtDet;
                dtDet.AcceptChanges();
                // RowCount drives the page control's paging, and it is also the COUNT that
                // ExportAll passes on.
                curPageControl1.RowCount = rowcount;
            }
        }
        /// <summary>
        /// 查询日期结算信息
        /// </summary>
        /// <param name="sitename"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetBalanceDate(string sitename, string type)
        {
            // Looks up a snapshot in TAB_BALANCE_ACCOUNT_DATE for open accounts. 前余额 uses the
            // start day and 后余额 the day after the end day, so an end of 23:59:59 on day 10 asks
            // for COLLECT_DATE day 11. Any other type string adds no date filter.
            DateTime dttSuccessDate = Convert.ToDateTime(date_Start.Text);
            string stt_applocale = dttSuccessDate.ToString("yyyy-MM-dd");
            string endDateTime = date_End.Text.Trim();
            dttSuccessDate = Convert.ToDateTime(endDateTime);
            dttSuccessDate = dttSuccessDate.AddDays(1);
            string end_applocale = dttSuccessDate.ToString("yyyy-MM-dd");

            StringBuilder str = new StringBuilder();
            str.AppendFormat(@"SELECT 
CONFIRM_MONEY, SITE_NAME
FROM TAB_BALANCE_ACCOUNT_DATE
WHERE BL_OPEN = 1
 

 ");
            if (type.Equals("后余额"))
            {
                str.AppendFormat(@" AND {0}= 
       TO_DATE('{1}', 'YYYY-MM-DD') 
       ", "COLLECT_DATE", end_applocale);
            }
            if (type.Equals("前余额"))
            {
                str.AppendFormat(@" AND {0} =
       TO_DATE('{1}', 'YYYY-MM-DD') 
       ", "COLLECT_DATE", stt_applocale);
            }
            str.AppendFormat(@" AND SITE_NAME='{0}'", SqlText(sitename));

            DataSet dsSoap = Utility.GetQueryResult(str.ToString());
            if (BaseUtility.IsTranOK(dsSoap))
            {
                //成功
                if (BaseUtility.GetRowCount(dsSoap) > 0)
                {
                    // The result is kept in dtBalanceDate, which the callers read directly.
                    dtBalanceDate = dsSoap.Tables[0];
                    return dtBalanceDate;
                }
                else
                {
                    dtBalanceDate.Clear();
                    // Empty: the field is cleared and null is returned. On failure null is
                    // returned and the field is not touched.
                    return null;
                }
            }
            else
            {
                return null;
            }
        }



        private void bandedGridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only a left double-click on a data row (a non-negative handle) loads details.
            // GetAllDet reads the focused row and column, so the clicked cell picks both the site
            // and the balance-type group.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                DataRow drow = this.bandedGridView1.GetFocusedDataRow();
                if (drow != null)
                {
                    btn = 1;
                    curPageControl1.PageCount = 1;
                    GetDet();
                }
            }
        }

        private void bandedGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The colours match the red and yellow legend squares in the header panel: red for a
            // non-zero 累积欠款, then yellow when 前余额 or 后余额 is 0, so yellow wins on rows that meet
            // both. Each test compares the cell's text with "0".
            if (bandedGridView1.GetDataRow(e.RowHandle)["累积欠款"].ToString() != "0")
            {
                e.Appearance.BackColor = Color.Red;
            }
            if (bandedGridView1.GetDataRow(e.RowHandle)["前余额"].ToString() == "0"
                || bandedGridView1.GetDataRow(e.RowHandle)["后余额"].ToString() == "0")
            {

                e.Appearance.BackColor = Color.Yellow;
            }
        }
    }
}
