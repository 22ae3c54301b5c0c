/*
 * Exercises the quick-pay account screen FrmKFTBalanceAccountManage, which refuses a default
 * TestApp on open with 本登录网点无管理权限. WithAccounts therefore builds the app with the argument 9001
 * and seeds two 总部 accounts in TAB_KFT_BALANCE_ACCOUNT. The flow mirrors the direct-refund tests:
 * toolbar tools drive search, add through the panel, modify in the grid, batch add from the area
 * tree, batch enable and export. Results are checked in the grid, the recorded messages and the
 * rows Server reads back. Each seeded account has WATCH_MONEY 100 and CLOSE_MONEY 50, so
 * CONFIRM_MONEY decides which filters a row meets.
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
    /// <summary>快付通账户管理 (FrmKFTBalanceAccountManage): 总部 only.</summary>
    public class KftBalanceAccountManageTests
    {
        /// <summary>
        /// Every account belongs to centre 总部 with code 999999; only the site, its code,
        /// CONFIRM_MONEY and BL_OPEN vary.
        /// </summary>
        private static Dictionary<string, string> Account(string site, string code, string confirm, string open)
        {
            return new Dictionary<string, string>
            {
                { "CENTER_NAME", "总部" }, { "CENTER_NAME_CODE", "999999" }, { "SITE_NAME", site }, { "SITE_NAME_CODE", code },
                { "CONFIRM_MONEY", confirm }, { "WATCH_MONEY", "100" }, { "CLOSE_MONEY", "50" }, { "BL_OPEN", open }
            };
        }

        private static TestApp WithAccounts(out FrmKFTBalanceAccountManage frm)
        {
            // Without the 9001 argument the form refuses to open, as
            // OnlyHeadOfficeMayOpenTheScreen shows.
            TestApp app = new TestApp("9001");
            app.Insert("TAB_KFT_BALANCE_ACCOUNT", Account("西湖一部", "100001", "500", "1"), Account("滨江二部", "100002", "20", "0"));
            frm = app.Open<FrmKFTBalanceAccountManage>();
            return app;
        }

        private static GridView View(FrmKFTBalanceAccountManage frm)
        {
            return TestApp.Get<GridView>(frm, "gv_Info");
        }

        private static DataRow Server(TestApp app, string site)
        {
            return app.Query("SELECT * FROM TAB_KFT_BALANCE_ACCOUNT WHERE SITE_NAME='" + site + "'").Rows.Cast<DataRow>().SingleOrDefault();
        }

        /// <summary>
        /// Unlike the direct-refund helper, this one sets no start date and raises Leave only once.
        /// AddThenSaveOpensTheKftAccount raises it again before saving.
        /// </summary>
        private static void AddThroughPanel(TestApp app, FrmKFTBalanceAccountManage frm, string site)
        {
            app.Tool("新增");
            CurComBoxGrid picker = TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME");
            picker.SetTextValue(site);
            TestApp.Leave(picker);
            TestApp.Get<SpinEdit>(frm, "se_WATCH_MONEY").EditValue = 200m;
        }

        [Fact]
        public void OnlyHeadOfficeMayOpenTheScreen()
        {
            using (TestApp app = new TestApp())
            {
                FrmKFTBalanceAccountManage frm = app.Open<FrmKFTBalanceAccountManage>();
                Assert.Equal(new[] { "本登录网点无管理权限" }, app.Messages);
                // After the refusal the form is either disposed or hidden, and either state counts
                // as closed.
                Assert.True(frm.IsDisposed || !frm.Visible);
            }
        }

        [Fact]
        public void SearchListsTheHeadOfficeAccountsBelowTheLimits()
        {
            using (TestApp app = WithAccounts(out FrmKFTBalanceAccountManage frm))
            {
                app.Tool("查询");
                Assert.Equal(2, View(frm).RowCount);
                // CK_YEDYGBJE keeps 滨江二部 at 20 and drops 西湖一部 at 500. Since 20 is below both
                // WATCH_MONEY 100 and CLOSE_MONEY 50, this data does not show which limit the box
                // compares against.
                TestApp.Get<CheckEdit>(frm, "CK_YEDYGBJE").Checked = true;
                app.Tool("查询");
                Assert.Equal(new[] { "滨江二部" }, TestApp.Rows(View(frm)).Select(r => r["SITE_NAME"]));
            }
        }

        [Fact]
        public void AddThenSaveOpensTheKftAccount()
        {
            using (TestApp app = WithAccounts(out FrmKFTBalanceAccountManage frm))
            {
                AddThroughPanel(app, frm, "西湖一部");
                app.Tool("保存");
                Assert.Contains("UNIQUE", app.Messages.Single());
                app.Tool("撤销");
                app.Messages.Clear();
                app.Tool("查询");
                AddThroughPanel(app, frm, "萧山三部");
                // A second Leave on the picker before saving. The saved row then carries code
                // 100003 and centre code 999999, neither of which the helper set.
                TestApp.Leave(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME"));
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                DataRow row = Server(app, "萧山三部");
                Assert.Equal("100003", row["SITE_NAME_CODE"]);
                Assert.Equal("999999", row["CENTER_NAME_CODE"]);
                Assert.Equal(200m, row["WATCH_MONEY"]);
            }
        }

        [Fact]
        public void ModifyThenSaveUpdatesTheAccountAndOwnSiteIsRefused()
        {
            using (TestApp app = WithAccounts(out FrmKFTBalanceAccountManage frm))
            {
                // A third account for 总部 itself, the head office's own site.
                app.Insert("TAB_KFT_BALANCE_ACCOUNT", Account("总部", "999999", "0", "1"));
                GridView view = View(frm);
                app.Tool("查询");
                view.FocusedRowHandle = TestApp.Rows(view).FindIndex(r => r["SITE_NAME"].Equals("总部"));
                app.Tool("修改");
                // Modifying the head office's own row is refused as soon as 修改 is pressed, before
                // any save.
                Assert.Equal(new[] { "自己不能给自己或自己所属网点开户！" }, app.Messages);

                // CONFIRM_MONEY is changed in the table after the search, while the grid still
                // holds 500. Saving the WATCH_MONEY edit leaves 1500 in place, so the save does
                // not write back the grid's older CONFIRM_MONEY.
                app.Query("UPDATE TAB_KFT_BALANCE_ACCOUNT SET CONFIRM_MONEY=1500 WHERE SITE_NAME='西湖一部'");
                view.FocusedRowHandle = TestApp.Rows(view).FindIndex(r => r["SITE_NAME"].Equals("西湖一部"));
                app.Tool("修改");
                TestApp.EditCell(view, view.FocusedRowHandle, "WATCH_MONEY", "300");
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                Assert.Equal(300m, Server(app, "西湖一部")["WATCH_MONEY"]);
                Assert.Equal(1500m, Server(app, "西湖一部")["CONFIRM_MONEY"]);
                // The save sets MODIFIER to 李四, a name this test never enters, so it comes from
                // the TestApp setup and not from the edit.
                Assert.Equal("李四", Server(app, "西湖一部")["MODIFIER"]);
            }
        }

        [Fact]
        public void BatchOpenThenBatchEnable()
        {
            using (TestApp app = WithAccounts(out FrmKFTBalanceAccountManage frm))
            {
                GridView view = View(frm);
                app.Tool("查询");
                app.OnDialog<FrmAreaTree>(tree =>
                {
                    TestApp.Get<SimpleButton>(tree, "sb_SelectAll").PerformClick();
                    TestApp.Get<SimpleButton>(tree, "sb_Choose").PerformClick();
                });
                TestApp.Get<SimpleButton>(frm, "sbt_BatchAdd").PerformClick();
                // For head office the batch adds every area that lacks an account, including 总部
                // itself and the centres 华东财务中心 and 杭州分拨中心. Both lists are sorted so that row
                // order does not matter.
                Assert.Equal(new[] { "总部", "华东财务中心", "萧山三部", "杭州分拨中心" }.OrderBy(s => s),
                    TestApp.Rows(view).Where(r => r.RowState == DataRowState.Added).Select(r => r["SITE_NAME"].ToString()).OrderBy(s => s));
                app.Tool("保存");
                // The batch-added 萧山三部 is saved with the code 100003, looked up by the form.
                Assert.Equal("100003", Server(app, "萧山三部")["SITE_NAME_CODE"]);

                app.Tool("查询");
                view.ClearSelection();
                view.SelectRow(TestApp.Rows(view).FindIndex(r => r["SITE_NAME"].Equals("滨江二部")));
                view.SelectRow(TestApp.Rows(view).FindIndex(r => r["SITE_NAME"].Equals("西湖一部")));
                TestApp.Get<SimpleButton>(frm, "sbt_BatchOpen").PerformClick();
                app.Tool("保存");
                // In order: the batch-add save, the enable notice saying accounts take effect
                // after saving, and the second save.
                Assert.Equal(new[] { "保存成功！", "启用完毕,保存后账户生效!", "保存成功！" }, app.Messages);
                Assert.Equal(1m, Server(app, "滨江二部")["BL_OPEN"]);
            }
        }

        [Fact]
        public void NotNoticeOnANewRowStampsTheExpiry()
        {
            using (TestApp app = WithAccounts(out FrmKFTBalanceAccountManage frm))
            {
                GridView view = View(frm);
                // No search runs first here, yet the expiry is still stamped on the freshly added
                // row.
                AddThroughPanel(app, frm, "萧山三部");
                TestApp.EditCell(view, view.FocusedRowHandle, "BL_NOT_NOTICE", true);
                Assert.InRange((Convert.ToDateTime(view.GetFocusedDataRow()["ABATE_TIME"]) - DateTime.Now).TotalMinutes, 55, 65);
            }
        }

        [Fact]
        public void UndoThenExport()
        {
            using (TestApp app = WithAccounts(out FrmKFTBalanceAccountManage frm))
            {
                app.Tool("查询");
                AddThroughPanel(app, frm, "萧山三部");
                // Undo drops the unsaved 萧山三部 and leaves the two searched rows.
                app.Tool("撤销");
                Assert.Equal(2, View(frm).RowCount);
                app.Tool("导出");
                Assert.Single(Directory.GetFiles(app.Folder, "FrmKFTBalanceAccountManage_*.xlsx"));
            }
        }
    }
}
