/*
 * Drives 快付通充值录入 and checks that its lines are read from and saved to TAB_BALANCE_DETAIL_KFT.
 * WithAccounts seeds two open KFT accounts and one confirmed +100 detail K1, logs in with the same
 * code passed to TestApp, and then opens the form. AddLine presses 新增 and sets site, type and
 * amount straight on the editors. The tests pin that a form opened without that code refuses to
 * work, that amounts are checked by type, and that only new lines are signed, each keeping its own
 * site code. They also pin that imports keep the sheet's signs and report bad rows, and that
 * modify and delete reach that table.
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
    /// <summary>快付通充值录入 (FrmKftRecharge): 总部 only; lines of TAB_BALANCE_DETAIL_KFT through CommitData.</summary>
    public class KftRechargeTests
    {
        /// <summary>总部 signed in after the outlets got open 总部 KFT accounts (the site list comes from the local cache).</summary>
        private static TestApp WithAccounts(out FrmKftRecharge frm)
        {
            TestApp app = new TestApp("9001");
            app.Insert("TAB_KFT_BALANCE_ACCOUNT",
                new Dictionary<string, string> { { "CENTER_NAME", "总部" }, { "SITE_NAME", "西湖一部" }, { "SITE_NAME_CODE", "100001" }, { "BL_OPEN", "1" } },
                new Dictionary<string, string> { { "CENTER_NAME", "总部" }, { "SITE_NAME", "萧山三部" }, { "SITE_NAME_CODE", "100003" }, { "BL_OPEN", "1" } });
            app.Insert("TAB_BALANCE_DETAIL_KFT", new Dictionary<string, string>
            {
                { "GUID", "K1" }, { "SITE_NAME", "萧山三部" }, { "SITE_NAME_CODE", "100003" }, { "BALANCE_TYPE", "快付通充值" }, { "BALANCE_CUR_MONEY", "100" }, { "BL_CONFIRM", "1" }
            });
            // Login uses the same code given to TestApp and is called after all seed rows are
            // inserted.
            Program.Login("9001");
            frm = app.Open<FrmKftRecharge>();
            return app;
        }

        private static GridView View(FrmKftRecharge frm)
        {
            return TestApp.Get<GridView>(frm, "gv_View3");
        }

        private static DataTable Details(TestApp app)
        {
            return app.Query("SELECT * FROM TAB_BALANCE_DETAIL_KFT");
        }

        private static void AddLine(TestApp app, FrmKftRecharge frm, string type, decimal amount)
        {
            app.Tool("新增");
            TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").SetTextValue("西湖一部");
            TestApp.Get<ComboBoxEdit>(frm, "cur_BALANCE_TYPE").EditValue = type;
            TestApp.Get<SpinEdit>(frm, "txt_BALANCE_CUR_MONEY").EditValue = amount;
        }

        [Fact]
        public void OnlyHeadOfficeMayOpenTheScreen()
        {
            using (TestApp app = new TestApp())
            {
                // Opened without the code used in WithAccounts, the form answers 本登录网点无操作权限.
                FrmKftRecharge frm = app.Open<FrmKftRecharge>();
                Assert.Equal(new[] { "本登录网点无操作权限" }, app.Messages);
            }
        }

        [Fact]
        public void SearchReadsTheKftDetails()
        {
            using (TestApp app = WithAccounts(out FrmKftRecharge frm))
            {
                // A row in TAB_BALANCE_DETAIL must not show up, because the search returns only
                // K1.
                app.Insert("TAB_BALANCE_DETAIL", new Dictionary<string, string> { { "GUID", "D1" }, { "SITE_NAME", "滨江二部" }, { "BALANCE_CUR_MONEY", "5" } });
                app.Tool("查询");
                Assert.Equal(new[] { "K1" }, TestApp.Rows(View(frm)).Select(r => r["GUID"]));
            }
        }

        [Fact]
        public void SaveChecksTheSiteAndTheAmountAndSignsOnlyTheNewLine()
        {
            using (TestApp app = WithAccounts(out FrmKftRecharge frm))
            {
                // a site picked before 新增: there is no line to take its code
                TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").SetTextValue("西湖一部");
                TestApp.Leave(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME"));
                app.Tool("查询");
                // A new line of 0 under 快付通充值 is refused with 快付通充值类型结算金额必须大于0.
                AddLine(app, frm, "快付通充值", 0m);
                app.Tool("保存");
                Assert.Equal("快付通充值类型结算金额必须大于0", app.Messages.Last());

                // Text that is not in the site list counts as no site and gives 开户站点不能为空！.
                TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Text = "外部网点";
                TestApp.Get<SpinEdit>(frm, "txt_BALANCE_CUR_MONEY").EditValue = 30m;
                app.Tool("保存");
                Assert.Equal("开户站点不能为空！", app.Messages.Last());

                TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").SetTextValue("西湖一部");
                // With 充值取消 and -30 the save succeeds and stores -30 as entered, while K1 keeps
                // its 100.
                TestApp.Get<ComboBoxEdit>(frm, "cur_BALANCE_TYPE").EditValue = "充值取消";
                TestApp.Get<SpinEdit>(frm, "txt_BALANCE_CUR_MONEY").EditValue = -30m;
                // the type editor left unchanged keeps the amount
                TestApp.Leave(TestApp.Get<ComboBoxEdit>(frm, "cur_BALANCE_TYPE"));
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                DataTable rows = Details(app);
                Assert.Equal(100m, rows.Rows.Cast<DataRow>().Single(r => r["GUID"].Equals("K1"))["BALANCE_CUR_MONEY"]);
                DataRow added = rows.Rows.Cast<DataRow>().Single(r => r["SITE_NAME"].Equals("西湖一部"));
                Assert.Equal(-30m, added["BALANCE_CUR_MONEY"]);
                Assert.Equal("100001", added["SITE_NAME_CODE"]);
            }
        }

        [Fact]
        public void EveryLineEnteredIsSavedWithItsSiteCode()
        {
            using (TestApp app = WithAccounts(out FrmKftRecharge frm))
            {
                AddLine(app, frm, "快付通充值", 30m);
                TestApp.Leave(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME"));
                TestApp.Press(frm, "txt_REMARK", Keys.Enter);
                app.Tool("新增");
                // This line gets an amount but no site of its own and is saved under 西湖一部 with
                // 100001. The 10 line below is switched to 萧山三部 before leaving the picker and
                // keeps 100003, and the blank line opened by Enter is not saved.
                TestApp.Get<SpinEdit>(frm, "txt_BALANCE_CUR_MONEY").EditValue = 20m;
                AddLine(app, frm, "快付通充值", 10m);
                TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").SetTextValue("萧山三部");
                TestApp.Leave(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME"));
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                // K1 is filtered out so that only the three new lines are compared.
                Assert.Equal(new[] { "萧山三部 100003 10", "西湖一部 100001 20", "西湖一部 100001 30" },
                    BalanceDetailRegisterTests.Lines(Details(app).Rows.Cast<DataRow>().Where(r => !r["GUID"].Equals("K1"))));
            }
        }

        [Fact]
        public void ImportAfterASaveKeepsTheSheetsSigns()
        {
            using (TestApp app = WithAccounts(out FrmKftRecharge frm))
            {
                AddLine(app, frm, "充值取消", -30m);
                app.Tool("保存");
                // After a first save, the imported B1 keeps its -40; it is found by BILL_CODE,
                // which holds the sheet's 运单编号.
                app.OnImport(app.Workbook(new[] { "开户站点", "运单编号", "结算类型", "金额", "备注" }, new object[] { "萧山三部", "B1", "充值取消", -40.0, "" }));
                app.Tool("导入");
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！", "保存成功！" }, app.Messages);
                Assert.Equal(-40m, Details(app).Rows.Cast<DataRow>().Single(r => "B1".Equals(r["BILL_CODE"]))["BALANCE_CUR_MONEY"]);
            }
        }

        [Fact]
        public void ModifyAndDeleteAreSavedToTheKftTable()
        {
            using (TestApp app = WithAccounts(out FrmKftRecharge frm))
            {
                app.Tool("查询");
                app.Tool("修改");
                TestApp.Get<TextEdit>(frm, "txt_REMARK").EditValue = "改";
                app.Tool("保存");
                // Rows[0] is K1, the only row, which now carries the remark 改.
                Assert.Equal("改", Details(app).Rows[0]["REMARK"]);

                // A second query, 删除 and save empties the table, K1 included.
                app.Tool("查询");
                app.Tool("删除");
                app.Tool("保存");
                Assert.Equal(0, Details(app).Rows.Count);
            }
        }

        [Fact]
        public void ImportChecksTypesAndKeepsTheSiteCode()
        {
            using (TestApp app = WithAccounts(out FrmKftRecharge frm))
            {
                // Rows 2 to 4 fail for an unknown type, a quoted site and a quoted type, so only
                // B1 reaches the grid, with code 100001.
                app.OnImport(app.Workbook(new[] { "开户站点", "运单编号", "结算类型", "金额", "备注" },
                    new object[] { "西湖一部", "B1", "快付通充值", 50.0, "" }, new object[] { "萧山三部", "B2", "无此类型", 20.0, "" },
                    new object[] { "萧山'三部", "B3", "快付通充值", 20.0, "" }, new object[] { "萧山三部", "B4", "快付通'充值", 20.0, "" }));
                app.Tool("导入");

                Assert.Contains("行号2：结算类型不存在！\n行号3：开户站点不存在！\n行号4：结算类型不存在！", app.Messages.Single());
                DataRow row = TestApp.Rows(View(frm)).Single();
                Assert.Equal("100001", row["SITE_NAME_CODE"]);
                // The site picker is locked after the import until 撤销 re-enables it together with
                // the type editor.
                Assert.False(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
                app.Tool("撤销");
                Assert.True(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
                Assert.True(TestApp.Get<ComboBoxEdit>(frm, "cur_BALANCE_TYPE").Enabled);
            }
        }

        [Fact]
        public void UndoThenExport()
        {
            using (TestApp app = WithAccounts(out FrmKftRecharge frm))
            {
                app.Tool("查询");
                AddLine(app, frm, "快付通充值", 10m);
                app.Tool("撤销");
                // Undo drops the new line and leaves only the queried K1.
                Assert.Equal(1, View(frm).RowCount);
                app.Tool("导出");
                Assert.Single(Directory.GetFiles(app.Folder, "FrmKftRecharge_*.xlsx"));
            }
        }
    }
}
