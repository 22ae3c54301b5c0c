/*
 * Tests drive the transfer audit screen: transfer rows are inserted into TAB_KFT_TRANSFER, the
 * form is opened, the 查询 tool runs the search and gridView2 is read back. Transfer and OpenProblem
 * build rows as column-name dictionaries. Searched seeds three transfers, the third a confirmed
 * problem item, and searches, so each test that uses it starts from three grid rows. Cell clicks
 * go through Click, which focuses the row first, and stored results are read back from the server
 * table with Server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>快付通转账总部审核 (FrmAuditofTransfers): 总部 classifies and audits today's KFT transfers.</summary>
    public class AuditofTransfersTests
    {
        /// <summary>
        /// Every row gets the same sites, finance centers, type and amount 30, plus a CREATE_DATE
        /// of now, so the rows fall on the current day.
        /// </summary>
        internal static Dictionary<string, string> Transfer(string guid, string bill, string problem = null)
        {
            var row = new Dictionary<string, string>
            {
                { "GUID", guid }, { "BILL_CODE", bill }, { "SOURCE_SITE", "西湖一部" }, { "DEST_SITE", "滨江二部" },
                { "SOURCE_FINANCE_CENTER", "华东财务中心" }, { "DEST_FINANCE_CENTER", "华东财务中心" },
                { "BALANCE_TYPE", "快付通转出" }, { "BALANCE_MONEY", "30" }, { "CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }
            };
            // Only whether problem is null matters; its text is never stored.
            if (problem != null)
            {
                row["BL_PROBLEM"] = "1";
                row["HQ_CONFIRM"] = "1";
                row["HQ_CONFIRM_BY"] = "王五";
                row["PROBLEM_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return row;
        }

        /// <summary>A problem item not confirmed yet: both parts of a date search find it.</summary>
        internal static Dictionary<string, string> OpenProblem(string guid, string bill)
        {
            Dictionary<string, string> row = Transfer(guid, bill, "problem");
            // Only the confirmation flag changes; BL_PROBLEM, the confirmer and PROBLEM_DATE keep
            // the values Transfer gave them.
            row["HQ_CONFIRM"] = "0";
            return row;
        }

        /// <summary>G1 to 滨江二部 and G2 to 萧山三部, both sites with a 总部 KFT account; opens the screen and picks 对方站点 萧山三部.</summary>
        internal static T WithTheSecondDestinationPicked<T>(TestApp app) where T : Form
        {
            // Both destination sites get an account row before the transfers are inserted and the
            // form is opened.
            app.Insert("TAB_KFT_BALANCE_ACCOUNT", QuickPayTransferRegisterTests.Account("滨江二部", "100002", "0"), QuickPayTransferRegisterTests.Account("萧山三部", "100003", "0"));
            Dictionary<string, string> second = Transfer("G2", "100000000002");
            second["DEST_SITE"] = "萧山三部";
            // G1 and G2 differ only in GUID, bill code and DEST_SITE, so a search that returns G2
            // alone can only have been filtered by the picked destination.
            app.Insert("TAB_KFT_TRANSFER", Transfer("G1", "100000000001"), second);
            T frm = app.Open<T>();
            CurComBoxGrid dest = TestApp.Get<CurComBoxGrid>(frm, "curDesSite");
            // Leave follows SetTextValue so that focus leaves the picker after the value is set;
            // the caller runs the search afterwards.
            dest.SetTextValue("萧山三部");
            TestApp.Leave(dest);
            return frm;
        }

        private static TestApp Searched(out FrmAuditofTransfers frm, out GridView view)
        {
            TestApp app = new TestApp("9001");
            app.Insert("TAB_KFT_TRANSFER", Transfer("G1", "100000000001"), Transfer("G2", "100000000002"), Transfer("G3", "100000000003", "problem"));
            frm = app.Open<FrmAuditofTransfers>();
            app.Tool("查询");
            view = TestApp.Get<GridView>(frm, "gridView2");
            return app;
        }

        private static int Row(GridView view, string bill)
        {
            // The row is found by bill code because the tests make no assumption about the grid's
            // order; FindIndex gives -1 when no row matches.
            return TestApp.Rows(view).FindIndex(r => r["BILL_CODE"].ToString() == bill);
        }

        /// <summary>A click on a cell: the row takes the focus (on mouse down), then the cell is clicked.</summary>
        internal static void Click(GridView view, int row, string column)
        {
            // The row is focused before the cell click, the order a mouse down would produce.
            view.FocusedRowHandle = row;
            TestApp.ClickCell(view, row, column);
        }

        private static DataRow Server(TestApp app, string guid)
        {
            // Rows[0] throws when no stored row has that GUID.
            return app.Query("SELECT * FROM TAB_KFT_TRANSFER WHERE GUID='" + guid + "'").Rows[0];
        }

        [Fact]
        public void SearchListsTodaysOpenTransfersAndRecentProblemItems()
        {
            using (TestApp app = Searched(out FrmAuditofTransfers frm, out GridView view))
            {
                Assert.Equal(3, view.RowCount);
                // An unconfirmed problem item inserted after the first search is found by the next
                // search; the GUIDs are sorted because row order is not asserted.
                app.Insert("TAB_KFT_TRANSFER", OpenProblem("G4", "100000000004"));
                app.Tool("查询");
                Assert.Equal(new[] { "G1", "G2", "G3", "G4" }, TestApp.Rows(view).Select(r => r["GUID"].ToString()).OrderBy(g => g));
                // With ck_check ticked, the bill code typed in mme_CODE narrows the search to that
                // one bill.
                TestApp.Get<CheckEdit>(frm, "ck_check").Checked = true;
                TestApp.Get<MemoEdit>(frm, "mme_CODE").Text = "100000000002";
                app.Tool("查询");
                Assert.Equal(new[] { "100000000002" }, TestApp.Rows(view).Select(r => r["BILL_CODE"].ToString()));
                TestApp.Get<SimpleButton>(frm, "btn_Clear").PerformClick();
                Assert.Equal("", TestApp.Get<MemoEdit>(frm, "mme_CODE").Text);
            }
        }

        [Fact]
        public void TheDestinationPickerFiltersTheSearch()
        {
            using (TestApp app = new TestApp("9001"))
            {
                FrmAuditofTransfers frm = WithTheSecondDestinationPicked<FrmAuditofTransfers>(app);
                app.Tool("查询");
                Assert.Equal(new[] { "G2" }, TestApp.Rows(TestApp.Get<GridView>(frm, "gridView2")).Select(r => r["GUID"].ToString()));
            }
        }

        [Fact]
        public void ClicksClassifyAndAuditOnlyTheirOwnCellsAndSaveStoresThem()
        {
            using (TestApp app = Searched(out FrmAuditofTransfers frm, out GridView view))
            {
                int g1 = Row(view, "100000000001");
                // A click on a cell that is not a flag leaves BL_AUDIT at 0.
                Click(view, g1, "BILL_CODE");
                Assert.Equal("0", view.GetDataRow(g1)["BL_AUDIT"].ToString());
                Click(view, g1, "HQ_CONFIRM");
                Click(view, g1, "BL_AUDIT");
                Click(view, g1, "HQ_CONFIRM1");
                // The three flag clicks on G1 raise exactly one message.
                Assert.Equal(new[] { "已勾选非超区" }, app.Messages);
                // a problem item's flag starts at 0: one click audits it
                Click(view, Row(view, "100000000003"), "BL_AUDIT");
                // G1 is saved with both flags set and the current user as confirmer, G2 stays
                // unaudited, and G3, whose audit flag started at 0, is stored as audited.
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                DataRow saved = Server(app, "G1");
                Assert.Equal("1 1 李四", saved["HQ_CONFIRM"] + " " + saved["BL_AUDIT"] + " " + saved["HQ_CONFIRM_BY"]);
                Assert.Equal("0", Server(app, "G2")["BL_AUDIT"].ToString());
                Assert.Equal("1", Server(app, "G3")["BL_AUDIT"].ToString());

                // after a save the clicks still classify
                int g2 = Row(view, "100000000002");
                // After a save, a click on HQ_CONFIRM1 sets that flag to 1 and sets
                // COMPENSATE_SOURCE to the head-office value.
                Click(view, g2, "HQ_CONFIRM1");
                Assert.Equal("1 总部", view.GetDataRow(g2)["HQ_CONFIRM1"] + " " + view.GetDataRow(g2)["COMPENSATE_SOURCE"]);
            }
        }

        [Fact]
        public void MarkAllSetsEveryRowNotOverAreaAndStampsOnlyTheNewConfirmations()
        {
            using (TestApp app = Searched(out FrmAuditofTransfers frm, out GridView view))
            {
                // simpleButton1 marks every row; the save then stamps G2 with the current user and
                // copies its SOURCE_SITE into RETURN_SITE.
                TestApp.Get<SimpleButton>(frm, "simpleButton1").PerformClick();
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                DataRow saved = Server(app, "G2");
                Assert.Equal("1 李四", saved["HQ_CONFIRM"] + " " + saved["HQ_CONFIRM_BY"]);
                Assert.Equal("西湖一部", saved["RETURN_SITE"].ToString());
                // the problem item confirmed earlier keeps its confirmation
                Assert.Equal("西湖一部 王五", Server(app, "G3")["RETURN_SITE"] + " " + Server(app, "G3")["HQ_CONFIRM_BY"]);
            }
        }
    }
}
