/*
 * Exercises the KFT query form on its two tabs. Tab 0 lists balance accounts for a chosen site.
 * Tab 1 lists detail rows in a banded grid, filtered by date type, transfer type or a list of bill
 * codes, and lets the centre audit flag be set and cleared. WithDetail seeds one balance account
 * and one detail row (GUID D1) for the given employee. Detail switches to tab 1, runs the 查询 tool
 * and returns that grid. The audit test reads the flag straight from the table after each 保存.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>快付通转账查询 (FrmTransferSerach): KFT balances, KFT detail and its audit flags.</summary>
    public class TransferSerachTests
    {
        /// <summary>
        /// employee is passed to TestApp as the user; the bill-code theory runs the same data under
        /// both 9001 and 1001.
        /// </summary>
        private static TestApp WithDetail(string employee, out FrmTransferSerach frm)
        {
            TestApp app = new TestApp(employee);
            app.Insert("TAB_KFT_BALANCE_ACCOUNT", new Dictionary<string, string>
            {
                { "CENTER_NAME", "总部" }, { "CENTER_NAME_CODE", "999999" }, { "SITE_NAME", "西湖一部" }, { "SITE_NAME_CODE", "100001" },
                { "CUR_MONEY", "800" }, { "CONFIRM_MONEY", "800" }, { "WATCH_MONEY", "100" }, { "CLOSE_MONEY", "50" }, { "BL_OPEN", "1" }
            });
            // The row is dated now, carries bill code 100000000001 and type 快付通转出, and has
            // BL_CENTER and BL_SITE at 0. The filter, bill-code and audit tests rely on these
            // values.
            app.Insert("TAB_BALANCE_DETAIL_KFT", new Dictionary<string, string>
            {
                { "GUID", "D1" }, { "SITE_NAME", "西湖一部" }, { "SITE_NAME_CODE", "100001" }, { "CENTER_NAME", "总部" },
                { "BILL_CODE", "100000000001" }, { "BALANCE_TYPE", "快付通转出" }, { "BALANCE_CUR_MONEY", "-30" },
                { "BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "BL_CENTER", "0" }, { "BL_SITE", "0" },
                { "BALANCE_SITE", "西湖一部" }, { "BALANCE_MAN", "孙七" }, { "BALANCE_MAN_CODE", "3001" }
            });
            frm = app.Open<FrmTransferSerach>();
            return app;
        }

        private static BandedGridView Detail(TestApp app, FrmTransferSerach frm)
        {
            // The tab is chosen before 查询 so the query fills the detail grid returned below.
            TestApp.Get<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 1;
            app.Tool("查询");
            return TestApp.Get<BandedGridView>(frm, "bandedGridView1");
        }

        [Fact]
        public void BalancesOfTheChosenSite()
        {
            using (TestApp app = WithDetail("9001", out FrmTransferSerach frm))
            {
                TestApp.Get<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 0;
                TestApp.Get<CurComBoxGrid>(frm, "cbe_Site").Text = "西湖一部";
                app.Tool("查询");
                Assert.Empty(app.Messages);
                GridView view = TestApp.Get<GridView>(frm, "gridView1");
                // CONFIRM_MONEY 800 comes straight from the seeded balance account for 西湖一部.
                Assert.Equal(new[] { "800" }, TestApp.Rows(view).Select(r => r["CONFIRM_MONEY"].ToString()));
            }
        }

        [Fact]
        public void DetailShowsTheDataSourceColumns()
        {
            using (TestApp app = WithDetail("9001", out FrmTransferSerach frm))
            {
                BandedGridView view = Detail(app, frm);
                Assert.Empty(app.Messages);
                Assert.Equal(1, view.RowCount);
                // The three source columns show BALANCE_SITE, BALANCE_MAN and BALANCE_MAN_CODE of
                // the seeded row, in that order.
                Assert.Equal("西湖一部 孙七 3001", string.Join(" ", new[] { "数据来源网点", "数据来源姓名", "数据来源编号" }
                    .Select(c => view.GetRowCellValue(0, TestApp.Get<GridColumn>(frm, c)))));
            }
        }

        [Fact]
        public void DetailByBillDateAndTheTransferTypeFilterCanBeReset()
        {
            using (TestApp app = WithDetail("9001", out FrmTransferSerach frm))
            {
                // A search by bill date finds no rows. Switching back to the settlement/upload
                // date finds the row, which is dated now.
                TestApp.Get<RadioGroup>(frm, "rg_DateType").EditValue = "账单日期";
                Assert.Equal(0, Detail(app, frm).RowCount);
                TestApp.Get<RadioGroup>(frm, "rg_DateType").EditValue = "结算/上传日期";
                ComboBoxEdit type = TestApp.Get<ComboBoxEdit>(frm, "cbe_Det");
                // Index 2 picks a type that does not match the row, so nothing is found. Index 0
                // lifts that filter and the row comes back.
                type.SelectedIndex = 2;
                Assert.Equal(0, Detail(app, frm).RowCount);
                type.SelectedIndex = 0;
                Assert.Equal(1, Detail(app, frm).RowCount);
            }
        }

        [Theory]
        [InlineData("9001")]
        [InlineData("1001")]
        public void DetailByBillCodeForHeadOfficeAndForACentre(string employee)
        {
            using (TestApp app = WithDetail(employee, out FrmTransferSerach frm))
            {
                // Checking ck_check makes the search use the codes typed into mme_CODE; the single
                // seeded code yields one row.
                TestApp.Get<CheckEdit>(frm, "ck_check").Checked = true;
                MemoEdit codes = TestApp.Get<MemoEdit>(frm, "mme_CODE");
                codes.Text = "100000000001";
                Assert.Equal(1, Detail(app, frm).RowCount);
                Assert.Empty(app.Messages);
                // btn_Clear empties the code list.
                TestApp.Get<SimpleButton>(frm, "btn_Clear").PerformClick();
                Assert.Equal("", codes.Text);
            }
        }

        [Fact]
        public void AuditAllAndCancelAreSaved()
        {
            using (TestApp app = WithDetail("9001", out FrmTransferSerach frm))
            {
                // Loads D1 into the detail grid so the audit buttons have a row to act on.
                Detail(app, frm);
                // simpleButton1 then 保存 sets BL_CENTER to 1 for D1.
                TestApp.Get<SimpleButton>(frm, "simpleButton1").PerformClick();
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                Assert.Equal("1", app.Query("SELECT BL_CENTER FROM TAB_BALANCE_DETAIL_KFT WHERE GUID='D1'").Rows[0][0].ToString());
                // simpleButton2 then a second 保存 puts BL_CENTER back to 0.
                TestApp.Get<SimpleButton>(frm, "simpleButton2").PerformClick();
                app.Tool("保存");
                Assert.Equal("0", app.Query("SELECT BL_CENTER FROM TAB_BALANCE_DETAIL_KFT WHERE GUID='D1'").Rows[0][0].ToString());
            }
        }
    }
}
