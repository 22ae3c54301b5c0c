/*
 * Tests drive the detail entry screen: its grid gv_View holds the lines and its edit panel edits
 * the focused line. A fresh screen shows one blank line. Enter in txt_REMARK checks the focused
 * line and, if it passes, adds the next one. Save stores every filled line in TAB_BALANCE_DETAIL,
 * signed by its type, and empties the grid. Headers, Fill, Details and Lines are internal so that
 * the import screen's tests can reuse them.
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
    /// <summary>结算明细录入 (FrmBalanceDetailRegister): lines saved whole as TAB_BALANCE_DETAIL_ADD, signed by BL_INC.</summary>
    public class BalanceDetailRegisterTests
    {
        /// <summary>
        /// The order matches the values in the workbook rows the tests build: site, bill code,
        /// type, amount, remark.
        /// </summary>
        internal static readonly string[] Headers = { "结算网点", "运单编号", "结算类型", "金额", "备注" };

        private static GridView View(BaseFrm frm)
        {
            return TestApp.Get<GridView>(frm, "gv_View");
        }

        /// <summary>Fills the focused line through the panel.</summary>
        internal static void Fill(BaseFrm frm, string site, string type, decimal amount)
        {
            // Site, type and amount go into the panel's editors for the focused line; the remark
            // is left untouched.
            TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").SetTextValue(site);
            TestApp.Get<CurComBoxGrid>(frm, "cur_BALANCE_TYPE").SetTextValue(type);
            TestApp.Get<SpinEdit>(frm, "txt_BALANCE_CUR_MONEY").EditValue = amount;
        }

        internal static DataTable Details(TestApp app)
        {
            return app.Query("SELECT * FROM TAB_BALANCE_DETAIL");
        }

        /// <summary>Saved lines as "site code amount", in order.</summary>
        internal static IEnumerable<string> Lines(IEnumerable<DataRow> rows)
        {
            // Each line becomes, for example, "西湖一部 100001 -40", and the strings are sorted, so
            // comparisons do not depend on the order lines were saved in.
            return rows.Select(r => r["SITE_NAME"] + " " + r["SITE_NAME_CODE"] + " " + r["BALANCE_CUR_MONEY"]).OrderBy(s => s);
        }

        [Fact]
        public void EnterInTheRemarkChecksTheLineThenAddsTheNext()
        {
            using (TestApp app = new TestApp())
            {
                FrmBalanceDetailRegister frm = app.Open<FrmBalanceDetailRegister>();
                // The screen opens with one blank line ready to fill.
                Assert.Equal(1, View(frm).RowCount);
                Fill(frm, "西湖一部", "扣款", 0m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                Assert.Equal(new[] { "金额不能小于等于0!" }, app.Messages);

                Fill(frm, "西湖一部", "扣款", 50m);
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                Assert.Equal(2, View(frm).RowCount);
                // The new line takes over the previous line's type, so the type editor still shows
                // the deduction type.
                Assert.Equal("扣款", TestApp.Get<CurComBoxGrid>(frm, "cur_BALANCE_TYPE").Text);
            }
        }

        [Fact]
        public void SaveSignsEachLineByItsTypeAndClearsTheGrid()
        {
            using (TestApp app = new TestApp())
            {
                FrmBalanceDetailRegister frm = app.Open<FrmBalanceDetailRegister>();
                // The first line fills the blank line that opened with the screen; 新增 then adds
                // the second line.
                Fill(frm, "西湖一部", "充值", 80m);
                app.Tool("新增");
                Fill(frm, "滨江二部", "扣款", 50m);
                // the blank line that Enter opens is neither refused nor saved
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                app.Tool("保存");

                // A single success message shows the trailing blank line raised no validation
                // error.
                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                Assert.Equal(0, View(frm).RowCount);
                DataTable rows = Details(app);
                DataRow plus = rows.Rows.Cast<DataRow>().Single(r => r["SITE_NAME"].Equals("西湖一部"));
                DataRow minus = rows.Rows.Cast<DataRow>().Single(r => r["SITE_NAME"].Equals("滨江二部"));
                // The top-up type keeps 80 positive; the deduction is stored as -50 in both money
                // columns, with BL_CONFIRM 2.
                Assert.Equal(80m, plus["BALANCE_CUR_MONEY"]);
                Assert.Equal("100001", plus["SITE_NAME_CODE"]);
                Assert.Equal(-50m, minus["BALANCE_CUR_MONEY"]);
                Assert.Equal(-50m, minus["BALANCE_CONFIRM_MONEY"]);
                Assert.Equal("100002", minus["SITE_NAME_CODE"]);
                Assert.Equal("2", minus["BL_CONFIRM"].ToString());
            }
        }

        [Fact]
        public void AFailedSaveKeepsTheAmountsAsTyped()
        {
            using (TestApp app = new TestApp())
            {
                FrmBalanceDetailRegister frm = app.Open<FrmBalanceDetailRegister>();
                Fill(frm, "西湖一部", "扣款", 50m);
                app.Server.Stop();
                app.Tool("保存");

                // The failed save reports one message, and the amount stays at the typed 50, not
                // negated.
                Assert.StartsWith("保存失败!", app.Messages.Single());
                Assert.Equal("50", View(frm).GetRowCellValue(0, "BALANCE_CUR_MONEY").ToString());
            }
        }

        [Fact]
        public void WhenTheTypesCannotBeReadTheErrorIsShownAndNoLineIsSaved()
        {
            using (TestApp app = new TestApp())
            {
                // Dropping the type table makes opening show one message and makes the save refuse
                // with the missing-type message.
                app.Query("DROP TABLE TAB_BALANCE_TYPE");
                FrmBalanceDetailRegister frm = app.Open<FrmBalanceDetailRegister>();
                Assert.Single(app.Messages);
                Fill(frm, "西湖一部", "扣款", 50m);
                app.Tool("保存");
                Assert.Equal("结算类型不存在", app.Messages.Last());
                Assert.Equal(0, Details(app).Rows.Count);
            }
        }

        [Fact]
        public void ModifyDeleteAndBatchDelete()
        {
            using (TestApp app = new TestApp())
            {
                FrmBalanceDetailRegister frm = app.Open<FrmBalanceDetailRegister>();
                GridView view = View(frm);
                Fill(frm, "西湖一部", "扣款", 50m);
                app.Tool("新增");
                Fill(frm, "滨江二部", "扣款", 60m);
                app.Tool("新增");
                // Deleting the third line, which is still blank, asks for confirmation and leaves
                // two lines.
                app.Tool("删除");
                Assert.Equal(2, view.RowCount);

                // The first batch delete, with nothing ticked, gives the nothing-selected message.
                TestApp.Get<SimpleButton>(frm, "simpleButton1").PerformClick();
                // each click on a tick box of the editable grid ticks or unticks that box alone
                TestApp.ClickCell(view, 1, "XZ");
                TestApp.ClickCell(view, 0, "XZ");
                TestApp.ClickCell(view, 1, "XZ");
                TestApp.Get<SimpleButton>(frm, "simpleButton1").PerformClick();
                Assert.Equal(new[] { "滨江二部" }, TestApp.Rows(view).Select(r => r["SITE_NAME"]));

                view.FocusedRowHandle = 0;
                // Modify on a focused line adds no message; the list holds only the three messages
                // from the deletes.
                app.Tool("修改");
                Assert.Equal(new[] { "您确定要删除当前记录吗？", "请选择要删除的数据！", "确定要批量删除吗?" }, app.Messages);
            }
        }

        [Fact]
        public void ImportRightAfterOpeningKeepsTheSheetsValues()
        {
            using (TestApp app = new TestApp())
            {
                FrmBalanceDetailRegister frm = app.Open<FrmBalanceDetailRegister>();
                // Importing right after opening replaces the blank line: exactly the two sheet
                // rows remain, with their site codes resolved and amounts and remarks as in the
                // sheet.
                app.OnImport(app.Workbook(Headers, new object[] { "萧山三部", "B001", "充值", 30.0, "运费" }, new object[] { "滨江二部", "B002", "扣款", 20.0, "" }));
                app.Tool("导入");

                Assert.Empty(app.Messages);
                DataRow first = TestApp.Rows(View(frm)).Single(r => r["BILL_CODE"].Equals("B001"));
                Assert.Equal("萧山三部", first["SITE_NAME"]);
                Assert.Equal("100003", first["SITE_NAME_CODE"]);
                Assert.Equal("30", first["BALANCE_CUR_MONEY"]);
                Assert.Equal("运费", first["REMARK"]);
                Assert.Equal("", TestApp.Rows(View(frm)).Single(r => r["BILL_CODE"].Equals("B002"))["REMARK"].ToString());
                Assert.Equal(2, View(frm).RowCount);

                // A second import is refused while the grid holds unsaved lines.
                app.Tool("导入");
                Assert.Equal(new[] { "请先保存表中的数据" }, app.Messages);
            }
        }

        [Fact]
        public void UndoDropsTheLineThenExport()
        {
            using (TestApp app = new TestApp())
            {
                FrmBalanceDetailRegister frm = app.Open<FrmBalanceDetailRegister>();
                // Undo removes the blank line the screen opened with.
                app.Tool("撤销");
                Assert.Equal(0, View(frm).RowCount);
                app.Tool("导出");
                Assert.Single(Directory.GetFiles(app.Folder, "FrmBalanceDetailRegister_*.xlsx"));
            }
        }
    }
}
