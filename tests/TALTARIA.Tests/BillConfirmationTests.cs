/*
 * Checks the finance bill summary form. WithBills seeds accounts and detail rows for two centres,
 * opens the form and sets a one-month window that holds every BALANCE_DATE. Each test queries,
 * then reads the summary grid through Summary or the detail grid through Detail. DrillDown
 * double-clicks a fee cell to load the paged detail for that site; the pager's own buttons page
 * through it and export it, and the workbooks are read back with NPOI through Sheet. One detail
 * row has its FINANCE_DATE outside the window while its BALANCE_DATE is inside, which is how the
 * date-type test tells the two dates apart.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// 结算账单（财务） (FrmBillConfirmation): the summary with its balances before and after, the drill-down to the
    /// paged detail, and the exports of the grid and of the whole detail.
    /// </summary>
    public class BillConfirmationTests
    {
        /// <summary>
        /// Account row with a fixed watch amount; the open flag and the confirm amount vary by
        /// site.
        /// </summary>
        private static Dictionary<string, string> Account(string center, string site, string open, string money)
        {
            return new Dictionary<string, string>
            {
                { "CENTER_NAME", center }, { "SITE_NAME", site }, { "BL_OPEN", open }, { "CONFIRM_MONEY", money }, { "WATCH_MONEY", "100" }
            };
        }

        /// <summary>
        /// Detail row keyed by the guid, which also serves as BILL_CODE. FINANCE_DATE defaults to
        /// the balance date unless one is given, and every row is confirmed.
        /// </summary>
        private static Dictionary<string, string> Detail(string guid, string center, string site, string code, string type, string money,
            string order, string pre, string back, string date, string financeDate = null)
        {
            return new Dictionary<string, string>
            {
                { "GUID", guid }, { "BILL_CODE", guid }, { "CENTER_NAME", center }, { "SITE_NAME", site }, { "SITE_NAME_CODE", code },
                { "BALANCE_TYPE", type }, { "BALANCE_CONFIRM_MONEY", money }, { "BALANCE_ORDER", order }, { "BALANCE_PRE_CONFIRM_MONEY", pre },
                { "BALANCE_BACK_CONFIRM_MONEY", back }, { "BALANCE_DATE", date }, { "FINANCE_DATE", financeDate ?? date }, { "BL_CONFIRM", "1" }
            };
        }

        private static TestApp WithBills(out FrmBillConfirmation frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_ACCOUNT",
                Account("华东财务中心", "西湖一部", "1", "470"),
                Account("华东财务中心", "滨江二部", "0", "80"),
                Account("杭州分拨中心", "萧山三部", "1", "300"));
            // Each site's rows chain through BALANCE_ORDER, with one row's after balance equal to
            // the next row's before balance, for example 400 to 500 to 470 for the first site.
            app.Insert("TAB_BALANCE_DETAIL",
                Detail("B1", "华东财务中心", "西湖一部", "100001", "充值", "100", "1", "400", "500", "2026-11-02 10:00:00"),
                Detail("B2", "华东财务中心", "西湖一部", "100001", "扣款", "-30", "2", "500", "470", "2026-11-03 10:00:00"),
                Detail("B3", "华东财务中心", "滨江二部", "100002", "充值", "20", "1", "60", "80", "2026-11-04 10:00:00"),
                Detail("X1", "杭州分拨中心", "萧山三部", "100003", "充值", "10", "1", "0", "10", "2026-11-05 10:00:00"),
                Detail("X2", "杭州分拨中心", "萧山三部", "100003", "充值", "10", "2", "10", "20", "2026-11-05 11:00:00", "2026-12-20 10:00:00"),
                Detail("X3", "杭州分拨中心", "萧山三部", "100003", "充值", "10", "3", "20", "30", "2026-11-06 10:00:00"));
            frm = app.Open<FrmBillConfirmation>();
            TestApp.Get<DateEdit>(frm, "date_Start").Text = "2026-11-01 00:00:00";
            TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-11-30 23:59:59";
            return app;
        }

        private static List<DataRow> Summary(FrmBillConfirmation frm)
        {
            return TestApp.Rows(TestApp.Get<BandedGridView>(frm, "bandedGridView1"));
        }

        private static List<DataRow> Detail(FrmBillConfirmation frm)
        {
            return TestApp.Rows(TestApp.Get<BandedGridView>(frm, "gv_View3"));
        }

        private static void Pager(FrmBillConfirmation frm, string button)
        {
            TestApp.Get<SimpleButton>(TestApp.Get<CurPageControl>(frm, "curPageControl1"), button).PerformClick();
        }

        /// <summary>Double-clicks the fee column of the site's summary row.</summary>
        private static void DrillDown(FrmBillConfirmation frm, string site, string column)
        {
            BandedGridView view = TestApp.Get<BandedGridView>(frm, "bandedGridView1");
            // Pumps pending window messages before the summary rows are searched.
            Application.DoEvents();
            int handle = Summary(frm).FindIndex(r => r["站点"].Equals(site));
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[column];
            // Focus is moved to the cell before the double-click, as a user's click would do.
            TestApp.DoubleClickCell(view, handle, column);
        }

        private static ISheet Sheet(string file)
        {
            // Opens the file for reading and returns the first sheet. The workbook is read in full
            // while the stream is still open.
            using (FileStream stream = File.OpenRead(file))
                return new XSSFWorkbook(stream).GetSheetAt(0);
        }

        [Fact]
        public void SummaryShowsTheFeesAndTheBalancesBeforeAndAfterAlsoWithAnAreaFilter()
        {
            using (TestApp app = WithBills(out FrmBillConfirmation frm))
            {
                // The area filter leaves only the first site. The second site is in the same
                // centre, but its account is closed, and the default query lists only open
                // accounts, as the 未启用 test shows.
                TestApp.Get<ComboBoxEdit>(frm, "cbe_Area").EditValue = "华东大区";
                app.Tool("查询");
                DataRow row = Summary(frm).Single();
                Assert.Equal("西湖一部", row["站点"]);
                // 前余额 is the before balance of the site's first row in the window (400) and 后余额 is
                // the after balance of its last row (470). 小计 is the fee sum 100 + (-30) = 70,
                // which matches 470 − 400.
                Assert.Equal("400", row["前余额"].ToString());
                Assert.Equal("470", row["后余额"].ToString());
                Assert.Equal("100", row["K转入$充值"].ToString());
                Assert.Equal("-30", row["K转出$扣款"].ToString());
                Assert.Equal("70", row["小计"].ToString());
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void NotEnabledListsTheClosedAccounts()
        {
            using (TestApp app = WithBills(out FrmBillConfirmation frm))
            {
                // 未启用 switches to the closed account, whose before balance of 60 comes from its
                // single detail row.
                TestApp.Get<ComboBoxEdit>(frm, "comboBoxEdit1").EditValue = "未启用";
                app.Tool("查询");
                DataRow row = Summary(frm).Single();
                Assert.Equal("滨江二部", row["站点"]);
                Assert.Equal("60", row["前余额"].ToString());
            }
        }

        [Fact]
        public void DateRangeRules()
        {
            using (TestApp app = WithBills(out FrmBillConfirmation frm))
            {
                // An end date more than 32 days after the start is refused, and so is an end
                // before the start; neither query fills the grid.
                TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-12-05 00:00:00";
                app.Tool("查询");
                TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-10-05 00:00:00";
                app.Tool("查询");
                Assert.Equal(new[] { "日期范围应在32天以内！", "结束时间不能早于开始时间！" }, app.Messages);
                Assert.Empty(Summary(frm));
            }
        }

        [Fact]
        public void DrillDownOfAnotherCentrePagesTheDetailAndExportsIt()
        {
            using (TestApp app = WithBills(out FrmBillConfirmation frm))
            {
                // Picks the other centre. Its three deposits of 10 sum to 30 under the default
                // date type, which counts the row with the late FINANCE_DATE.
                TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Text = "杭州分拨中心";
                app.Tool("查询");
                Assert.Equal("30", Summary(frm).Single()["K转入$充值"].ToString());

                CurPageControl pager = TestApp.Get<CurPageControl>(frm, "curPageControl1");
                // Two rows per page over three detail rows gives a row count of 3 and two pages,
                // with the second page holding only X3.
                pager.PageRowNum = "2";
                DrillDown(frm, "萧山三部", "K转入$充值");
                Assert.Equal(new[] { "X1", "X2" }, Detail(frm).Select(r => r["BILL_CODE"].ToString()).OrderBy(c => c));
                Assert.Equal(3, pager.RowCount);
                Assert.Equal(2, pager.PageCount);
                Pager(frm, "btn_Next");
                Assert.Equal("X3", Detail(frm).Single()["BILL_CODE"]);

                // The pager's export writes only the current page: LastRowNum 1 means a header row
                // plus the one data row.
                Pager(frm, "btn_Export");
                ISheet page = Sheet(Directory.GetFiles(app.Folder, "FrmBillConfirmation_*.xlsx").Single());
                Assert.Equal(1, page.LastRowNum);
                Assert.Contains("X3", Enumerable.Range(0, page.GetRow(1).LastCellNum).Select(c => page.GetRow(1).GetCell(c)?.ToString()));

                // btn_ExportAll asks through FrmExportGrid. The handler confirms and closes the
                // dialog if it is still shown.
                app.OnDialog<FrmExportGrid>(dialog =>
                {
                    TestApp.Get<SimpleButton>(dialog, "btn_OK").PerformClick();
                    if (dialog.Visible)
                        dialog.Close();
                });
                Pager(frm, "btn_ExportAll");
                // The full export adds a second workbook, and every message reports a successful
                // export.
                Assert.Equal(2, Directory.GetFiles(app.Folder, "FrmBillConfirmation_*.xlsx").Length);
                Assert.All(app.Messages, m => Assert.StartsWith("导出成功！", m));
            }
        }

        [Fact]
        public void DetailFollowsTheBillDateType()
        {
            using (TestApp app = WithBills(out FrmBillConfirmation frm))
            {
                TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Text = "杭州分拨中心";
                // 账单日期 leaves out the row whose FINANCE_DATE falls after the window, so the sum
                // drops to 20 and the detail holds the other two rows.
                TestApp.Get<RadioGroup>(frm, "rg_DateType").EditValue = "账单日期";
                app.Tool("查询");
                Assert.Equal("20", Summary(frm).Single()["K转入$充值"].ToString());
                DrillDown(frm, "萧山三部", "K转入$充值");
                Assert.Equal(new[] { "X1", "X3" }, Detail(frm).Select(r => r["BILL_CODE"].ToString()).OrderBy(c => c));
            }
        }
    }
}
