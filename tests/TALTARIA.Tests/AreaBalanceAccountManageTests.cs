/*
 * Drives the employee (承包区) account form against a TestApp fixture. Each test seeds
 * TAB_BALANCE_ACCOUNT_EMP, opens the form, and presses toolbar actions through app.Tool or form
 * buttons by control name. It then checks the grid rows, the server table and the texts gathered
 * in app.Messages. The batch buttons open FrmAreaTree as a dialog, so the handler that ticks and
 * chooses in it is registered with OnDialog before the button is clicked. The last test drives
 * FrmAreaTree on its own, on site rows read from the local SQLite store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>承包区账户管理 (FrmAreaBalanceAccountManage) and its picker 选择区域 (FrmAreaTree) in the 承包区 modes.</summary>
    public class AreaBalanceAccountManageTests
    {
        /// <summary>
        /// Builds one account row as column-to-text pairs for Insert. Centre code, watch 100 and
        /// close 50 are fixed, so only the confirm amount decides whether the row counts as low
        /// balance.
        /// </summary>
        private static Dictionary<string, string> Account(string centre, string name, string code, string confirm, string open)
        {
            return new Dictionary<string, string>
            {
                { "CENTER_NAME", centre }, { "CENTER_NAME_CODE", "100000" }, { "SITE_NAME", name }, { "SITE_NAME_CODE", code },
                { "CONFIRM_MONEY", confirm }, { "WATCH_MONEY", "100" }, { "CLOSE_MONEY", "50" }, { "BL_OPEN", open }, { "START_DATE", "2026-01-01 00:00:00" }
            };
        }

        /// <summary>
        /// Seeds one closed account whose balance of 20 is below its watch amount, then opens the
        /// form. The caller owns the returned app and disposes it.
        /// </summary>
        private static TestApp WithAccount(out FrmAreaBalanceAccountManage frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_ACCOUNT_EMP", Account("华东财务中心", "王五", "2001", "20", "0"));
            frm = app.Open<FrmAreaBalanceAccountManage>();
            return app;
        }

        private static GridView View(FrmAreaBalanceAccountManage frm)
        {
            return TestApp.Get<GridView>(frm, "gv_Info1");
        }

        private static DataTable Server(TestApp app)
        {
            // Reads the whole server table directly, so assertions see what was saved rather than
            // what the grid shows.
            return app.Query("SELECT * FROM TAB_BALANCE_ACCOUNT_EMP");
        }

        /// <summary>Runs a batch button; in the tree the user ticks every employee and chooses.</summary>
        private static void Batch(TestApp app, FrmAreaBalanceAccountManage frm, string button)
        {
            // Registered before the click because the batch button shows the tree as a dialog, and
            // the handler runs while it is open.
            app.OnDialog<FrmAreaTree>(tree =>
            {
                // Ticks every listed employee before choosing, so the result covers all of them.
                TestApp.Get<SimpleButton>(tree, "sb_SelectAll").PerformClick();
                TestApp.Get<SimpleButton>(tree, "sb_Choose").PerformClick();
            });
            TestApp.Get<SimpleButton>(frm, button).PerformClick();
        }

        [Fact]
        public void SearchCoversTheOwnCentresTreeAndTheLowBalanceTicks()
        {
            using (TestApp app = WithAccount(out FrmAreaBalanceAccountManage frm))
            {
                // Adds one account under another centre name that the search is expected to
                // include, and one under an unrelated centre that it must leave out.
                app.Insert("TAB_BALANCE_ACCOUNT_EMP", Account("西湖一部", "赵六", "2002", "500", "1"), Account("其他中心", "外人", "3001", "0", "1"));
                app.Tool("查询");
                Assert.Equal(new[] { "王五", "赵六" }, TestApp.Rows(View(frm)).Select(r => r["SITE_NAME"].ToString()).OrderBy(s => s));
                // The search is expected to fill SITE_NAME_CODE_OLD with the code the row was
                // loaded with.
                Assert.Equal("2001", TestApp.Rows(View(frm)).Single(r => r["SITE_NAME"].Equals("王五"))["SITE_NAME_CODE_OLD"]);

                // With the low-balance tick, only the account whose balance of 20 is below its
                // watch of 100 stays; the one holding 500 drops out.
                TestApp.Get<CheckEdit>(frm, "ck_YEDYJJJE").Checked = true;
                app.Tool("查询");
                Assert.Equal(new[] { "王五" }, TestApp.Rows(View(frm)).Select(r => r["SITE_NAME"]));
            }
        }

        [Fact]
        public void AddThenSaveOpensTheEmployeesAccountOnce()
        {
            using (TestApp app = WithAccount(out FrmAreaBalanceAccountManage frm))
            {
                // Fetched once before 新增 and reused for all three save attempts below.
                CurComBoxGrid picker = TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME");
                app.Tool("新增");
                // Saving with no employee picked is refused with the empty-employee message.
                app.Tool("保存");
                Assert.Equal(new[] { "开户员工不能为空!" }, app.Messages);

                TestApp.Get<DateEdit>(frm, "date_Start").EditValue = DateTime.Today;
                // The pick takes effect on Leave. Picking the employee who already has an account
                // makes the save fail as already opened.
                picker.SetTextValue("王五");
                TestApp.Leave(picker);
                app.Tool("保存");
                Assert.Equal("开户员工已开户!", app.Messages.Last());

                // The second employee has no account yet, so this save succeeds. The new row takes
                // the form's own centre name and the edited watch amount.
                picker.SetTextValue("赵六");
                TestApp.Leave(picker);
                TestApp.Get<SpinEdit>(frm, "se_WATCH_MONEY").EditValue = 80m;
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                DataRow row = Server(app).Rows.Cast<DataRow>().Single(r => r["SITE_NAME_CODE"].Equals("2002"));
                Assert.Equal("华东财务中心", row["CENTER_NAME"]);
                Assert.Equal(80m, row["WATCH_MONEY"]);
            }
        }

        [Fact]
        public void ModifyThenSaveAndTheNextAddCanPickAnEmployee()
        {
            using (TestApp app = WithAccount(out FrmAreaBalanceAccountManage frm))
            {
                GridView view = View(frm);
                app.Tool("查询");
                // Focuses the single loaded row so that 修改 edits it.
                view.FocusedRowHandle = 0;
                app.Tool("修改");
                // In modify mode the employee picker is locked, so an existing account cannot be
                // moved to another employee.
                Assert.False(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
                TestApp.EditCell(view, 0, "WATCH_MONEY", "60");
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                Assert.Equal(60m, Server(app).Rows[0]["WATCH_MONEY"]);
                // Besides writing the edited amount, the save is expected to stamp MODIFIER.
                Assert.Equal("张三", Server(app).Rows[0]["MODIFIER"]);
                // After the save, the picker and the start date are enabled again for a later 新增.
                Assert.True(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
                Assert.True(TestApp.Get<DateEdit>(frm, "date_Start").Enabled);
            }
        }

        [Fact]
        public void BatchOpenSkipsEmployeesAlreadyInTheGrid()
        {
            using (TestApp app = WithAccount(out FrmAreaBalanceAccountManage frm))
            {
                app.Tool("查询");
                // Both employees are ticked, but the one already in the grid is skipped, so
                // exactly one Added row appears.
                Batch(app, frm, "sbt_BatchAdd");
                Assert.Equal(new[] { "赵六" }, TestApp.Rows(View(frm)).Where(r => r.RowState == DataRowState.Added).Select(r => r["SITE_NAME"]));
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                // After the save the server holds the seeded code and the new one, with no
                // duplicate.
                Assert.Equal(new[] { "2001", "2002" }, Server(app).Rows.Cast<DataRow>().Select(r => r["SITE_NAME_CODE"].ToString()).OrderBy(s => s));
            }
        }

        [Fact]
        public void BatchEnableOpensTheTickedEmployees()
        {
            using (TestApp app = WithAccount(out FrmAreaBalanceAccountManage frm))
            {
                // Before any 查询 the batch enable is refused with the query-first message.
                Batch(app, frm, "sbt_BatchOpen");
                Assert.Equal(new[] { "请先查询数据！" }, app.Messages);
                app.Tool("查询");
                // With every employee ticked, the enable reports that accounts take effect only
                // after 保存; the server value below confirms this once saved.
                Batch(app, frm, "sbt_BatchOpen");
                app.Tool("保存");

                Assert.Equal(new[] { "请先查询数据！", "启用完毕,保存后账户生效!", "保存成功！" }, app.Messages);
                Assert.Equal(1m, Server(app).Rows[0]["BL_OPEN"]);
            }
        }

        [Fact]
        public void AFailedEmployeeQueryLeavesTheCallersListAlone()
        {
            using (TestApp app = WithAccount(out FrmAreaBalanceAccountManage frm))
            {
                // Keeps a reference to the form's own employee table so its contents can be
                // checked after the failing call.
                DataTable employees = TestApp.Get<DataTable>(frm, "dt_LoginSite");
                // With the server stopped, the employee query behind the batch button fails, and
                // the tree is then closed without a choice.
                app.Server.Stop();
                app.OnDialog<FrmAreaTree>(tree => TestApp.Get<SimpleButton>(tree, "sb_Close").PerformClick());
                TestApp.Get<SimpleButton>(frm, "sbt_BatchAdd").PerformClick();

                Assert.StartsWith("服务器连接失败", app.Messages.Single());
                // The failure is reported once, and the form's employee table still holds both
                // employees instead of being emptied.
                Assert.Equal(new[] { "王五", "赵六" }, employees.Rows.Cast<DataRow>().Select(r => r["EMPLOYEE_NAME"].ToString()).OrderBy(s => s));
            }
        }

        [Fact]
        public void NotNoticeOnANewRowStampsTheExpiry()
        {
            using (TestApp app = WithAccount(out FrmAreaBalanceAccountManage frm))
            {
                GridView view = View(frm);
                app.Tool("新增");
                // Ticking 不提醒 on a new row sets ABATE_TIME. The 55 to 65 minute window expects
                // about one hour from now, with room for run time.
                TestApp.EditCell(view, view.FocusedRowHandle, "BL_NOT_NOTICE", true);
                Assert.InRange((Convert.ToDateTime(view.GetFocusedDataRow()["ABATE_TIME"]) - DateTime.Now).TotalMinutes, 55, 65);
            }
        }

        [Fact]
        public void UndoThenExport()
        {
            using (TestApp app = WithAccount(out FrmAreaBalanceAccountManage frm))
            {
                app.Tool("查询");
                Batch(app, frm, "sbt_BatchAdd");
                // Undo drops the pending batch row, leaving the one loaded account, and frees the
                // picker.
                app.Tool("撤销");
                Assert.Equal(1, View(frm).RowCount);
                Assert.True(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
                app.Tool("导出");
                // The export writes exactly one workbook, named after the form, into the fixture's
                // folder.
                Assert.Single(Directory.GetFiles(app.Folder, "FrmAreaBalanceAccountManage_*.xlsx"));
            }
        }

        [Fact]
        public void TreeFindsANodeInvertsAndCascadesTicks()
        {
            using (TestApp app = new TestApp())
            {
                // Type puts the tree in its batch-opening mode, and dtInfo hands it the LOGIN_SITE
                // rows that have a province.
                FrmAreaTree tree = new FrmAreaTree { Type = "批量开户", dtInfo = new SQLiteBusiness().GetSqliteData("LOGIN_SITE", " AND PROVINCE IS NOT NULL") };
                tree.Show();
                TreeList list = TestApp.Get<TreeList>(tree, "tree_DispList");
                TextEdit name = TestApp.Get<TextEdit>(tree, "txt_Name");
                name.EditValue = "西湖";
                // txt_Name_KeyDown is private, so pressing Enter is simulated by invoking the
                // handler through reflection.
                typeof(FrmAreaTree).GetMethod("txt_Name_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(tree, new object[] { name, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                // A name that matches no node is reported with the not-in-tree message.
                Assert.Equal(new[] { "站点 '西湖' 不存在树形列表中!" }, app.Messages);

                // The first child of the first root, used as a node that has children of its own.
                TreeListNode city = list.Nodes[0].Nodes[0];
                // Ticking the parent is expected to cascade the tick to all its children.
                TestApp.Tick(list, city);
                Assert.True(city.Nodes.Cast<TreeListNode>().All(n => n.Checked));
                // sb_TheAll inverts every tick, so children that were all ticked end up all
                // unticked.
                TestApp.Get<SimpleButton>(tree, "sb_TheAll").PerformClick();
                Assert.True(city.Nodes.Cast<TreeListNode>().All(n => !n.Checked));

                city.Nodes[0].Checked = true;
                TestApp.Get<SimpleButton>(tree, "sb_Choose").PerformClick();
                // With only this child ticked, StrResult is its SITE_NAME between a leading and a
                // trailing semicolon.
                Assert.Equal(";" + city.Nodes[0].GetValue("SITE_NAME") + ";", tree.StrResult);
            }
        }
    }
}
