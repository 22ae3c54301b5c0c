/*
 * Drives the roll-transfer query screen through the running program and checks what reaches the
 * grid, the server table and the message list. Each test builds its own TestApp with three detail
 * rows and a November date range through WithRolls, so no state carries between tests. CenterFlags
 * reads the centre-audit flag of each row back from the server. Searches and saves go through the
 * main toolbar by caption, while the screen's own buttons are found by field name and clicked.
 * OnMessageBox is started before the steps that raise plain message boxes, so each one is answered
 * with OK and recorded.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// 转入转出查询 (FrmRollQuery): search, audit all and save, cancel the audit, the type list, export,
    /// and the checks the search and the audit rest on.
    /// </summary>
    public class RollQueryTests
    {
        /// <summary>
        /// One TAB_BALANCE_DETAIL row. Centre, site, the amount 10 and the date 2026-11-02 are
        /// fixed inside the November range that WithRolls sets, and BL_CENTER and BL_SITE start at
        /// "0". Only the type, the relative site and the confirmation differ between rows.
        /// </summary>
        private static Dictionary<string, string> Roll(string guid, string type, string relative, string confirm, string confirmMan)
        {
            return new Dictionary<string, string>
            {
                { "GUID", guid }, { "BILL_CODE", guid }, { "CENTER_NAME", "华东财务中心" }, { "SITE_NAME", "西湖一部" }, { "SITE_NAME_CODE", "100001" },
                { "BALANCE_TYPE", type }, { "BALANCE_CONFIRM_MONEY", "10" }, { "RELATIVE_SITE", relative }, { "BALANCE_DATE", "2026-11-02 10:00:00" },
                { "BL_CONFIRM", confirm }, { "CONFIRM_MAN", confirmMan }, { "BL_CENTER", "0" }, { "BL_SITE", "0" }
            };
        }

        /// <summary>
        /// Seeds R1 (充值, confirmed by 李四), then R2 (扣款) and R3 (罚款), which are both unconfirmed and
        /// relative to 滨江二部. It then opens the screen and sets 1 to 30 November. The caller owns
        /// the returned app and must dispose it, which stops the server.
        /// </summary>
        private static TestApp WithRolls(out FrmRollQuery frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_DETAIL",
                Roll("R1", "充值", "萧山三部", "1", "李四"),
                Roll("R2", "扣款", "滨江二部", "0", null),
                Roll("R3", "罚款", "滨江二部", "0", null));
            frm = app.Open<FrmRollQuery>();
            TestApp.Get<DateEdit>(frm, "date_Start").Text = "2026-11-01 00:00:00";
            TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-11-30 23:59:59";
            return app;
        }

        /// <summary>
        /// The index of each row in this list is its grid row handle, since TestApp.Rows reads
        /// handles 0 to RowCount-1; the tests pass FindIndex results to the view as handles.
        /// </summary>
        private static List<DataRow> Rows(FrmRollQuery frm)
        {
            return TestApp.Rows(TestApp.Get<BandedGridView>(frm, "bandedGridView1"));
        }

        private static void Click(FrmRollQuery frm, string button)
        {
            TestApp.Get<SimpleButton>(frm, button).PerformClick();
        }

        /// <summary>
        /// Reads every row's BL_CENTER ordered by GUID, for example "R1=0,R2=0,R3=0" straight after
        /// seeding.
        /// </summary>
        private static string CenterFlags(TestApp app)
        {
            return string.Join(",", app.Query("SELECT GUID, BL_CENTER FROM TAB_BALANCE_DETAIL ORDER BY GUID").Rows.Cast<DataRow>().Select(r => r["GUID"] + "=" + r["BL_CENTER"]));
        }

        [Fact]
        public void SearchShowsTheRollsOfTheListedTypesWithTheCentreConfirmation()
        {
            using (TestApp app = WithRolls(out FrmRollQuery frm))
            {
                app.Tool("查询");
                List<DataRow> rows = Rows(frm);
                // R3's type 罚款 is left out of the result although its date and centre match, so
                // the search is limited to the types it lists.
                Assert.Equal(new[] { "R1", "R2" }, rows.Select(r => r["GUID"].ToString()).OrderBy(g => g));
                BandedGridView view = TestApp.Get<BandedGridView>(frm, "bandedGridView1");
                int handle = rows.FindIndex(r => r["GUID"].Equals("R1"));
                // R1 was seeded with BL_CONFIRM "1" and CONFIRM_MAN 李四, and these two grid columns
                // show those values for its handle.
                Assert.Equal("李四", view.GetRowCellValue(handle, TestApp.Get<BandedGridColumn>(frm, "CONFIRE_MAN")));
                Assert.Equal("1", view.GetRowCellValue(handle, TestApp.Get<BandedGridColumn>(frm, "BL_CONFIRE")).ToString());

                // Both R2 and R3 are relative to 滨江二部, but R3 is still excluded by its type, so
                // one row remains.
                TestApp.Get<CurComBoxGrid>(frm, "cur_site").Text = "滨江二部";
                app.Tool("查询");
                Assert.Equal("R2", Rows(frm).Single()["GUID"]);

                // each type the list offers finds its rows
                TestApp.Get<CurComBoxGrid>(frm, "cur_site").Text = "";
                // Of the seeded rows only R1 has the type 充值.
                TestApp.Get<ComboBoxEdit>(frm, "cbe_BALANCE_TYPE").EditValue = "充值";
                app.Tool("查询");
                Assert.Equal("R1", Rows(frm).Single()["GUID"]);
            }
        }

        [Fact]
        public void AuditAllIsSavedOnce()
        {
            using (TestApp app = WithRolls(out FrmRollQuery frm))
            {
                app.Tool("查询");
                app.OnMessageBox();
                // simpleButton2 audits every row in the grid after a confirm prompt; nothing
                // reaches the server until 保存.
                Click(frm, "simpleButton2");
                app.Tool("保存");
                // R3 was not in the search result, so it keeps BL_CENTER 0. R1 is audited although
                // it was already confirmed, and R2 although it was not.
                Assert.Equal("R1=1,R2=1,R3=0", CenterFlags(app));
                // CENTER_MAN is expected to hold 张三 for the default employee 1001 that TestApp
                // signs in as.
                Assert.Equal("张三", app.Query("SELECT CENTER_MAN FROM TAB_BALANCE_DETAIL WHERE GUID='R2'").Rows[0][0]);
                // A second save must find nothing pending, which shows the audit was queued once
                // and cleared by the first save.
                app.Tool("保存");
                // Messages keep their order: the confirm prompt, the audit notice, the save
                // result, then the empty second save.
                Assert.Equal(new[] { "确定要审核全部吗？", "审核成功，请保存！", "保存成功！", "没有改变任何数据,因此不需要保存！" }, app.Messages);
            }
        }

        [Fact]
        public void CancelDropsTheQueuedAudit()
        {
            using (TestApp app = WithRolls(out FrmRollQuery frm))
            {
                app.Tool("查询");
                app.OnMessageBox();
                Click(frm, "simpleButton2");
                // simpleButton4 drops the audit that simpleButton2 queued, before any save.
                Click(frm, "simpleButton4");
                app.Tool("保存");
                Assert.Equal("没有改变任何数据,因此不需要保存！", app.Messages.Last());
                // No row gets BL_CENTER 1, so nothing of the dropped audit reached the server.
                Assert.Equal("R1=0,R2=0,R3=0", CenterFlags(app));
            }
        }

        [Fact]
        public void SearchAndAuditChecks()
        {
            using (TestApp app = WithRolls(out FrmRollQuery frm))
            {
                app.OnMessageBox();
                // The audit comes before any search, so the grid is empty and only the hint to
                // search first appears.
                Click(frm, "simpleButton2");
                // 1 November to 5 December spans 34 days, which is over the 31-day limit.
                TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-12-05 00:00:00";
                app.Tool("查询");
                // 5 October is before the 1 November start, so the order check fires.
                TestApp.Get<DateEdit>(frm, "date_End").Text = "2026-10-05 00:00:00";
                app.Tool("查询");
                Assert.Equal(new[] { "请查询需要审核的数据！", "日期范围应在31天以内！", "结束时间不能早于开始时间！" }, app.Messages);
                // No search passed its checks, so the grid was never filled.
                Assert.Empty(Rows(frm));
            }
        }

        [Fact]
        public void TypeListFollowsTheGroup()
        {
            using (TestApp app = WithRolls(out FrmRollQuery frm))
            {
                ComboBoxEdit types = TestApp.Get<ComboBoxEdit>(frm, "cbe_BALANCE_TYPE");
                // The group box rebuilds the type list: 转出 offers 全部 and 扣款, 转入 offers 全部 and 充值,
                // and 罚款 is in neither.
                TestApp.Get<ComboBoxEdit>(frm, "s_AREA_NAME").EditValue = "转出";
                Assert.Equal(new[] { "全部", "扣款" }, types.Properties.Items.Cast<object>().Select(i => i.ToString()));
                TestApp.Get<ComboBoxEdit>(frm, "s_AREA_NAME").EditValue = "转入";
                Assert.Equal(new[] { "全部", "充值" }, types.Properties.Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void ExportWritesTheRolls()
        {
            using (TestApp app = WithRolls(out FrmRollQuery frm))
            {
                app.Tool("查询");
                // The file name starts with the screen name and lands in app.Folder. TestApp
                // empties that folder when it starts, so Single finds just this export.
                app.Tool("导出");
                // LastRowNum is zero-based: a header at row 0 and the two searched rows, R1 and
                // R2, make it 2.
                using (FileStream stream = File.OpenRead(Directory.GetFiles(app.Folder, "FrmRollQuery_*.xlsx").Single()))
                    Assert.Equal(2, new NPOI.XSSF.UserModel.XSSFWorkbook(stream).GetSheetAt(0).LastRowNum);
            }
        }
    }
}
