/*
 * Drives the account-management form and its add dialog through the running program: it seeds
 * TAB_BALANCE_ACCOUNT rows, presses toolbar buttons by caption, and reads back the grid rows, the
 * database and the messages shown. Each test starts from a new TestApp that it disposes at the
 * end. Dialog handlers are registered with OnDialog before the toolbar button that opens the
 * dialog is pressed, and the handler fills in and clicks the dialog's controls. Site lists are
 * sorted before comparison so that the grid's row order does not matter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>账户管理 (FrmAccountManage) and 新增账户 (FrmAccountAdd), from the program's start.</summary>
    public class AccountManageTests
    {
        /// <summary>
        /// Builds one TAB_BALANCE_ACCOUNT row under the centre the user signs in as. CUR_MONEY gets
        /// the confirmed amount, and BL_OPEN is "1" for an opened account and "0" for one that is
        /// not, as the search test's expectations show.
        /// </summary>
        private static Dictionary<string, string> Account(string site, string code, string confirm, string watch, string close, string open)
        {
            return new Dictionary<string, string>
            {
                { "CENTER_NAME", "华东财务中心" }, { "CENTER_NAME_CODE", "100000" }, { "SITE_NAME", site }, { "SITE_NAME_CODE", code },
                { "CONFIRM_MONEY", confirm }, { "CUR_MONEY", confirm }, { "WATCH_MONEY", watch }, { "CLOSE_MONEY", close }, { "BL_OPEN", open }
            };
        }

        /// <summary>
        /// Seeds three accounts whose amounts pick out the search cases. 西湖一部 (500, with a watch
        /// line of 100 and a close line of 50) is above both lines. 滨江二部 (80) is below the watch
        /// line only. 萧山三部 (20) is below both lines and is not opened.
        /// </summary>
        private static TestApp WithAccounts()
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_ACCOUNT",
                Account("西湖一部", "100001", "500", "100", "50", "1"),
                Account("滨江二部", "100002", "80", "100", "50", "1"),
                Account("萧山三部", "100003", "20", "100", "50", "0"));
            return app;
        }

        /// <summary>
        /// Reads the site name of every visible grid row and sorts them, so assertions compare the
        /// set of outlets rather than the grid's display order.
        /// </summary>
        private static List<string> Sites(GridView view)
        {
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "SITE_NAME").ToString()).OrderBy(s => s).ToList();
        }

        [Fact]
        public void StartSignsInAndCachesTheSitesTheUserMaySee()
        {
            using (TestApp app = new TestApp())
            {
                // Constructing TestApp signs in as the centre itself, of type 财务中心, and the server
                // date it reports must be within five minutes of the local clock.
                Assert.Equal("华东财务中心", BaseInfoCommon.CurrentUser.OWNER_SITE);
                Assert.Equal("100000", BaseInfoCommon.CurrentUser.SITE_CODE);
                Assert.Equal("财务中心", BaseInfoCommon.CurrentUser.TYPE);
                Assert.True(Math.Abs((BaseInfoCommon.CurrentUser.DTSERVERDATE - DateTime.Now).TotalMinutes) < 5);
                // Signing in also caches the outlets in the local SQLite table LOGIN_SITE; leaving
                // out the centre's own row leaves the three outlets.
                DataTable login = new SQLiteBusiness().GetSqliteData("LOGIN_SITE", " and site_name<>'华东财务中心'");
                Assert.Equal(new[] { "滨江二部", "萧山三部", "西湖一部" }, login.Rows.Cast<DataRow>().Select(r => r["SITE_NAME"].ToString()).OrderBy(s => s));
            }
        }

        [Fact]
        public void SearchFiltersByCentreSiteOpenStateAndLowBalance()
        {
            using (TestApp app = WithAccounts())
            {
                // This row belongs to another centre but is opened, so its absence from every
                // result shows that the search is limited to the user's centre and not only to the
                // open state.
                app.Insert("TAB_BALANCE_ACCOUNT", new Dictionary<string, string> { { "CENTER_NAME", "其他中心" }, { "SITE_NAME", "外部网点" }, { "BL_OPEN", "1" } });
                FrmAccountManage frm = app.Open<FrmAccountManage>();
                GridView view = TestApp.Get<GridView>(frm, "gv_Recharge");
                ComboBoxEdit open = TestApp.Get<ComboBoxEdit>(frm, "cb_BL_OPEN");

                // With the default open-state choice only opened accounts come back, so 萧山三部 is
                // absent.
                app.Tool("查询");
                Assert.Equal(new[] { "滨江二部", "西湖一部" }, Sites(view));

                open.EditValue = "不启用";
                app.Tool("查询");
                Assert.Equal(new[] { "萧山三部" }, Sites(view));

                open.EditValue = "全部";
                // checkEdit1 is expected to keep accounts whose confirmed amount is below their
                // watch line: 80 < 100 and 20 < 100 pass, while 500 does not.
                TestApp.Get<CheckEdit>(frm, "checkEdit1").Checked = true;
                app.Tool("查询");
                Assert.Equal(new[] { "滨江二部", "萧山三部" }, Sites(view));

                // Adding checkEdit2 is expected to narrow the result to amounts below the close
                // line as well: 20 < 50 remains, while 80 is not below 50.
                TestApp.Get<CheckEdit>(frm, "checkEdit2").Checked = true;
                app.Tool("查询");
                Assert.Equal(new[] { "萧山三部" }, Sites(view));

                TestApp.Get<CheckEdit>(frm, "checkEdit1").Checked = false;
                TestApp.Get<CheckEdit>(frm, "checkEdit2").Checked = false;
                TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").SetTextValue("西湖一部");
                app.Tool("查询");
                Assert.Equal(new[] { "西湖一部" }, Sites(view));
                // None of the searches may raise a message.
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void AddSavesTheAccountAndRefreshesTheList()
        {
            using (TestApp app = new TestApp())
            {
                FrmAccountManage frm = app.Open<FrmAccountManage>();
                // Only the site is chosen by name. The test expects the centre, the site code, the
                // open flag and the province to be filled in from the signed-in user and the
                // chosen outlet.
                app.OnDialog<FrmAccountAdd>(dialog =>
                {
                    TestApp.Get<CurComBoxGrid>(dialog, "txtSITE_NAME").SetTextValue("滨江二部");
                    TestApp.Get<SpinEdit>(dialog, "txtWATCH_MONEY").EditValue = 300m;
                    TestApp.Get<SpinEdit>(dialog, "txtCLOSE_MONEY").EditValue = 100m;
                    TestApp.Get<TextEdit>(dialog, "txtREMARK").EditValue = "新开";
                    TestApp.Get<SimpleButton>(dialog, "btnSave").PerformClick();
                });
                app.Tool("新增");

                Assert.Equal(new[] { "新增成功！" }, app.Messages);
                // The table started empty, so Single also checks that exactly one row was written.
                DataRow row = app.Query("SELECT * FROM TAB_BALANCE_ACCOUNT").Rows.Cast<DataRow>().Single();
                Assert.Equal("华东财务中心", row["CENTER_NAME"]);
                Assert.Equal("100002", row["SITE_NAME_CODE"]);
                Assert.Equal(300m, row["WATCH_MONEY"]);
                Assert.Equal(100m, row["CLOSE_MONEY"]);
                // The account is stored as opened even though the dialog offers no choice of open
                // state.
                Assert.Equal(1m, row["BL_OPEN"]);
                Assert.Equal("浙江省", row["PROVINCE"]);
                // The manage form's grid lists the new account without 查询 being pressed, so saving
                // re-queries the list.
                Assert.Equal(new[] { "滨江二部" }, Sites(TestApp.Get<GridView>(frm, "gv_Recharge")));
            }
        }

        [Fact]
        public void KeepAddingSavesEachOutletAndClearsTheInputs()
        {
            using (TestApp app = new TestApp())
            {
                app.Open<FrmAccountManage>();
                app.OnDialog<FrmAccountAdd>(dialog =>
                {
                    CurComBoxGrid site = TestApp.Get<CurComBoxGrid>(dialog, "txtSITE_NAME");
                    // simpleButton1 saves and keeps the dialog open with the site cleared for the
                    // next outlet, which is why the handler closes the dialog itself at the end.
                    SimpleButton keepAdding = TestApp.Get<SimpleButton>(dialog, "simpleButton1");
                    site.SetTextValue("西湖一部");
                    keepAdding.PerformClick();
                    Assert.Equal("", site.Text);
                    site.SetTextValue("萧山三部");
                    keepAdding.PerformClick();
                    dialog.Close();
                });
                app.Tool("新增");

                // Each of the two saves reports its own success.
                Assert.Equal(new[] { "新增成功！", "新增成功！" }, app.Messages);
                Assert.Equal(new[] { "萧山三部", "西湖一部" }, app.Query("SELECT SITE_NAME FROM TAB_BALANCE_ACCOUNT").Rows.Cast<DataRow>().Select(r => r["SITE_NAME"].ToString()).OrderBy(s => s));
            }
        }

        [Fact]
        public void AddRefusesAnEmptySiteAndAnOutletAlreadyOpened()
        {
            using (TestApp app = WithAccounts())
            {
                app.Open<FrmAccountManage>();
                app.OnDialog<FrmAccountAdd>(dialog =>
                {
                    SimpleButton save = TestApp.Get<SimpleButton>(dialog, "btnSave");
                    // The first click has no site chosen yet; the second picks an outlet that
                    // already has an account. Each is refused with its own message and nothing is
                    // written, so the three seeded rows remain.
                    save.PerformClick();
                    TestApp.Get<CurComBoxGrid>(dialog, "txtSITE_NAME").SetTextValue("西湖一部");
                    save.PerformClick();
                    dialog.Close();
                });
                app.Tool("新增");

                Assert.Equal(new[] { "网点名称不能为空", "网点名称已开户，请重新选择需要开户的网点" }, app.Messages);
                Assert.Equal(3, app.Query("SELECT * FROM TAB_BALANCE_ACCOUNT").Rows.Count);
            }
        }

        [Fact]
        public void ModifyThenSaveWritesTheChangeAndTheModifier()
        {
            using (TestApp app = WithAccounts())
            {
                FrmAccountManage frm = app.Open<FrmAccountManage>();
                GridView view = TestApp.Get<GridView>(frm, "gv_Recharge");
                app.Tool("查询");
                // The row is found by site name because the grid's order is not fixed.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRowCellValue(i, "SITE_NAME").Equals("西湖一部"));
                // 修改 makes the grid editable, and only after that is the cell value set on the
                // focused row.
                app.Tool("修改");
                view.SetRowCellValue(view.FocusedRowHandle, "WATCH_MONEY", 250m);
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                DataRow row = app.Query("SELECT * FROM TAB_BALANCE_ACCOUNT WHERE SITE_NAME='西湖一部'").Rows[0];
                Assert.Equal(250m, row["WATCH_MONEY"]);
                // Only the edited cell changes: the modifier is recorded as 张三, the confirmed
                // amount stays 500, and the other account keeps its watch line of 100.
                Assert.Equal("张三", row["MODIFIER"]);
                Assert.Equal(500m, row["CONFIRM_MONEY"]);
                Assert.Equal(100m, app.Query("SELECT * FROM TAB_BALANCE_ACCOUNT WHERE SITE_NAME='滨江二部'").Rows[0]["WATCH_MONEY"]);

                // A second save with nothing pending is refused with a message instead of writing
                // again.
                app.Tool("保存");
                Assert.Equal("没有改变任何数据,因此不需要保存！", app.Messages.Last());
            }
        }

        [Fact]
        public void ModifyWithoutARowIsRefused()
        {
            using (TestApp app = new TestApp())
            {
                app.Open<FrmAccountManage>();
                // No query has run, so the grid is empty and 修改 is refused. The shared
                // BaseFrm.Istool flag must stay false.
                app.Tool("修改");
                Assert.Equal(new[] { "请选择操作行！" }, app.Messages);
                Assert.False(BaseFrm.Istool);
            }
        }

        [Fact]
        public void UndoDropsTheEdits()
        {
            using (TestApp app = WithAccounts())
            {
                FrmAccountManage frm = app.Open<FrmAccountManage>();
                GridView view = TestApp.Get<GridView>(frm, "gv_Recharge");
                app.Tool("查询");
                view.FocusedRowHandle = 0;
                app.Tool("修改");
                view.SetRowCellValue(0, "WATCH_MONEY", 999m);
                // 撤销 discards the pending 999, restores the stored 100 and turns editing off, so
                // the following save finds nothing changed.
                app.Tool("撤销");

                Assert.Equal(100m, view.GetRowCellValue(0, "WATCH_MONEY"));
                Assert.False(view.OptionsBehavior.Editable);
                app.Tool("保存");
                Assert.Equal(new[] { "没有改变任何数据,因此不需要保存！" }, app.Messages);
            }
        }

        [Fact]
        public void ExportWritesTheGridToAnExcelFile()
        {
            using (TestApp app = WithAccounts())
            {
                app.Open<FrmAccountManage>();
                app.Tool("查询");
                app.Tool("导出");

                // Single asserts that exactly one workbook named after the form was written into
                // the test's folder, and the message must name its path.
                string file = Directory.GetFiles(app.Folder, "FrmAccountManage_*.xlsx").Single();
                Assert.Contains(file, app.Messages.Single());
                using (FileStream stream = File.OpenRead(file))
                {
                    ISheet sheet = new XSSFWorkbook(stream).GetSheetAt(0);
                    IRow header = sheet.GetRow(0);
                    Assert.Equal("中心名称", header.GetCell(0).StringCellValue);
                    Assert.Equal("网点名称", header.GetCell(2).StringCellValue);
                    // LastRowNum is zero-based, so 2 means the header plus the two opened accounts
                    // that the default query returned.
                    Assert.Equal(2, sheet.LastRowNum);
                    // The exported row order is not fixed, so the two names are sorted before
                    // comparison.
                    Assert.Equal(new[] { "滨江二部", "西湖一部" }, new[] { sheet.GetRow(1).GetCell(2).StringCellValue, sheet.GetRow(2).GetCell(2).StringCellValue }.OrderBy(s => s));
                }
            }
        }
    }
}
