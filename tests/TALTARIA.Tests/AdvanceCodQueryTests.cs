/*
 * Checks the cash-on-delivery summary form against a fixed set of recharge records: the daily and
 * monthly summaries, the drill-down from a summary cell to its records, and the date-range rule.
 * WithRecords seeds the records, opens the form and sets a November range, and each test then
 * changes filters and presses 查询. As the expected sums show, the summaries put confirmed money in
 * the CG columns and unconfirmed money in the SB columns, and leave out records of another account
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// 网点代收货款查询 (AdvanceCodQuery): the daily or monthly summary of TAB_RECHARGE_RECORD, its drill-down,
    /// and the date-range rule it rests on.
    /// </summary>
    public class AdvanceCodQueryTests
    {
        /// <summary>
        /// Builds one recharge record. confirm is "1" or "0", and type defaults to 代收货款, so only
        /// records given another type have to be left out of the summaries.
        /// </summary>
        private static Dictionary<string, string> Record(string site, string date, string money, string confirm, string type = "代收货款")
        {
            return new Dictionary<string, string>
            {
                { "SITE_NAME", site }, { "CENTER_NAME", "华东财务中心" }, { "ACCOUNT_TYPE", type }, { "BALANCE_MONEY", money },
                { "BL_CONFIRM", confirm }, { "BALANCE_DATE", date }, { "BALANCE_MAN", "张三" }
            };
        }

        /// <summary>
        /// Seeds four 代收货款 records on 11-02 and 11-03, and one 预付款 record of 999 that must never be
        /// counted. 西湖一部 therefore has two summary dates.
        /// </summary>
        private static TestApp WithRecords(out AdvanceCodQuery frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_RECHARGE_RECORD",
                Record("西湖一部", "2026-11-02 09:00:00", "100", "1"),
                Record("西湖一部", "2026-11-02 15:00:00", "50", "0"),
                Record("西湖一部", "2026-11-03 10:00:00", "30", "1"),
                Record("滨江二部", "2026-11-02 10:00:00", "70", "1"),
                Record("西湖一部", "2026-11-02 11:00:00", "999", "1", "预付款"));
            frm = app.Open<AdvanceCodQuery>();
            TestApp.Get<DateEdit>(frm, "date_Start").Text = "2026-11-01 00:00:00";
            TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-11-30 23:59:59";
            return app;
        }

        [Fact]
        public void DailySummaryOfOneSiteThenDrillDownToTheWaitingRecords()
        {
            using (TestApp app = WithRecords(out AdvanceCodQuery frm))
            {
                TestApp.Get<CurComBoxGrid>(frm, "cur_SIGN_SITE").Text = "西湖一部";
                app.Tool("查询");
                BandedGridView summary = TestApp.Get<BandedGridView>(frm, "bdgv_statistics");
                List<DataRow> rows = TestApp.Rows(summary).OrderBy(r => r["BALANCE_DATE"]).ToList();
                Assert.Equal(new[] { "2026-11-02", "2026-11-03" }, rows.Select(r => r["BALANCE_DATE"].ToString()));
                // For 11-02 the confirmed 100 and the unconfirmed 50 land in separate columns, and
                // the 999 预付款 of the same day is absent.
                Assert.Equal(new[] { "100", "1", "50", "1" }, new[] { "CG_SUM", "CG_COUNT", "SB_SUM", "SB_COUNT" }.Select(c => rows[0][c].ToString()));

                // The row's handle is looked up by value and focused before its SB_SUM cell is
                // double-clicked.
                int handle = TestApp.Rows(summary).IndexOf(rows[0]);
                summary.FocusedRowHandle = handle;
                // The drill-down lists that day's unconfirmed records, here only the 50, and
                // switches to the detail tab at index 1.
                TestApp.DoubleClickCell(summary, handle, "SB_SUM");
                DataRow detail = TestApp.Rows(TestApp.Get<GridView>(frm, "gv_recharge")).Single();
                Assert.Equal("50", detail["BALANCE_MONEY"].ToString());
                Assert.Equal(1, TestApp.Get<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex);
            }
        }

        [Fact]
        public void MonthlySummaryAddsUpAllSites()
        {
            using (TestApp app = WithRecords(out AdvanceCodQuery frm))
            {
                TestApp.Get<RadioGroup>(frm, "radioGroup1").SelectedIndex = 1;
                app.Tool("查询");
                DataRow row = TestApp.Rows(TestApp.Get<BandedGridView>(frm, "bdgv_statistics")).Single();
                Assert.Equal("2026-11", row["BALANCE_DATE"].ToString());
                // 200 is 100 + 30 + 70, the confirmed records of both sites; the unconfirmed 50
                // and the 999 预付款 are left out.
                Assert.Equal("200", row["CG_SUM"].ToString());
                Assert.Equal("3", row["CG_COUNT"].ToString());

                // The month's drill-down lists the records of the range that was summed, not the whole month.
                TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-11-02 23:59:59";
                // Ending on 11-02 drops the 30 of 11-03, so the month sums to 100 + 70 = 170, and
                // the detail sum must equal 170 rather than 200.
                app.Tool("查询");
                BandedGridView summary = TestApp.Get<BandedGridView>(frm, "bdgv_statistics");
                summary.FocusedRowHandle = 0;
                TestApp.DoubleClickCell(summary, 0, "CG_SUM");
                List<DataRow> details = TestApp.Rows(TestApp.Get<GridView>(frm, "gv_recharge"));
                Assert.Equal(TestApp.Rows(summary).Single()["CG_SUM"].ToString(), details.Sum(r => Convert.ToDecimal(r["BALANCE_MONEY"])).ToString());
            }
        }

        [Fact]
        public void DateRangeRule()
        {
            using (TestApp app = WithRecords(out AdvanceCodQuery frm))
            {
                // 2026-11-01 to 2028-01-01 spans more than 365 days, and 2026-10-01 ends before
                // the start. Each query is refused with its message in that order, and the summary
                // grid stays empty.
                TestApp.Get<DateEdit>(frm, "date_End").Text = "2028-01-01 00:00:00";
                app.Tool("查询");
                TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-10-01 00:00:00";
                app.Tool("查询");
                Assert.Equal(new[] { "日期范围应在365天以内！", "结束时间不能早于开始时间！" }, app.Messages);
                Assert.Empty(TestApp.Rows(TestApp.Get<BandedGridView>(frm, "bdgv_statistics")));
            }
        }
    }
}
