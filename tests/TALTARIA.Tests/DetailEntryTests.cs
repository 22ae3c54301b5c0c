/*
 * Runs one set of tests against both 结算充值录入 and 结算罚款录入. Each subclass supplies the type whose
 * amounts must be negative, plus the type and amount of the detail seeded in TAB_BALANCE_DETAIL.
 * WithDetail seeds that detail and opens the form, and AddLine presses 新增 and fills site, type and
 * amount through BalanceDetailRegisterTests.Fill. Each test then drives the toolbar and checks
 * app.Messages and the rows read back. Together they pin that saving refuses a positive amount for
 * the minus type, touches only new lines, keeps each line's own site code, and that import reports
 * bad rows by row number.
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
    /// <summary>
    /// The jobs that 结算充值录入 (FrmTopUpDetailRegister) and 结算罚款录入 (FrmPunishmentDetailRegister) share:
    /// search, add, modify, delete, save through CurDataSource.CommitData, import, undo and export.
    /// </summary>
    public abstract class DetailEntryTests<T> where T : BaseFrm
    {
        /// <summary>A type of the screen whose amounts are negative (BL_INC 0).</summary>
        protected abstract string MinusType { get; }
        /// <summary>The type and amount of the detail already on the server.</summary>
        protected abstract string LoadedType { get; }
        protected abstract string LoadedAmount { get; }

        private static GridView View(T frm)
        {
            return TestApp.Get<GridView>(frm, "gv_View");
        }

        /// <summary>
        /// REMARK is fixed to 旧 so ModifyThenSave can see it replaced by 改.
        /// </summary>
        private static Dictionary<string, string> Detail(string guid, string site, string code, string type, string money)
        {
            return new Dictionary<string, string>
            {
                { "GUID", guid }, { "SITE_NAME", site }, { "SITE_NAME_CODE", code }, { "BALANCE_TYPE", type }, { "BALANCE_CUR_MONEY", money }, { "REMARK", "旧" }
            };
        }

        private TestApp WithDetail(out T frm)
        {
            TestApp app = new TestApp();
            // The detail is seeded before Open, yet the tests that need it in the grid still press
            // 查询 first.
            app.Insert("TAB_BALANCE_DETAIL", Detail("D1", "滨江二部", "100002", LoadedType, LoadedAmount));
            frm = app.Open<T>();
            return app;
        }

        private void AddLine(TestApp app, T frm, decimal amount)
        {
            app.Tool("新增");
            BalanceDetailRegisterTests.Fill(frm, "西湖一部", MinusType, amount);
        }

        [Fact]
        public void SearchListsTheDetails()
        {
            using (TestApp app = WithDetail(out T frm))
            {
                // On a loaded row the tick column XZ reads 0.
                app.Tool("查询");
                DataRow row = TestApp.Rows(View(frm)).Single();
                Assert.Equal(LoadedAmount, row["BALANCE_CUR_MONEY"].ToString());
                Assert.Equal("滨江二部", row["SITE_NAME"]);
                Assert.Equal("0", row["XZ"].ToString());
            }
        }

        [Fact]
        public void SaveRefusesAPositiveMinusTypeAndSignsOnlyTheNewLines()
        {
            using (TestApp app = WithDetail(out T frm))
            {
                // D2 holds +100 under LoadedType. For the penalty screen that is the minus type
                // itself, yet the save leaves it at 100, so the sign rule applies only to newly
                // entered lines.
                app.Insert("TAB_BALANCE_DETAIL", Detail("D2", "滨江二部", "100002", LoadedType, "100"));
                app.Tool("查询");
                AddLine(app, frm, 30m);
                // The new line is +30 under MinusType, so the save is refused with MinusType
                // followed by 类型结算金额必须为负数, and that is the only message.
                app.Tool("保存");
                Assert.Equal(new[] { MinusType + "类型结算金额必须为负数" }, app.Messages);

                // Setting -30 on the amount editor corrects the same new line, and the second save
                // succeeds.
                TestApp.Get<SpinEdit>(frm, "txt_BALANCE_CUR_MONEY").EditValue = -30m;
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                DataTable rows = BalanceDetailRegisterTests.Details(app);
                Assert.Equal(100m, rows.Rows.Cast<DataRow>().Single(r => r["GUID"].Equals("D2"))["BALANCE_CUR_MONEY"]);
                DataRow added = rows.Rows.Cast<DataRow>().Single(r => r["SITE_NAME"].Equals("西湖一部"));
                Assert.Equal(-30m, added["BALANCE_CUR_MONEY"]);
                // The added line carries 100001, the code of the site it was entered with, not the
                // loaded detail's 100002.
                Assert.Equal("100001", added["SITE_NAME_CODE"]);
            }
        }

        [Fact]
        public void EveryLineEnteredIsSavedWithItsSiteCode()
        {
            using (TestApp app = new TestApp())
            {
                T frm = app.Open<T>();
                AddLine(app, frm, -30m);
                // The first line is ended with Enter in the remark box, the next two with 新增,
                // giving three lines whose sites all differ.
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                app.Tool("新增");
                BalanceDetailRegisterTests.Fill(frm, "萧山三部", MinusType, -20m);
                app.Tool("新增");
                BalanceDetailRegisterTests.Fill(frm, "滨江二部", MinusType, -10m);
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                // Each saved line keeps the code of its own site rather than that of the last site
                // picked.
                Assert.Equal(new[] { "滨江二部 100002 -10", "萧山三部 100003 -20", "西湖一部 100001 -30" },
                    BalanceDetailRegisterTests.Lines(BalanceDetailRegisterTests.Details(app).Rows.Cast<DataRow>()));
            }
        }

        [Fact]
        public void ImportAfterASaveKeepsTheSheetsSigns()
        {
            using (TestApp app = new TestApp())
            {
                T frm = app.Open<T>();
                AddLine(app, frm, -30m);
                app.Tool("保存");
                // The sheet's amounts are already negative, and after a first save the import must
                // store -40 and -60 as given.
                app.OnImport(app.Workbook(new[] { "开户站点", "运单编号", "结算类型", "金额", "备注" },
                    new object[] { "萧山三部", "B001", MinusType, -40.0, "" }, new object[] { "滨江二部", "B002", MinusType, -60.0, "" }));
                app.Tool("导入");
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！", "保存成功！" }, app.Messages);
                // Sorted, the stored amounts are -60, -40 and -30: the earlier saved line
                // unchanged and both sheet rows with their signs kept.
                Assert.Equal(new[] { -60m, -40m, -30m }, BalanceDetailRegisterTests.Details(app).Rows.Cast<DataRow>().Select(r => (decimal)r["BALANCE_CUR_MONEY"]).OrderBy(m => m));
            }
        }

        [Fact]
        public void AddingWithoutASiteIsRefused()
        {
            using (TestApp app = WithDetail(out T frm))
            {
                AddLine(app, frm, -30m);
                // Clearing the picker after the line is filled must still block the save.
                TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").SetTextValue("");
                app.Tool("保存");
                Assert.Equal(new[] { "开户站点不能为空！" }, app.Messages);
            }
        }

        [Fact]
        public void ModifyThenSave()
        {
            using (TestApp app = WithDetail(out T frm))
            {
                app.Tool("查询");
                // 修改 on the queried row, then a new remark, so the save writes 改 over 旧.
                app.Tool("修改");
                TestApp.Get<TextEdit>(frm, "txt_REMARK").EditValue = "改";
                app.Tool("保存");
                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                Assert.Equal("改", BalanceDetailRegisterTests.Details(app).Rows[0]["REMARK"]);
            }
        }

        [Fact]
        public void DeleteThenSave()
        {
            using (TestApp app = WithDetail(out T frm))
            {
                app.Tool("查询");
                app.Tool("删除");
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                Assert.Equal(0, BalanceDetailRegisterTests.Details(app).Rows.Count);
            }
        }

        [Fact]
        public void ImportBooksEachRowToItsSiteAndReportsBadRows()
        {
            using (TestApp app = new TestApp())
            {
                T frm = app.Open<T>();
                // Rows are numbered from 1 after the header. Row 2 has no site, row 3 a quoted
                // site that matches none, and row 4 a quoted type. Row 1 is kept even though its
                // amount, 30, is positive under MinusType, so import does not check the sign.
                app.OnImport(app.Workbook(new[] { "开户站点", "运单编号", "结算类型", "金额", "备注" },
                    new object[] { "萧山三部", "B001", MinusType, 30.0, "导入" }, new object[] { "", "B002", MinusType, 20.0, "" },
                    new object[] { "萧山'三部", "B003", MinusType, 20.0, "" }, new object[] { "萧山三部", "B004", "充'值", 20.0, "" }));
                app.Tool("导入");

                // All bad rows come back in a single message joined by newlines; row 2's text is
                // matched only by its start.
                Assert.Contains("行号2：开户站点不", app.Messages.Single());
                Assert.Contains("行号3：开户站点不存在！\n行号4：结算类型不存在！", app.Messages.Single());
                DataRow row = TestApp.Rows(View(frm)).Single();
                Assert.Equal("萧山三部", row["SITE_NAME"]);
                Assert.Equal("100003", row["SITE_NAME_CODE"]);
                // After an import the site picker stays locked until 撤销 unlocks it together with
                // the type picker.
                Assert.False(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);

                app.Tool("撤销");
                Assert.True(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
                Assert.True(TestApp.Get<CurComBoxGrid>(frm, "cur_BALANCE_TYPE").Enabled);
            }
        }

        [Fact]
        public void UndoThenExport()
        {
            using (TestApp app = WithDetail(out T frm))
            {
                app.Tool("查询");
                AddLine(app, frm, -30m);
                // Undo drops the new line and leaves the one queried row.
                app.Tool("撤销");
                Assert.Equal(1, View(frm).RowCount);
                app.Tool("导出");
                // Export writes exactly one file into app.Folder whose name starts with the form's
                // type name.
                Assert.Single(Directory.GetFiles(app.Folder, typeof(T).Name + "_*.xlsx"));
            }
        }
    }

    /// <summary>
    /// Runs the shared tests on 结算充值录入, with 扣款 as the negative type and a +100 充值 detail on the
    /// server.
    /// </summary>
    public class TopUpDetailRegisterTests : DetailEntryTests<FrmTopUpDetailRegister>
    {
        protected override string MinusType => "扣款";
        protected override string LoadedType => "充值";
        protected override string LoadedAmount => "100";

        [Fact]
        public void LeavingTheTypeUnchangedKeepsTheAmount()
        {
            using (TestApp app = new TestApp())
            {
                FrmTopUpDetailRegister frm = app.Open<FrmTopUpDetailRegister>();
                app.Tool("新增");
                BalanceDetailRegisterTests.Fill(frm, "西湖一部", "扣款", -30m);
                // Leaving the type picker without changing the type must keep the -30 that Fill
                // set, and the save stores -30.
                TestApp.Leave(TestApp.Get<CurComBoxGrid>(frm, "cur_BALANCE_TYPE"));
                app.Tool("保存");
                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                Assert.Equal(-30m, BalanceDetailRegisterTests.Details(app).Rows[0]["BALANCE_CUR_MONEY"]);
            }
        }
    }

    /// <summary>
    /// On 结算罚款录入 the seeded detail is itself a 罚款 line of -100.
    /// </summary>
    public class PunishmentDetailRegisterTests : DetailEntryTests<FrmPunishmentDetailRegister>
    {
        protected override string MinusType => "罚款";
        protected override string LoadedType => "罚款";
        protected override string LoadedAmount => "-100";
    }
}
