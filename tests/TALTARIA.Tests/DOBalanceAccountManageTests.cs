/*
 * Drives the direct-refund account screen FrmDOBalanceAccountManage against rows seeded in
 * TAB_BALANCE_ACCOUNT1_NEW. Each test builds a TestApp, opens the form and presses toolbar tools
 * by caption, then checks the grid, the recorded messages or the table as read back. WithAccounts
 * seeds two sites of one centre: one open with CONFIRM_MONEY 500 and one closed with 20, both with
 * WATCH_MONEY 100, so the warning filter can tell them apart. AddThroughPanel fills the entry
 * panel after 新增 and leaves saving to the caller. Messages build up across steps, so each
 * assertion lists every message since the start or since a Clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>直退账户管理 (FrmDOBalanceAccountManage): accounts in TAB_BALANCE_ACCOUNT1_NEW, saved through saveTAB_TABLES.</summary>
    public class DOBalanceAccountManageTests
    {
        /// <summary>
        /// The form is opened only after the insert, so both rows exist before it loads. The caller
        /// owns the returned app and disposes it.
        /// </summary>
        private static TestApp WithAccounts(out FrmDOBalanceAccountManage frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_ACCOUNT1_NEW",
                new Dictionary<string, string> { { "CENTER_NAME", "华东财务中心" }, { "CENTER_NAME_CODE", "100000" }, { "SITE_NAME", "西湖一部" }, { "SITE_NAME_CODE", "100001" }, { "CONFIRM_MONEY", "500" }, { "WATCH_MONEY", "100" }, { "BL_OPEN", "1" }, { "START_DATE", "2026-01-01 00:00:00" } },
                new Dictionary<string, string> { { "CENTER_NAME", "华东财务中心" }, { "CENTER_NAME_CODE", "100000" }, { "SITE_NAME", "滨江二部" }, { "SITE_NAME_CODE", "100002" }, { "CONFIRM_MONEY", "20" }, { "WATCH_MONEY", "100" }, { "BL_OPEN", "0" }, { "START_DATE", "2026-01-01 00:00:00" } });
            frm = app.Open<FrmDOBalanceAccountManage>();
            return app;
        }

        private static GridView View(FrmDOBalanceAccountManage frm)
        {
            return TestApp.Get<GridView>(frm, "gv_Info1");
        }

        /// <summary>
        /// SingleOrDefault gives null when no row has that site name and throws when more than one
        /// does.
        /// </summary>
        private static DataRow Server(TestApp app, string site)
        {
            return app.Query("SELECT * FROM TAB_BALANCE_ACCOUNT1_NEW WHERE SITE_NAME='" + site + "'").Rows.Cast<DataRow>().SingleOrDefault();
        }

        /// <summary>
        /// Leaves a new unsaved row with the picked site, today as start date and 200 as warning
        /// amount. No site code is set here, yet the saved 萧山三部 row later carries 100003, so the
        /// form derives the code from the picked site.
        /// </summary>
        private static void AddThroughPanel(TestApp app, FrmDOBalanceAccountManage frm, string site)
        {
            app.Tool("新增");
            CurComBoxGrid picker = TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME");
            picker.SetTextValue(site);
            TestApp.Leave(picker);
            TestApp.Leave(picker);
            TestApp.Get<DateEdit>(frm, "date_Start").EditValue = DateTime.Today;
            TestApp.Get<SpinEdit>(frm, "se_WATCH_MONEY").EditValue = 200m;
        }

        [Fact]
        public void SearchListsTheCentresAccountsBelowTheWarning()
        {
            using (TestApp app = WithAccounts(out FrmDOBalanceAccountManage frm))
            {
                app.Tool("查询");
                Assert.Equal(2, View(frm).RowCount);
                // With no filter both seeded rows show. Ticking ck_YEDYJJJE keeps only 滨江二部, whose
                // CONFIRM_MONEY of 20 is below its WATCH_MONEY of 100, while 西湖一部 at 500 drops
                // out.
                TestApp.Get<CheckEdit>(frm, "ck_YEDYJJJE").Checked = true;
                app.Tool("查询");
                Assert.Equal(new[] { "滨江二部" }, TestApp.Rows(View(frm)).Select(r => r["SITE_NAME"]));
            }
        }

        [Fact]
        public void AddAfterASearchThenSave()
        {
            using (TestApp app = WithAccounts(out FrmDOBalanceAccountManage frm))
            {
                // 西湖一部 already has an account, so the first save fails and its single message
                // carries a uniqueness error containing UNIQUE.
                AddThroughPanel(app, frm, "西湖一部");
                app.Tool("保存");
                Assert.Contains("UNIQUE", app.Messages.Single());
                // 撤销 drops the failed row, and Clear empties the message log so the later
                // assertions see only the second attempt.
                app.Tool("撤销");
                app.Messages.Clear();
                app.Tool("查询");
                AddThroughPanel(app, frm, "萧山三部");
                // Adding after a search must raise no message before the save.
                Assert.Empty(app.Messages);
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                DataRow row = Server(app, "萧山三部");
                Assert.Equal("100003", row["SITE_NAME_CODE"]);
                // The form fills flags the panel never touches: BL_JUDGE_WATCH comes out as 1 and
                // BL_TYPE as 0.
                Assert.Equal(1m, row["BL_JUDGE_WATCH"]);
                Assert.Equal(0m, row["BL_TYPE"]);
            }
        }

        [Fact]
        public void ModifyThenSaveUpdatesByCentreAndSite()
        {
            using (TestApp app = WithAccounts(out FrmDOBalanceAccountManage frm))
            {
                GridView view = View(frm);
                app.Tool("查询");
                view.FocusedRowHandle = TestApp.Rows(view).FindIndex(r => r["SITE_NAME"].Equals("滨江二部"));
                app.Tool("修改");
                TestApp.EditCell(view, view.FocusedRowHandle, "WATCH_MONEY", "10");
                app.Tool("保存");
                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                // Only the edited site changes, and 西湖一部 keeps its seeded 100. So the update
                // matches on centre and site rather than on the centre alone.
                Assert.Equal(10m, Server(app, "滨江二部")["WATCH_MONEY"]);
                Assert.Equal(100m, Server(app, "西湖一部")["WATCH_MONEY"]);
            }
        }

        [Fact]
        public void BatchOpenAfterASearchThenBatchEnable()
        {
            using (TestApp app = WithAccounts(out FrmDOBalanceAccountManage frm))
            {
                GridView view = View(frm);
                app.Tool("查询");
                // OnDialog sets the answer for the area tree that sbt_BatchAdd opens, so it must
                // be registered before the click: select every area, then confirm.
                app.OnDialog<FrmAreaTree>(tree =>
                {
                    TestApp.Get<SimpleButton>(tree, "sb_SelectAll").PerformClick();
                    TestApp.Get<SimpleButton>(tree, "sb_Choose").PerformClick();
                });
                TestApp.Get<SimpleButton>(frm, "sbt_BatchAdd").PerformClick();
                // Only 萧山三部 comes back as an added row; the two sites that already have accounts
                // are not added again.
                Assert.Equal(new[] { "萧山三部" }, TestApp.Rows(view).Where(r => r.RowState == DataRowState.Added).Select(r => r["SITE_NAME"]));
                app.Tool("保存");
                // The batch-added account is saved open, with BL_OPEN 1.
                Assert.Equal(1m, Server(app, "萧山三部")["BL_OPEN"]);

                app.Tool("查询");
                // The selection is cleared first so that only the two chosen rows are enabled.
                // 滨江二部 was seeded with BL_OPEN 0.
                view.ClearSelection();
                view.SelectRow(TestApp.Rows(view).FindIndex(r => r["SITE_NAME"].Equals("滨江二部")));
                view.SelectRow(TestApp.Rows(view).FindIndex(r => r["SITE_NAME"].Equals("西湖一部")));
                TestApp.Get<SimpleButton>(frm, "sbt_BatchOpen").PerformClick();
                app.Tool("保存");
                // The messages come in order: the batch-add save, the enable notice saying
                // accounts take effect after saving, then the second save.
                Assert.Equal(new[] { "保存成功！", "启用完毕,保存后账户生效!", "保存成功！" }, app.Messages);
                Assert.Equal(1m, Server(app, "滨江二部")["BL_OPEN"]);
            }
        }

        [Fact]
        public void NotNoticeAfterASearchStampsTheExpiry()
        {
            using (TestApp app = WithAccounts(out FrmDOBalanceAccountManage frm))
            {
                GridView view = View(frm);
                app.Tool("查询");
                AddThroughPanel(app, frm, "萧山三部");
                // Ticking BL_NOT_NOTICE on the focused new row sets ABATE_TIME about an hour
                // ahead. The 55 to 65 minute window leaves room for the time the test itself
                // takes.
                TestApp.EditCell(view, view.FocusedRowHandle, "BL_NOT_NOTICE", true);
                Assert.InRange((Convert.ToDateTime(view.GetFocusedDataRow()["ABATE_TIME"]) - DateTime.Now).TotalMinutes, 55, 65);
            }
        }

        [Fact]
        public void UndoABatchOnAnEmptySearchThenExport()
        {
            // Starts from an empty table. The batch add still runs, and 撤销 removes whatever it
            // added, leaving no rows and no message.
            using (TestApp app = new TestApp())
            {
                FrmDOBalanceAccountManage frm = app.Open<FrmDOBalanceAccountManage>();
                app.Tool("查询");
                app.OnDialog<FrmAreaTree>(tree =>
                {
                    TestApp.Get<SimpleButton>(tree, "sb_SelectAll").PerformClick();
                    TestApp.Get<SimpleButton>(tree, "sb_Choose").PerformClick();
                });
                TestApp.Get<SimpleButton>(frm, "sbt_BatchAdd").PerformClick();
                app.Tool("撤销");
                Assert.Equal(0, View(frm).RowCount);
                Assert.Empty(app.Messages);
                app.Tool("导出");
                // Export writes exactly one workbook into app.Folder, with a name that starts with
                // the form's class name.
                Assert.Single(Directory.GetFiles(app.Folder, "FrmDOBalanceAccountManage_*.xlsx"));
            }
        }
    }
}
