/*
 * Exercises the site account form. WithAccounts seeds one open and one closed account in
 * TAB_BALANCE_ACCOUNT for a single centre and opens the form. Each test works the form through
 * app.Tool and named controls, then checks grid rows, server rows read back by Server, and
 * app.Messages. AddThroughPanel is the shared path for entering a new row, FrmAreaTree is answered
 * through OnDialog before its button is pressed, and app.Answer supplies replies to yes/no
 * prompts. A third site is known to the picker and the tree but has no account, and the add and
 * batch tests depend on that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>账户管理 (FrmBalanceAccountManage), with its batch picker 选择区域 (FrmAreaTree).</summary>
    public class BalanceAccountManageTests
    {
        /// <summary>
        /// Builds one account row as column-to-text pairs for Insert, with BL_TYPE 0 and a fixed
        /// start time. The caller sets the amounts and the open flag.
        /// </summary>
        internal static Dictionary<string, string> Account(string site, string code, string confirm, string watch, string close, string open)
        {
            return new Dictionary<string, string>
            {
                { "CENTER_NAME", "华东财务中心" }, { "CENTER_NAME_CODE", "100000" }, { "SITE_NAME", site }, { "SITE_NAME_CODE", code },
                { "CONFIRM_MONEY", confirm }, { "WATCH_MONEY", watch }, { "CLOSE_MONEY", close }, { "BL_OPEN", open }, { "BL_TYPE", "0" }, { "START_DATE", "2026-01-01 00:00:00" }
            };
        }

        /// <summary>
        /// Seeds an open account with a balance of 500 and a closed one with 80, both with watch
        /// 100 and close 50, then opens the form.
        /// </summary>
        private static TestApp WithAccounts(out FrmBalanceAccountManage frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_ACCOUNT",
                Account("西湖一部", "100001", "500", "100", "50", "1"),
                Account("滨江二部", "100002", "80", "100", "50", "0"));
            frm = app.Open<FrmBalanceAccountManage>();
            return app;
        }

        private static GridView View(FrmBalanceAccountManage frm)
        {
            return TestApp.Get<GridView>(frm, "gv_Info");
        }

        private static int Handle(GridView view, string site)
        {
            // Maps a site name to its row handle by scanning the visible rows. First throws when
            // the site is not shown, which fails the test.
            return Enumerable.Range(0, view.RowCount).First(i => view.GetRowCellValue(i, "SITE_NAME").Equals(site));
        }

        private static DataRow Server(TestApp app, string site)
        {
            // Reads one account back from the server table. SingleOrDefault gives null when the
            // site has none and throws if it has more than one.
            return app.Query("SELECT * FROM TAB_BALANCE_ACCOUNT WHERE SITE_NAME='" + site + "'").Rows.Cast<DataRow>().SingleOrDefault();
        }

        /// <summary>Adds a row through the panel: 新增, pick the site and leave the picker, set the amounts.</summary>
        private static void AddThroughPanel(TestApp app, FrmBalanceAccountManage frm, string site)
        {
            app.Tool("新增");
            CurComBoxGrid picker = TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME");
            picker.SetTextValue(site);
            // The site is applied when the picker loses focus, so Leave must follow SetTextValue
            // before the date and amounts are set.
            TestApp.Leave(picker);
            TestApp.Get<DateEdit>(frm, "date_Start").EditValue = DateTime.Today;
            TestApp.Get<SpinEdit>(frm, "se_WATCH_MONEY").EditValue = 200m;
            TestApp.Get<SpinEdit>(frm, "se_CLOSE_MONEY").EditValue = 100m;
        }

        [Fact]
        public void SearchListsTheCentresAccountsWithTheirFilters()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                // Marks the closed site as settled in the rate table, which the grid should show
                // as 已清算. The other-centre account must not appear at all.
                app.Insert("TAB_SECOND_GOODS_RATE", new Dictionary<string, string> { { "SITE_NAME_CODE", "100002" }, { "BL_BALANCE", "1" }, { "BL_STOP", "1" } });
                app.Insert("TAB_BALANCE_ACCOUNT", new Dictionary<string, string> { { "CENTER_NAME", "其他中心" }, { "SITE_NAME", "外部网点" } });
                GridView view = View(frm);
                app.Tool("查询");
                Assert.Equal(new[] { "滨江二部", "西湖一部" }, TestApp.Rows(view).Select(r => r["SITE_NAME"].ToString()).OrderBy(s => s));
                Assert.Equal("已清算", TestApp.Rows(view).Single(r => r["SITE_NAME"].Equals("滨江二部"))["BL_BALANCE"]);

                // The low-balance tick keeps only the site whose 80 is below its watch of 100,
                // even though it is above its close of 50; the open site at 500 drops out.
                TestApp.Get<CheckEdit>(frm, "ck_YEDYJJJE").Checked = true;
                app.Tool("查询");
                Assert.Equal(new[] { "滨江二部" }, TestApp.Rows(view).Select(r => r["SITE_NAME"]));
                // Unticked again so the next filter is tested on its own.
                TestApp.Get<CheckEdit>(frm, "ck_YEDYJJJE").Checked = false;

                // Filtering on 未清算 leaves only the site that has no settled flag.
                TestApp.Get<ComboBoxEdit>(frm, "cbe_BL_BALANCE").EditValue = "未清算";
                app.Tool("查询");
                Assert.Equal(new[] { "西湖一部" }, TestApp.Rows(view).Select(r => r["SITE_NAME"]));
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void AddThenSaveOpensTheAccount()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                AddThroughPanel(app, frm, "萧山三部");
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                DataRow row = Server(app, "萧山三部");
                // The new account gets code 100003 and centre code 100000 without either being
                // typed, and it is saved open.
                Assert.Equal("100003", row["SITE_NAME_CODE"]);
                Assert.Equal("100000", row["CENTER_NAME_CODE"]);
                Assert.Equal(200m, row["WATCH_MONEY"]);
                Assert.Equal(1m, row["BL_OPEN"]);
                Assert.NotEqual(DBNull.Value, row["START_DATE"]);
            }
        }

        [Fact]
        public void PickingTheSiteTwiceIsNoDuplicateButAnOpenedSiteIs()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                app.Tool("查询");
                AddThroughPanel(app, frm, "萧山三部");
                CurComBoxGrid picker = TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME");
                // Leaving the picker again on the site of the row being added is not treated as a
                // duplicate, and the text stays.
                TestApp.Leave(picker);
                Assert.Empty(app.Messages);
                Assert.Equal("萧山三部", picker.Text);

                // A site that already has an account is refused on Leave, and the picker is
                // cleared.
                picker.SetTextValue("西湖一部");
                TestApp.Leave(picker);
                Assert.Equal(new[] { "开户网点西湖一部已存在！" }, app.Messages);
                Assert.Equal("", picker.Text);

                // With the picker empty, the save is refused for the missing site, and the static
                // BaseFrm.Istool flag is expected to be false afterwards.
                app.Tool("保存");
                Assert.Equal("开户网点不能为空!", app.Messages.Last());
                Assert.False(BaseFrm.Istool);
            }
        }

        [Fact]
        public void ModifyThenSaveUpdatesTheAccountByItsCodes()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                GridView view = View(frm);
                app.Tool("查询");
                // money comes in on the server after 查询: 保存 sends only what the user changed
                Dictionary<string, string> income = Account("西湖一部", "100001", "700", "100", "50", "1");
                Assert.True(BaseUtility.IsTranOK(HttpHelper.TransData(ServerName.BALANCE, "saveTAB_BALANCE_ACCOUNT", JsonConvertHelper.DicToTableJson(income, "TAB_BALANCE_ACCOUNT_UPT"))));
                view.FocusedRowHandle = Handle(view, "西湖一部");
                app.Tool("修改");
                // Only WATCH_MONEY is edited. The save must keep the server's newer confirm amount
                // of 700 and leave the other site unchanged.
                TestApp.EditCell(view, view.FocusedRowHandle, "WATCH_MONEY", "300");
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                Assert.Equal(300m, Server(app, "西湖一部")["WATCH_MONEY"]);
                Assert.Equal(700m, Server(app, "西湖一部")["CONFIRM_MONEY"]);
                Assert.Equal("张三", Server(app, "西湖一部")["MODIFIER"]);
                Assert.Equal(100m, Server(app, "滨江二部")["WATCH_MONEY"]);
            }
        }

        [Fact]
        public void ClosingAnOpenAccountAsksFirstAndNoKeepsItOpen()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                GridView view = View(frm);
                app.Tool("查询");
                view.FocusedRowHandle = Handle(view, "西湖一部");
                app.Tool("修改");
                // Unticking BL_OPEN on an open account makes the save ask for confirmation first.
                TestApp.EditCell(view, view.FocusedRowHandle, "BL_OPEN", false);
                // app.Answer replies to that prompt. No cancels the save, so the prompt is the
                // only message and the server keeps the account open.
                app.Answer = text => DialogResult.No;
                app.Tool("保存");

                Assert.Equal(new[] { "关闭账户标识将无法产生预付款，请谨慎操作，请确认是否保存？" }, app.Messages);
                Assert.Equal(1m, Server(app, "西湖一部")["BL_OPEN"]);

                // Answering Yes on the same pending edit saves the closed flag.
                app.Answer = text => DialogResult.Yes;
                app.Tool("保存");
                Assert.Equal(0m, Server(app, "西湖一部")["BL_OPEN"]);
            }
        }

        [Fact]
        public void BatchOpenAddsTheSitesPickedInTheTreeThatHaveNoAccount()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                app.Tool("查询");
                app.OnDialog<FrmAreaTree>(tree =>
                {
                    TreeList list = TestApp.Get<TreeList>(tree, "tree_DispList");
                    // Ticks the first root. Of its sites, only the one without an account is added
                    // as a new row.
                    TestApp.Tick(list, list.Nodes[0]);
                    TestApp.Get<SimpleButton>(tree, "sb_Choose").PerformClick();
                });
                TestApp.Get<SimpleButton>(frm, "sbt_BatchAdd").PerformClick();

                GridView view = View(frm);
                Assert.Equal(new[] { "萧山三部" }, TestApp.Rows(view).Where(r => r.RowState == DataRowState.Added).Select(r => r["SITE_NAME"]));
                // While batch rows are pending, the single-site picker is locked; the save below
                // frees it.
                Assert.False(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                Assert.Equal("100003", Server(app, "萧山三部")["SITE_NAME_CODE"]);
                Assert.True(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
            }
        }

        [Fact]
        public void BatchEnableOpensEverySelectedAccount()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                // A third, closed account inserted after the form opened, so only the coming 查询
                // loads it.
                app.Insert("TAB_BALANCE_ACCOUNT", Account("萧山三部", "100003", "0", "0", "0", "0"));
                GridView view = View(frm);
                // Before any 查询 the batch enable is refused.
                TestApp.Get<SimpleButton>(frm, "sbt_BatchOpen").PerformClick();
                Assert.Equal(new[] { "请先查询数据！" }, app.Messages);

                app.Tool("查询");
                // Clears the default selection so that exactly the two closed accounts are
                // selected for the batch enable.
                view.ClearSelection();
                view.SelectRow(Handle(view, "滨江二部"));
                view.SelectRow(Handle(view, "萧山三部"));
                // Enabling only marks the rows and asks for 保存; after the save, both selected
                // accounts are open on the server.
                TestApp.Get<SimpleButton>(frm, "sbt_BatchOpen").PerformClick();
                app.Tool("保存");

                Assert.Equal(new[] { "请先查询数据！", "启用完毕,保存后账户生效!", "保存成功！" }, app.Messages);
                Assert.Equal(1m, Server(app, "滨江二部")["BL_OPEN"]);
                Assert.Equal(1m, Server(app, "萧山三部")["BL_OPEN"]);
            }
        }

        [Fact]
        public void NotNoticeOnANewRowStampsTheExpiryAndUntickingDoesNot()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                GridView view = View(frm);
                AddThroughPanel(app, frm, "萧山三部");
                DataRow row = view.GetFocusedDataRow();
                // Unticking on a new row leaves ABATE_TIME empty.
                TestApp.EditCell(view, view.FocusedRowHandle, "BL_NOT_NOTICE", false);
                Assert.Equal(DBNull.Value, row["ABATE_TIME"]);

                // Ticking sets ABATE_TIME about one hour ahead; the 55 to 65 minute window leaves
                // room for run time.
                TestApp.EditCell(view, view.FocusedRowHandle, "BL_NOT_NOTICE", true);
                DateTime expiry = Convert.ToDateTime(row["ABATE_TIME"]);
                Assert.InRange((expiry - DateTime.Now).TotalMinutes, 55, 65);
            }
        }

        [Fact]
        public void UndoDropsTheNewRowAndFreesThePicker()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                app.Tool("查询");
                app.OnDialog<FrmAreaTree>(tree =>
                {
                    TestApp.Get<SimpleButton>(tree, "sb_SelectAll").PerformClick();
                    TestApp.Get<SimpleButton>(tree, "sb_Choose").PerformClick();
                });
                // Every site is ticked, but only the one without an account becomes a pending row.
                TestApp.Get<SimpleButton>(frm, "sbt_BatchAdd").PerformClick();
                // Undo removes that row, leaving the two loaded accounts, and re-enables the
                // picker, so 新增 then adds a single new row.
                app.Tool("撤销");

                Assert.Equal(2, View(frm).RowCount);
                Assert.True(TestApp.Get<CurComBoxGrid>(frm, "cur_SITE_NAME").Enabled);
                app.Tool("新增");
                Assert.Equal(3, View(frm).RowCount);
            }
        }

        [Fact]
        public void ExportWritesTheAccounts()
        {
            using (TestApp app = WithAccounts(out FrmBalanceAccountManage frm))
            {
                app.Tool("查询");
                app.Tool("导出");
                // One workbook named after the form is written into the fixture folder.
                Assert.Single(Directory.GetFiles(app.Folder, "FrmBalanceAccountManage_*.xlsx"));
            }
        }
    }
}
