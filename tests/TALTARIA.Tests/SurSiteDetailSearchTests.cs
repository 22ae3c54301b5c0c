/*
 * Drives the distribution-centre settlement screen across its three tab pages: open-account
 * balances, the paged detail list with its exports and waybill window, and per-site statistics
 * with a drill-down into detail. WithDetails seeds five confirmed rows and sets two date pairs:
 * date_Begin and date_End for the detail page, date1 and date2 for the statistics page. Each query
 * runs for the page that is selected, so Page is called before 查询. Rows are compared by bill code
 * or site, and sorted wherever the grid order is not under test.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// 分拨中心结算查询 (FrmSurSiteDetailSearch): the balances, the paged detail with its exports and waybill window,
    /// the statistics with their drill-down, and the date checks the queries rest on.
    /// </summary>
    public class SurSiteDetailSearchTests
    {
        /// <summary>
        /// One confirmed manual detail row whose confirmed and current amounts are equal; the bill
        /// code repeats the GUID so the rows can be told apart in the grids.
        /// </summary>
        private static Dictionary<string, string> Detail(string guid, string centerCode, string site, string siteCode, string type, string money, string date)
        {
            return new Dictionary<string, string>
            {
                { "GUID", guid }, { "BILL_CODE", guid }, { "CENTER_NAME_CODE", centerCode }, { "SITE_NAME", site }, { "SITE_NAME_CODE", siteCode },
                { "BALANCE_TYPE", type }, { "BALANCE_CONFIRM_MONEY", money }, { "BALANCE_CUR_MONEY", money }, { "BALANCE_DATE", date }, { "BL_CONFIRM", "1" },
                { "SOURCE_TYPE", "手工" }
            };
        }

        /// <summary>
        /// S1 and S2 (西湖一部) and S3 (滨江二部) sit under centre code 100000. S4 is 华东财务中心 itself, with
        /// site code 100000 under centre 999999, and S5 is under centre code 100100. Only S1 has a
        /// waybill, with 3 pieces.
        /// </summary>
        private static TestApp WithDetails(out FrmSurSiteDetailSearch frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_DETAIL",
                Detail("S1", "100000", "西湖一部", "100001", "充值", "100", "2026-11-02 10:00:00"),
                Detail("S2", "100000", "西湖一部", "100001", "充值", "50", "2026-11-03 10:00:00"),
                Detail("S3", "100000", "滨江二部", "100002", "扣款", "-20", "2026-11-04 10:00:00"),
                Detail("S4", "999999", "华东财务中心", "100000", "充值", "7", "2026-11-05 10:00:00"),
                Detail("S5", "100100", "杭州分拨中心", "100100", "充值", "9", "2026-11-05 10:00:00"));
            app.Insert("TAB_BILL", new Dictionary<string, string> { { "BILL_CODE", "S1" }, { "PIECE_NUMBER", "3" }, { "SETTLEMENT_WEIGHT", "12.5" } });
            frm = app.Open<FrmSurSiteDetailSearch>();
            TestApp.Get<DateEdit>(frm, "date_Begin").Text = "2026-11-01 00:00:00";
            TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-11-30 23:59:59";
            TestApp.Get<DateEdit>(frm, "date1").Text = "2026-11-01 00:00:00";
            TestApp.Get<DateEdit>(frm, "date2").Text = "2026-11-30 23:59:59";
            return app;
        }

        private static void Page(FrmSurSiteDetailSearch frm, string page)
        {
            XtraTabControl tabs = TestApp.Get<XtraTabControl>(frm, "xtraTabControl1");
            tabs.SelectedTabPage = TestApp.Get<XtraTabPage>(frm, page);
        }

        private static List<DataRow> Rows(FrmSurSiteDetailSearch frm, string view)
        {
            return TestApp.Rows(TestApp.Get<GridView>(frm, view));
        }

        private static void Pager(FrmSurSiteDetailSearch frm, string button)
        {
            // The pager's buttons are fields of the CurPageControl, not of the screen, so the
            // lookup goes through it.
            TestApp.Get<SimpleButton>(TestApp.Get<CurPageControl>(frm, "curPageControl1"), button).PerformClick();
        }

        private static void DoubleClick(GridView view, int handle, string column)
        {
            // Pending window messages run first, so the grid is laid out before the click measures
            // the cell's rectangle.
            Application.DoEvents();
            // The row is focused first, so a handler that reads the focused row sees the same row
            // that is double-clicked.
            view.FocusedRowHandle = handle;
            TestApp.DoubleClickCell(view, handle, column);
        }

        [Fact]
        public void BalancesOfTheEnabledAccounts()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_BALANCE_ACCOUNT",
                    new Dictionary<string, string> { { "CENTER_NAME", "华东财务中心" }, { "SITE_NAME", "西湖一部" }, { "SITE_NAME_CODE", "100001" }, { "BL_OPEN", "1" }, { "CONFIRM_MONEY", "470" } },
                    new Dictionary<string, string> { { "CENTER_NAME", "华东财务中心" }, { "SITE_NAME", "滨江二部" }, { "SITE_NAME_CODE", "100002" }, { "BL_OPEN", "0" }, { "CONFIRM_MONEY", "80" } });
                FrmSurSiteDetailSearch frm = app.Open<FrmSurSiteDetailSearch>();
                Page(frm, "Page1");
                app.Tool("查询");
                // The closed account 滨江二部 (BL_OPEN 0) is left out, leaving one row.
                DataRow row = Rows(frm, "gv_Recharge").Single();
                Assert.Equal("西湖一部", row["SITE_NAME"]);
                Assert.Equal("470", row["CONFIRM_MONEY"].ToString());
            }
        }

        [Fact]
        public void DetailIsPagedExportedAndOpensTheWaybill()
        {
            using (TestApp app = WithDetails(out FrmSurSiteDetailSearch frm))
            {
                CurPageControl pager = TestApp.Get<CurPageControl>(frm, "curPageControl1");
                // Two rows per page, so the four matching rows S1 to S4 fill two pages; S5 is left
                // out.
                pager.PageRowNum = "2";
                Page(frm, "Page2");
                app.Tool("查询");
                Assert.Equal(new[] { "S1", "S2" }, Rows(frm, "gv_View2").Select(r => r["BILL_CODE"].ToString()).OrderBy(c => c));
                // RowCount is the total over all pages, not just the rows shown.
                Assert.Equal(4, pager.RowCount);
                Pager(frm, "btn_Next");
                Assert.Equal(new[] { "S3", "S4" }, Rows(frm, "gv_View2").Select(r => r["BILL_CODE"].ToString()).OrderBy(c => c));

                // btn_Export writes only the current page: a header plus S3 and S4 gives
                // LastRowNum 2.
                Pager(frm, "btn_Export");
                string file = Directory.GetFiles(app.Folder, "FrmSurSiteDetailSearch_*.xlsx").Single();
                using (FileStream stream = File.OpenRead(file))
                    Assert.Equal(2, new NPOI.XSSF.UserModel.XSSFWorkbook(stream).GetSheetAt(0).LastRowNum);

                // Export-all opens a modal FrmExportGrid. This handler confirms it and closes it
                // if OK leaves it open; otherwise the click below would not return.
                app.OnDialog<FrmExportGrid>(dialog =>
                {
                    TestApp.Get<SimpleButton>(dialog, "btn_OK").PerformClick();
                    if (dialog.Visible)
                        dialog.Close();
                });
                Pager(frm, "btn_ExportAll");
                // The second file is told apart from the first by its path, and 4 means a header
                // and all four rows.
                string all = Directory.GetFiles(app.Folder, "FrmSurSiteDetailSearch_*.xlsx").Single(f => f != file);
                using (FileStream stream = File.OpenRead(all))
                    Assert.Equal(4, new NPOI.XSSF.UserModel.XSSFWorkbook(stream).GetSheetAt(0).LastRowNum);

                // Back to the first page, where S1 is shown.
                Pager(frm, "btn_Prev");
                GridView view = TestApp.Get<GridView>(frm, "gv_View2");
                DoubleClick(view, Rows(frm, "gv_View2").FindIndex(r => r["BILL_CODE"].Equals("S1")), "BILL_CODE");
                // The double-click opens FrmBill, which is found by name among the open forms. Its
                // single grid lists the S1 waybill.
                Form bill = Application.OpenForms.Cast<Form>().Single(f => f.Name == "FrmBill");
                DataRow waybill = ((DataTable)bill.Controls.OfType<GridControl>().Single().DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("3", waybill["PIECE_NUMBER"].ToString());
                // Closing the window keeps it out of later lookups by name.
                bill.Close();
            }
        }

        [Fact]
        public void DetailByBillCodes()
        {
            using (TestApp app = WithDetails(out FrmSurSiteDetailSearch frm))
            {
                Page(frm, "Page2");
                // ck_check switches the search to the codes typed in the memo; with the memo
                // empty, the query stops at a message.
                TestApp.Get<CheckEdit>(frm, "ck_check").Checked = true;
                app.Tool("查询");
                Assert.Equal(new[] { "没有输入任何运单编号！" }, app.Messages);
                TestApp.Get<MemoEdit>(frm, "mme_ACCD_BILLCODE").Text = "S3\r\nS1";
                app.Tool("查询");
                // Rows keep the order in which the codes were entered, S3 before S1, so this
                // comparison is not sorted.
                Assert.Equal(new[] { "S3", "S1" }, Rows(frm, "gv_View2").Select(r => r["BILL_CODE"].ToString()));
            }
        }

        [Fact]
        public void StatisticsIncludeTheOwnSiteUnderAnotherCentreAndDrillDown()
        {
            using (TestApp app = WithDetails(out FrmSurSiteDetailSearch frm))
            {
                Page(frm, "Page3");
                app.Tool("查询");
                List<DataRow> rows = Rows(frm, "gv_Count2");
                // There is one row per site and type. 西湖一部 sums S1 and S2 to 150, S4 is kept
                // although its centre code is 999999, and S5 is left out.
                Assert.Equal(new[] { "华东财务中心 充值 7", "滨江二部 扣款 -20", "西湖一部 充值 150" },
                    rows.Select(r => r["SITE_NAME"] + " " + r["BALANCE_TYPE"] + " " + r["BALANCE_CONFIRM_MONEY"]).OrderBy(s => s));

                // Double-clicking a site loads its rows into gv_Detail and brings the xt_Detail
                // tab forward.
                DoubleClick(TestApp.Get<GridView>(frm, "gv_Count2"), rows.FindIndex(r => r["SITE_NAME"].Equals("西湖一部")), "SITE_NAME");
                Assert.Equal(new[] { "S1", "S2" }, Rows(frm, "gv_Detail").Select(r => r["BILL_CODE"].ToString()).OrderBy(c => c));
                Assert.Equal("xt_Detail", TestApp.Get<XtraTabControl>(frm, "xtraTabControl2").SelectedTabPage.Name);
            }
        }

        [Fact]
        public void DateChecks()
        {
            using (TestApp app = WithDetails(out FrmSurSiteDetailSearch frm))
            {
                Page(frm, "Page3");
                // An empty start date is refused before any range check.
                TestApp.Get<DateEdit>(frm, "date1").Text = "";
                app.Tool("查询");
                // 1 December is after the 30 November end.
                TestApp.Get<DateEdit>(frm, "date1").Text = "2026-12-01 00:00:00";
                app.Tool("查询");
                // 1 August to 30 November is over 121 days, which is past the 90-day limit.
                TestApp.Get<DateEdit>(frm, "date1").Text = "2026-08-01 00:00:00";
                app.Tool("查询");
                Page(frm, "Page2");
                // The detail page keeps its own dates, so the same limit is checked there
                // separately.
                TestApp.Get<DateEdit>(frm, "date_Begin").Text = "2026-08-01 00:00:00";
                app.Tool("查询");
                Assert.Equal(new[] { "时间不能为空！", "结束时间不能早于开始时间！", "日期范围应在90天以内！", "日期范围应在90天以内！" }, app.Messages);
                // Every query was refused, so neither grid was filled.
                Assert.Empty(Rows(frm, "gv_Count2"));
                Assert.Empty(Rows(frm, "gv_View2"));
            }
        }
    }
}
