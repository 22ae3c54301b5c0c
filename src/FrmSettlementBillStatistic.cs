/*
 * Builds a per-site balance statistics grid for the current user's finance centre, covering one
 * bill day. On Load, the balance-type rows are read once and turned into Oracle SQL fragments, one
 * summed column per category, and these are spliced into a single query over tab_balance_account
 * and tab_balance_detail. getType then reads the distinct categories again. CreateGridViewBandsNew
 * turns them into one band per text before '|', with one column per category whose FieldName is
 * the same 'K' name the query uses as an alias. Only after the bands exist is the query run and
 * its first table bound through curDataSource1; a failed query shows its error text instead.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmSettlementBillStatistic : Form
    {
        /// <summary>
        /// Balance-type rows with BALANCE_TYPE and the derived column name SUM_NAME3. If the query
        /// fails it stays this empty table, and the Load loop then appends nothing.
        /// </summary>
        private System.Data.DataTable dt2 = new System.Data.DataTable();

        /// <summary>
        /// The full statistics query, built once in Load from the fragments below and then run.
        /// </summary>
        System.Text.StringBuilder sb1 = new System.Text.StringBuilder();

        /// <summary>
        /// Fragment builders filled in one pass over dt2. Nothing clears them, so they hold exactly
        /// what Load appended.
        /// </summary>
        System.Text.StringBuilder sba = new System.Text.StringBuilder();
        System.Text.StringBuilder sbb = new System.Text.StringBuilder();
        System.Text.StringBuilder sbsum = new System.Text.StringBuilder();
        System.Text.StringBuilder sbtype = new System.Text.StringBuilder();
        System.Text.StringBuilder sbnotin = new System.Text.StringBuilder();

        /// <summary>
        /// Set of SUM_NAME3 values already turned into columns. The BALANCE_TYPE stored as the
        /// value is never read; only ContainsKey is used.
        /// </summary>
        System.Collections.Generic.Dictionary<string, object> dic = new System.Collections.Generic.Dictionary<string, object>();
        /// <summary>
        /// Category rows from getType (SUM_NAME2, GROUP_TOP, DETAIL). It stays an empty table when
        /// that query fails or returns no rows.
        /// </summary>
        System.Data.DataTable dtType = new System.Data.DataTable();



        public FrmSettlementBillStatistic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills dt2 from TAB_BALANCE_TYPE (SUM_NAME3 carries the grid's field name "K"+SUM_NAME2 with '|' as '$'),
        /// builds the SQL fragments from it, loads the fee categories, rebuilds the grid and binds the statistics
        /// of the user's centre for the bill day (yesterday 18:00 to today 17:59:59). The grid step reads dtType,
        /// so getType must run before CreateGridViewBandsNew.
        /// </summary>
        private void FrmSettlementBillStatistic_Load(object sender, EventArgs e)
        {
            // SUM_NAME3 is built in SQL with the same 'K' plus '$' rule that
            // CreateGridViewBandsNew applies in C#. The query aliases and the grid FieldNames rely
            // on both rules producing identical names.
            DataSet dsType = Utility.GetQueryResult("SELECT BALANCE_TYPE, 'K' || REPLACE(SUM_NAME2, '|', '$') AS SUM_NAME3 FROM TAB_BALANCE_TYPE WHERE SUM_NAME <> '其它费' AND NVL(SUM_NAME2, '*') <> '*'");
            if (BaseUtility.IsTranOK(dsType))
                dt2 = dsType.Tables[0];
            #region 
            foreach (System.Data.DataRow dr in dt2.Rows)
            {
                // Several balance types can share one SUM_NAME2 and therefore one SUM_NAME3. Only
                // the first row for a name emits column fragments, so each column appears once in
                // every list.
                if (!dic.ContainsKey(dr["SUM_NAME3"].ToString()))
                {
                    dic.Add(dr["SUM_NAME3"].ToString(), dr["BALANCE_TYPE"]);
                    // The name is double-quoted because Oracle would otherwise uppercase it. The
                    // alias must come back exactly as written to match the grid column's
                    // FieldName.
                    sba.AppendFormat("a.\"{0}\",", dr["SUM_NAME3"].ToString());
                    // nvl turns a missing sum into 0 so that the per-site columns and the total
                    // never hold null.
                    sbb.AppendFormat("nvl(b.\"{0}\", 0) as \"{0}\",", dr["SUM_NAME3"].ToString());
                    // For names K1 and K2 this yields "nvl(b."K1", 0) +nvl(b."K2", 0) +". The
                    // trailing '+' is trimmed later and the text is wrapped in parentheses to form
                    // 本期应收.
                    sbsum.AppendFormat("nvl(b.\"{0}\", 0) +", dr["SUM_NAME3"].ToString());

                    System.Text.StringBuilder sbtemp = new System.Text.StringBuilder();

                    System.Data.DataRow[] drsTemp;

                    // Gathers every balance type mapped to this column, so one SQL column can sum
                    // several types.
                    drsTemp = dt2.Select("SUM_NAME3 = '" + dr["SUM_NAME3"].ToString() + "' ");
                    foreach (System.Data.DataRow drTemp in drsTemp)
                    {
                        sbtemp.AppendFormat("'{0}',", drTemp["BALANCE_TYPE"].ToString());
                    }

                    // For a name "KX$Y" with types T1 and T2, this gives sum(case when
                    // t.balance_type in ('T1','T2') ...) as "KX$Y". Within it, a type for which
                    // f_balance_type_state returns 1 adds its confirmed money negated, and any
                    // other type adds it as is.
                    sbtype.AppendFormat("sum(case when t.balance_type in ({1}) then (case when f_balance_type_state(t.balance_type) = 1 then -t.BALANCE_CONFIRM_MONEY else t.BALANCE_CONFIRM_MONEY end) else 0 end) as \"{0}\",", dr["SUM_NAME3"].ToString(), sbtemp.ToString().Trim(','));
                }
                // Runs for every row, not only the first per name. The 其它费 column therefore sums
                // exactly the types that belong to none of the category columns.
                sbnotin.AppendFormat("'{0}',", dr["BALANCE_TYPE"].ToString());
            }
            #endregion 

            #region 
            // Placeholder 0 is the other-fee column name. It is double-quoted because it contains
            // '|'. Placeholders 1 to 5 are the fragments built above. The trailing ',' or '+' is
            // trimmed from each so that the SQL lists stay valid. Placeholders 6 to 8 are the bill day's
            // start and end and the centre.
            sb1.AppendFormat(@"select c.SUPERIOR_SITE                   as 所属中心,
       a.站点,
       {1},
       a.BL_OPEN,
       0                                 as 前余额,
       a.当前余额,
       0                                 as 后余额,
       a.警戒金额,
       a.{0},
       a.小计,
       (case when a.当前余额>=a.警戒金额 then 0 else a.当前余额-a.警戒金额 end) as 累积欠款
  from (select a.site_name as 站点,
               a.BL_OPEN,
               a.CONFIRM_MONEY as 当前余额,
               a.WATCH_MONEY as 警戒金额,
               {2},
               nvl(b.其它费, 0) as {0},
               nvl(b.小计, 0) as 小计,
               {3} + nvl(b.其它费, 0) as 本期应收
          from tab_balance_account a
         inner join (select t.*
                      from (select /*+index(t,TAB_BALANCE_DETAIL_I2)*/
                             t.site_name,
                             {4},
                             sum(-t.BALANCE_CONFIRM_MONEY) as 小计,
                             sum(case when t.balance_type not in
                                        ({5}) then
                                    -t.BALANCE_CONFIRM_MONEY
                                   else
                                    0
                                 end) as 其它费
                              from tab_balance_detail t
                             where t.balance_date between
                                   to_date('{6}',
                                           'yyyy-mm-dd hh24:mi:ss') and
                                   to_date('{7}',
                                           'yyyy-mm-dd hh24:mi:ss')
                               and (t.center_name = '{8}' or
                                   t.site_name = '{8}')
                               and t.bl_confirm = 1
                               and t.center_name = '{8}'
                               and t.site_name not in
                                   (select s.site_name
                                      from TAB_SITE s
                                     where nvl(s.ORDER_BY, 0) in ('4', '5'))
                               and instr(nvl(t.remark, '*'), '.,.') = 0
                             group by t.SITE_NAME) t) b
            on a.site_name = b.site_name
         where (a.center_name = '{8}' or a.site_name = '{8}')) a
  left join tab_site c
    on c.site_name = a.站点
 order by a.站点"                                        
          , "\"其它|其它费\"", sba.ToString().Trim(','), sbb.ToString().Trim(','), "(" + sbsum.ToString().Trim('+') + ")", sbtype.ToString().Trim(','), sbnotin.ToString().Trim(','),
            BaseInfoCommon.CurrentUser.DTSERVERDATE.Date.AddHours(-6).ToString("yyyy-MM-dd HH:mm:ss"), BaseInfoCommon.CurrentUser.DTSERVERDATE.Date.AddHours(18).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss"),
            (BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER ?? "").Replace("'", "''"));
            // getType applies the same TAB_BALANCE_TYPE filter as the query above. Its distinct
            // SUM_NAME2 values therefore yield the same column names that the SQL aliases use.
            getType();
            #endregion


            // Replaces the designer's placeholder band and column before any data is bound.
            CreateGridViewBandsNew();
            DataSet ds = Utility.GetQueryResult(sb1);
            // curDataSource1 is wired to gc_OrderSum5 and bandedGridView1 in the designer. A grid
            // column whose FieldName matches a result alias shows that alias's values.
            if (BaseUtility.IsTranOK(ds))
                curDataSource1.DataSource = ds.Tables[0];
            else
                XtraMessageBox.Show(BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Splits each distinct SUM_NAME2 at its first '|': "X|Y" gives GROUP_TOP "X" and DETAIL
        /// "Y", while "Z", having no '|', gives "Z" for both. Oracle treats SUBSTR start position 0
        /// as 1, so GROUP_TOP is the text before the bar.
        /// </summary>
        private void getType()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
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
            DataSet ds1 = Utility.GetQueryResult(strSql);
            if (BaseUtility.IsTranOK(ds1))
            {
                // A failed or empty result leaves dtType unchanged, which is the empty table from
                // field initialisation on first use.
                if (BaseUtility.GetRowCount(ds1) > 0)
                {
                    dtType = ds1.Tables[0];
                }
            }


        }


        /// <summary>
        /// Rebuilds all bands and columns: a site band, a fixed statistics band, then one band per
        /// GROUP_TOP in dtType. Footer totals appear because the designer turns ShowFooter on.
        /// </summary>
        private void CreateGridViewBandsNew()
        {
            int index = 0;
            // Clearing also removes the designer's bandedGridColumn1 and gridBand1.
            this.bandedGridView1.Columns.Clear();
            this.bandedGridView1.Bands.Clear();

            int index0 = 0;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand0 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridView1.Bands.Add(gridBand0);
            gridBand0.Caption = "网点信息";
            gridBand0.Name = "gridBand1";
            gridBand0.VisibleIndex = index0;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col1);
            // The format string has no placeholders, so the extra arguments are ignored and
            // FieldName is just the alias 所属中心.
            col1.FieldName = string.Format("所属中心", "TAB_DICTIONARY_DATA", "DISPLAY_COLUMN");
            col1.Caption = string.Format("所属中心");
            col1.Visible = true;
            // A Count summary on this column puts the number of site rows in the footer.
            col1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridBand0.Columns.Add(col1);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col3);
            col3.FieldName = string.Format("站点", "TAB_DICTIONARY_DATA", "DISPLAY_COLUMN");
            col3.Caption = string.Format("站点");
            col3.Visible = true;
            gridBand0.Columns.Add(col3);

            // index++ gives index2 the value 0 and leaves index at 1, the value from which the
            // category bands continue counting.
            int index2 = index++;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridView1.Bands.Add(gridBand2);
            gridBand2.Caption = "统计信息";
            gridBand2.Name = "gridBand2";
            gridBand2.VisibleIndex = index2;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col5);
            col5.FieldName = string.Format("前余额");
            col5.Caption = string.Format("前余额");
            col5.Visible = true;
            col5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col5);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col9);
            col9.FieldName = string.Format("当前余额");
            col9.Caption = string.Format("当前余额");
            col9.Visible = true;
            col9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col9);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col10);
            col10.FieldName = string.Format("后余额");
            col10.Caption = string.Format("后余额");
            col10.Visible = true;
            col10.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col10);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col11);
            col11.FieldName = string.Format("警戒金额");
            col11.Caption = string.Format("警戒金额");
            col11.Visible = true;
            // Unlike its neighbours, 警戒金额 gets no footer summary.
            gridBand2.Columns.Add(col11);


            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col12);
            col12.FieldName = string.Format("累积欠款");
            col12.Caption = string.Format("累积欠款");
            col12.Visible = true;
            col12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col12);

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView1.Columns.Add(col13);
            col13.FieldName = string.Format("小计");
            col13.Caption = string.Format("小计");
            col13.Visible = true;
            col13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridBand2.Columns.Add(col13);


            // With no category rows, the grid keeps only the two fixed bands.
            if (BaseUtility.GetRowCount(dtType) > 0)
            {
                // This local dictionary hides the field dic. Here it is keyed by GROUP_TOP and
                // exists only so that each prefix gets exactly one band.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string char_name = string.Empty;
                string sql_col = string.Empty;
                string column = string.Empty;

                foreach (System.Data.DataRow dr in dtType.Rows)
                {
                    if (!dic.ContainsKey(dr["GROUP_TOP"].ToString()))
                    {
                        dic.Add(dr["GROUP_TOP"].ToString(), dr["DETAIL"].ToString());

                        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                        gridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                        this.bandedGridView1.Bands.Add(gridBand);
                        gridBand.Caption = dr["GROUP_TOP"].ToString();
                        gridBand.Name = "gridBand";
                        gridBand.VisibleIndex = index++;

                        // Collects every category sharing this prefix under one band, in dtType's
                        // row order. Rows "X|A", "X|B" and "Z" give band X with columns A and B,
                        // and band Z with column Z.
                        DataRow[] drs = dtType.Select(string.Format("GROUP_TOP = '{0}'", dr["GROUP_TOP"].ToString()));
                        if (drs.Length > 0)
                        {
                            foreach (DataRow dr2 in drs)
                            {
                                char_name = dr2["SUM_NAME2"].ToString();
                                sql_col = char_name.Replace("|", "$");
                                // "X|A" becomes Name "X$A" and FieldName "KX$A", matching the
                                // alias built in Load. Tag keeps the raw "X|A".
                                column = "K" + sql_col;

                              

                                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                                this.bandedGridView1.Columns.Add(col);
                                col.FieldName = string.Format(column, "TAB_DICTIONARY_DATA", "DISPLAY_COLUMN");
                                col.Caption = string.Format(dr2["DETAIL"].ToString());
                                col.Name = string.Format(sql_col);
                                col.Tag = string.Format(char_name);
                                col.Visible = true;
                                // Each category column gets a Sum footer item displayed with the
                                // plain "{0}" format.
                                col.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0}"));

                                gridBand.Columns.Add(col);
                            }
                        }
                    }
                }
            }

            // In Load this runs before the data source is set, so the widths are fitted at that
            // moment rather than to the loaded rows.
            bandedGridView1.BestFitColumns();
            // The designer turns ColumnAutoWidth off, so with many category columns the grid
            // relies on this horizontal scrollbar.
            bandedGridView1.HorzScrollVisibility = ScrollVisibility.Always;
        
        }
    }
}
