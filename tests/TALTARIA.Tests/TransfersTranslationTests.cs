/*
 * Drives the finance confirmation screen as employee 9001. Transfers are seeded with
 * AuditofTransfersTests' row builders, found with 查询, classified by clicking the HQ_CONFIRM (非超区)
 * and HQ_CONFIRM1 (超区) cells, and saved with 保存. The server rows are then read back to check the
 * stored flags and confirmer. The grid's row order is not fixed, so a test finds a row by GUID
 * and, when there are two rows, takes the other one as 1 minus that index.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>快付通转账财务确认 (FrmTransfersTranslation): 总部 finance confirms today's KFT transfers as 非超区/超区.</summary>
    public class TransfersTranslationTests
    {
        [Fact]
        public void SearchClassifySaveAndClassifyAgain()
        {
            using (TestApp app = new TestApp("9001"))
            {
                app.Insert("TAB_KFT_TRANSFER", AuditofTransfersTests.Transfer("G1", "100000000001"), AuditofTransfersTests.Transfer("G2", "100000000002"));
                FrmTransfersTranslation frm = app.Open<FrmTransfersTranslation>();
                app.Tool("查询");
                GridView view = TestApp.Get<GridView>(frm, "gridView1");
                Assert.Equal(2, view.RowCount);
                int g1 = TestApp.Rows(view).FindIndex(r => r["GUID"].ToString() == "G1");
                int g2 = 1 - g1;
                AuditofTransfersTests.Click(view, g1, "HQ_CONFIRM");
                AuditofTransfersTests.Click(view, g1, "HQ_CONFIRM1");
                // Clicking HQ_CONFIRM1 on a row already ticked 非超区 shows exactly one message. The
                // saved row confirms that HQ_CONFIRM1 stayed 0.
                Assert.Equal(new[] { "已勾选非超区" }, app.Messages);
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                DataRow saved = app.Query("SELECT * FROM TAB_KFT_TRANSFER WHERE GUID='G1'").Rows[0];
                // HQ_CONFIRM_BY is expected to hold the signed-in user's name, stamped by the
                // save.
                Assert.Equal("1 0 李四", saved["HQ_CONFIRM"] + " " + saved["HQ_CONFIRM1"] + " " + saved["HQ_CONFIRM_BY"]);

                // after a save the clicks still classify: 超区 on the other row
                AuditofTransfersTests.Click(view, g2, "HQ_CONFIRM1");
                app.Tool("保存");
                saved = app.Query("SELECT * FROM TAB_KFT_TRANSFER WHERE GUID='G2'").Rows[0];
                Assert.Equal("1 总部", saved["HQ_CONFIRM1"] + " " + saved["COMPENSATE_SOURCE"]);

                // G4 is inserted after G1 and G2 were confirmed, and the next search lists only
                // G4, so confirmed rows drop out of 查询.
                app.Insert("TAB_KFT_TRANSFER", AuditofTransfersTests.OpenProblem("G4", "100000000004"));
                app.Tool("查询");
                Assert.Equal(new[] { "G4" }, TestApp.Rows(view).Select(r => r["GUID"].ToString()));
            }
        }

        [Fact]
        public void TheDestinationPickerFiltersTheSearch()
        {
            using (TestApp app = new TestApp("9001"))
            {
                // The helper seeds the transfers and opens the screen with the second destination
                // already picked. The search then returns only G2.
                FrmTransfersTranslation frm = AuditofTransfersTests.WithTheSecondDestinationPicked<FrmTransfersTranslation>(app);
                app.Tool("查询");
                Assert.Equal(new[] { "G2" }, TestApp.Rows(TestApp.Get<GridView>(frm, "gridView1")).Select(r => r["GUID"].ToString()));
            }
        }

        [Fact]
        public void SaveStampsOnlyTheNewConfirmations()
        {
            using (TestApp app = new TestApp("9001"))
            {
                // G3 is built with "problem", the item that the comment below describes as
                // confirmed earlier.
                app.Insert("TAB_KFT_TRANSFER", AuditofTransfersTests.Transfer("G1", "100000000001"), AuditofTransfersTests.Transfer("G3", "100000000003", "problem"));
                FrmTransfersTranslation frm = app.Open<FrmTransfersTranslation>();
                app.Tool("查询");
                GridView view = TestApp.Get<GridView>(frm, "gridView1");
                int g1 = TestApp.Rows(view).FindIndex(r => r["GUID"].ToString() == "G1");
                AuditofTransfersTests.Click(view, g1, "HQ_CONFIRM");
                // the problem item confirmed earlier: unticked and ticked again
                AuditofTransfersTests.Click(view, 1 - g1, "HQ_CONFIRM");
                // Unticking and ticking G3 leaves it as stored. After the save G3 keeps its
                // earlier confirmer while G1 gets the current user, so only new confirmations are
                // stamped.
                AuditofTransfersTests.Click(view, 1 - g1, "HQ_CONFIRM");
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                Assert.Equal("G1=1 李四,G3=1 王五", string.Join(",", app.Query("SELECT * FROM TAB_KFT_TRANSFER ORDER BY GUID").Rows.Cast<DataRow>()
                    .Select(r => r["GUID"] + "=" + r["HQ_CONFIRM"] + " " + r["HQ_CONFIRM_BY"])));
            }
        }

        [Fact]
        public void SearchByBillCodeAndClearTheCodes()
        {
            using (TestApp app = new TestApp("9001"))
            {
                app.Insert("TAB_KFT_TRANSFER", AuditofTransfersTests.Transfer("G1", "100000000001"), AuditofTransfersTests.Transfer("G2", "100000000002"));
                FrmTransfersTranslation frm = app.Open<FrmTransfersTranslation>();
                // With ck_check on, the bill code typed into mme_CODE limits the search to G2.
                // btn_Clear then empties the codes box.
                TestApp.Get<CheckEdit>(frm, "ck_check").Checked = true;
                MemoEdit codes = TestApp.Get<MemoEdit>(frm, "mme_CODE");
                codes.Text = "100000000002";
                app.Tool("查询");
                Assert.Equal(new[] { "G2" }, TestApp.Rows(TestApp.Get<GridView>(frm, "gridView1")).Select(r => r["GUID"].ToString()));
                TestApp.Get<SimpleButton>(frm, "btn_Clear").PerformClick();
                Assert.Equal("", codes.Text);
            }
        }
    }
}
