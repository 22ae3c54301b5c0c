/*
 * Tests drive the detail entry screen that can also import, using accounts for two sites inserted
 * by WithAccounts. They reuse Fill, Lines, Details and Headers from BalanceDetailRegisterTests.
 * Lines are either keyed through the edit panel and committed with Enter in txt_REMARK, or loaded
 * from a workbook handed to app.OnImport; the import's failure report is read from the FrmExcelTip
 * dialog. Failures are provoked by stopping the server or dropping TAB_BALANCE_TYPE, and saved
 * lines are read from TAB_BALANCE_DETAIL.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>结算明细录入(导入) (FrmBalanceDetailImportRegister): sites with an open account, lines keyed or imported.</summary>
    public class BalanceDetailImportRegisterTests
    {
        private static TestApp WithAccounts(out FrmBalanceDetailImportRegister frm)
        {
            TestApp app = new TestApp();
            // Both sites get account rows with the same flag values, so the two sites can only
            // differ by name and code.
            app.Insert("TAB_BALANCE_ACCOUNT",
                BalanceAccountManageTests.Account("西湖一部", "100001", "0", "0", "0", "1"),
                BalanceAccountManageTests.Account("滨江二部", "100002", "0", "0", "0", "1"));
            frm = app.Open<FrmBalanceDetailImportRegister>();
            return app;
        }

        private static GridView View(FrmBalanceDetailImportRegister frm)
        {
            return TestApp.Get<GridView>(frm, "gv_View");
        }

        [Fact]
        public void AddLinesWithEnterThenSaveSignsThem()
        {
            using (TestApp app = WithAccounts(out FrmBalanceDetailImportRegister frm))
            {
                app.Tool("新增");
                // A zero amount is refused when Enter is pressed, and no new line is added.
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 0m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                Assert.Equal(new[] { "金额不能小于等于0!" }, app.Messages);
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 40m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                // Once the amount is valid, Enter adds a second, blank line.
                Assert.Equal(2, View(frm).RowCount);
                // The delete and the new line that follow leave the 40 line in place and open a
                // line for the second site.
                app.Tool("删除");
                app.Tool("新增");
                BalanceDetailRegisterTests.Fill(frm, "滨江二部", "扣款", 30m);
                // the blank line that Enter opens is not saved, whichever line is focused
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                // Focus is moved back to the first line before saving, to show that the trailing
                // blank line is skipped whichever line is focused.
                View(frm).FocusedRowHandle = 0;
                app.Tool("保存");

                Assert.Equal("保存成功！", app.Messages.Last());
                // Deductions are stored as negative amounts, so 40 is saved as -40 and 30 as -30;
                // Lines sorts the strings, so the order of saving does not matter.
                Assert.Equal(new[] { "滨江二部 100002 -30", "西湖一部 100001 -40" },
                    BalanceDetailRegisterTests.Lines(BalanceDetailRegisterTests.Details(app).Rows.Cast<DataRow>()));
            }
        }

        [Fact]
        public void AFailedSaveKeepsTheAmountsAsTyped()
        {
            using (TestApp app = WithAccounts(out FrmBalanceDetailImportRegister frm))
            {
                app.Tool("新增");
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 40m);
                // With the server stopped the save fails, and the grid still holds the typed 40
                // rather than a negated amount; the cell value compares as a double.
                app.Server.Stop();
                app.Tool("保存");
                Assert.Equal(40.0, View(frm).GetRowCellValue(0, "BALANCE_CUR_MONEY"));
            }
        }

        [Fact]
        public void ModifyWithoutALineIsRefusedAndBatchDeleteRemovesTickedLines()
        {
            using (TestApp app = WithAccounts(out FrmBalanceDetailImportRegister frm))
            {
                // Modify is pressed before any line exists, which gives the first message.
                app.Tool("修改");
                GridView view = View(frm);
                app.Tool("新增");
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 40m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                BalanceDetailRegisterTests.Fill(frm, "滨江二部", "扣款", 40m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                // Only row 0 is ticked, so the batch delete asks for confirmation and then removes
                // the first site's line.
                TestApp.ClickCell(view, 0, "XZ");
                TestApp.Get<SimpleButton>(frm, "simpleButton1").PerformClick();

                // Only the first two messages are compared.
                Assert.Equal(new[] { "请选择需要修改的数据!", "确定要批量删除吗?" }, app.Messages.Take(2));
                Assert.Equal(new[] { "滨江二部" }, TestApp.Rows(view).Select(r => r["SITE_NAME"].ToString()));
            }
        }

        [Fact]
        public void ImportChecksEachRowAndReportsTheFailures()
        {
            using (TestApp app = WithAccounts(out FrmBalanceDetailImportRegister frm))
            {
                string report = null;
                // The sheet has one valid row, one with amount 0, and one whose site and type each
                // contain an apostrophe and so match no account or type.
                app.OnImport(app.Workbook(BalanceDetailRegisterTests.Headers,
                    new object[] { "西湖一部", "B001", "充值", 30.0, "导入" }, new object[] { "滨江二部", "B002", "扣款", 0.0, "" },
                    new object[] { "西湖'一部", "B003", "充'值", 30.0, "" }));
                app.OnDialog<FrmExcelTip>(tip => { report = TestApp.Get<MemoEdit>(tip, "txt_Message").Text; tip.Close(); });
                app.Tool("导入");

                // Only the valid row is loaded, and its site code is taken from the account.
                DataRow row = TestApp.Rows(View(frm)).Single();
                Assert.Equal("100001", row["SITE_NAME_CODE"]);
                // Failures are reported with 1-based data-row numbers, and one row can list
                // several reasons; if the dialog never opened, report stays null and ?? "" turns
                // that into a plain Contains failure.
                Assert.Contains("第【2】行,导入失败,错误原因:【金额不能小于等于0】", report ?? "");
                Assert.Contains("第【3】行,导入失败,错误原因:【结算网点未开户或本网店不能给该网点录入结算信息】,【结算类型不存在】", report ?? "");
            }
        }

        [Fact]
        public void WhenTheTypesCannotBeReadTheErrorIsShownAndNoLineIsSaved()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_BALANCE_ACCOUNT", BalanceAccountManageTests.Account("西湖一部", "100001", "0", "0", "0", "1"));
                // With the type table gone, opening the form shows exactly one message.
                app.Query("DROP TABLE TAB_BALANCE_TYPE");
                FrmBalanceDetailImportRegister frm = app.Open<FrmBalanceDetailImportRegister>();
                Assert.Single(app.Messages);
                app.Tool("新增");
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 40m);
                app.Tool("保存");
                // The save is refused with the missing-type message, and no detail row is stored.
                Assert.Equal("结算类型不存在", app.Messages.Last());
                Assert.Equal(0, BalanceDetailRegisterTests.Details(app).Rows.Count);
            }
        }

        [Fact]
        public void UndoThenExport()
        {
            using (TestApp app = WithAccounts(out FrmBalanceDetailImportRegister frm))
            {
                app.Tool("新增");
                // Undo removes the newly added line, so the grid is empty.
                app.Tool("撤销");
                Assert.Equal(0, View(frm).RowCount);
                app.Tool("导出");
                // The export writes one xlsx file, named after the form, into app.Folder.
                Assert.Single(Directory.GetFiles(app.Folder, "FrmBalanceDetailImportRegister_*.xlsx"));
            }
        }
    }
}
