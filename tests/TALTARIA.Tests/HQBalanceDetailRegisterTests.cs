/*
 * Drives 总部跨级扣款登记, a grid where lines are entered one after another and saved into
 * T_FINANCE_ACCOUNTDETAIL with a sign taken from each line's type. WithAccounts seeds two open
 * accounts through BalanceAccountManageTests.Account and opens the form, which accepts a first
 * line without 新增. The tests pin that Enter in the remark box checks the amount and opens a next
 * line, and that blank lines are not saved. They also pin that a failed save keeps the entered
 * amounts, that an unreadable type table saves nothing, and how single and batch delete behave.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>总部跨级扣款登记 (FrmHQBalanceDetailRegister): lines saved whole as T_FINANCE_ACCOUNTDETAIL_ADD, signed by BL_INC.</summary>
    public class HQBalanceDetailRegisterTests
    {
        private static TestApp WithAccounts(out FrmHQBalanceDetailRegister frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_ACCOUNT",
                BalanceAccountManageTests.Account("西湖一部", "100001", "0", "0", "0", "1"),
                BalanceAccountManageTests.Account("滨江二部", "100002", "0", "0", "0", "1"));
            frm = app.Open<FrmHQBalanceDetailRegister>();
            return app;
        }

        private static GridView View(FrmHQBalanceDetailRegister frm)
        {
            return TestApp.Get<GridView>(frm, "gv_View");
        }

        [Fact]
        public void EnterAddsTheNextLineAndSaveSignsEachLine()
        {
            using (TestApp app = WithAccounts(out FrmHQBalanceDetailRegister frm))
            {
                // An amount of 0 is refused on Enter with 金额不能小于等于0!, and the same line is then
                // filled again with 40.
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 0m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                Assert.Equal(new[] { "金额不能小于等于0!" }, app.Messages);
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 40m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                BalanceDetailRegisterTests.Fill(frm, "滨江二部", "充值", 70m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                // 扣款 40 is stored as -40 and 充值 70 as 70, and after the save the grid is empty.
                app.Tool("保存");

                // the blank line that the last Enter opened is neither refused nor saved
                Assert.Equal("保存成功！", app.Messages.Last());
                DataTable rows = app.Query("SELECT * FROM T_FINANCE_ACCOUNTDETAIL");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(-40m, rows.Rows.Cast<DataRow>().Single(r => r["SITE_NAME"].Equals("西湖一部"))["BALANCE_CUR_MONEY"]);
                Assert.Equal(70m, rows.Rows.Cast<DataRow>().Single(r => r["SITE_NAME"].Equals("滨江二部"))["BALANCE_CUR_MONEY"]);
                Assert.Equal(0, View(frm).RowCount);
            }
        }

        [Fact]
        public void EachLineIsSavedWithItsSiteCodeAndWithoutTheBlankLines()
        {
            using (TestApp app = WithAccounts(out FrmHQBalanceDetailRegister frm))
            {
                // a line left with the toolbar's 新增 is saved with its site's code
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 40m);
                // 新增 ends the first line the way Enter would, and that line is still saved with
                // 100001.
                app.Tool("新增");
                BalanceDetailRegisterTests.Fill(frm, "滨江二部", "充值", 70m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                // a line confirmed with Enter a second time leaves two blank lines, neither saved
                View(frm).FocusedRowHandle = 1;
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                Assert.Equal(new[] { "滨江二部 100002 70", "西湖一部 100001 -40" }, BalanceDetailRegisterTests.Lines(app.Query("SELECT * FROM T_FINANCE_ACCOUNTDETAIL").Rows.Cast<DataRow>()));
            }
        }

        [Fact]
        public void WhenTheTypesCannotBeReadTheErrorIsShownAndNoLineIsSaved()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_BALANCE_ACCOUNT", BalanceAccountManageTests.Account("西湖一部", "100001", "0", "0", "0", "1"));
                // Dropping the type table makes loading the form yield one message. The save then
                // reports 结算类型不存在 and writes no row.
                app.Query("DROP TABLE TAB_BALANCE_TYPE");
                FrmHQBalanceDetailRegister frm = app.Open<FrmHQBalanceDetailRegister>();
                Assert.Single(app.Messages);
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 50m);
                app.Tool("保存");
                Assert.Equal("结算类型不存在", app.Messages.Last());
                Assert.Equal(0, app.Query("SELECT * FROM T_FINANCE_ACCOUNTDETAIL").Rows.Count);
            }
        }

        [Fact]
        public void AFailedSaveKeepsTheAmountsAndTellsTheToolbar()
        {
            using (TestApp app = WithAccounts(out FrmHQBalanceDetailRegister frm))
            {
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 40m);
                // With the server stopped the save fails. The grid must still show the entered 40
                // rather than the signed -40, and BaseFrm.Istool is left false.
                app.Server.Stop();
                app.Tool("保存");
                Assert.Equal("40", View(frm).GetRowCellValue(0, "BALANCE_CUR_MONEY").ToString());
                Assert.False(BaseFrm.Istool);
            }
        }

        [Fact]
        public void ModifyDeleteAndBatchDelete()
        {
            using (TestApp app = WithAccounts(out FrmHQBalanceDetailRegister frm))
            {
                GridView view = View(frm);
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", 40m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                BalanceDetailRegisterTests.Fill(frm, "滨江二部", "扣款", 50m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                // 删除 shows its confirm, and two lines remain in the grid afterwards.
                app.Tool("删除");
                Assert.Equal(2, view.RowCount);
                // each click on a tick box of the editable grid ticks or unticks that box alone
                TestApp.ClickCell(view, 1, "XZ");
                TestApp.ClickCell(view, 0, "XZ");
                TestApp.ClickCell(view, 1, "XZ");
                TestApp.Get<SimpleButton>(frm, "simpleButton1").PerformClick();
                Assert.Equal(new[] { "滨江二部" }, TestApp.Rows(view).Select(r => r["SITE_NAME"]));
                view.FocusedRowHandle = 0;
                // 修改 here adds no message; the only two messages are the single and batch delete
                // confirms.
                app.Tool("修改");
                Assert.Equal(new[] { "您确定要删除当前记录吗？", "确定要批量删除吗?" }, app.Messages);
            }
        }

        [Fact]
        public void UndoThenExport()
        {
            using (TestApp app = WithAccounts(out FrmHQBalanceDetailRegister frm))
            {
                // Undo with nothing entered leaves an empty grid, and export still writes one
                // file.
                app.Tool("撤销");
                Assert.Equal(0, View(frm).RowCount);
                app.Tool("导出");
                Assert.Single(Directory.GetFiles(app.Folder, "FrmHQBalanceDetailRegister_*.xlsx"));
            }
        }
    }
}
