/*
 * Covers two fee screens that share one toolbar flow: the per-site FrmFixedFeeMaintenance on
 * TAB_BALANCE_FEE and the per-salesman FrmFixedFeeMaintenanceEmp on TAB_BALANCE_FEE_EMP. Each is
 * reached through its grid gv1 and its panel panelControl1. Fee builds one seeded row with FEE1 to
 * FEE6 set to 10 through 60. The tests search, edit cells in modify mode, save, undo, export and
 * import workbooks supplied through OnImport, then check the recorded messages and the rows read
 * back. After a refused save the cell can be corrected and saved again without pressing 修改 anew,
 * and the table is left unchanged meanwhile.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>结算费用设置 (FrmFixedFeeMaintenance, per site, TAB_BALANCE_FEE; FrmFixedFeeMaintenanceEmp, per salesman, TAB_BALANCE_FEE_EMP).</summary>
    public class FixedFeeMaintenanceTests
    {
        /// <summary>
        /// Returns a new dictionary on each call, so a caller can remove keys, as the salesman test
        /// drops FEE3 and FEE4, without touching other rows.
        /// </summary>
        private static Dictionary<string, string> Fee(string site, string code)
        {
            return new Dictionary<string, string>
            {
                { "CENTER_NAME", "华东财务中心" }, { "CENTER_NAME_CODE", "100000" }, { "SITE_NAME", site }, { "SITE_NAME_CODE", code },
                { "FEE1", "10" }, { "FEE2", "20" }, { "FEE3", "30" }, { "FEE4", "40" }, { "FEE5", "50" }, { "FEE6", "60" }
            };
        }

        [Fact]
        public void SiteFeesSearchModifyCheckTheFormatAndSave()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_BALANCE_FEE", Fee("西湖一部", "100001"), Fee("滨江二部", "100002"));
                FrmFixedFeeMaintenance frm = app.Open<FrmFixedFeeMaintenance>();
                GridView view = TestApp.Get<GridView>(frm, "gv1");
                app.Tool("查询");
                Assert.Equal(2, view.RowCount);
                view.FocusedRowHandle = TestApp.Rows(view).FindIndex(r => r["SITE_NAME"].Equals("西湖一部"));
                app.Tool("修改");
                // In modify mode the entry panel is disabled and editing happens in the grid. A
                // successful save or 撤销 enables the panel again.
                Assert.False(TestApp.Get<PanelControl>(frm, "panelControl1").Enabled);
                TestApp.EditCell(view, view.FocusedRowHandle, "FEE1", "12.5");
                app.Tool("保存");
                // A FEE1 (包月费) of 12.5 is refused with the monthly-fee rule error and nothing is
                // written; the value 15 set next is accepted.
                Assert.Equal(new[] { "包月费规则错误！" }, app.Messages);

                TestApp.EditCell(view, view.FocusedRowHandle, "FEE1", "15");
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                Assert.True(TestApp.Get<PanelControl>(frm, "panelControl1").Enabled);
                DataTable rows = app.Query("SELECT * FROM TAB_BALANCE_FEE");
                // Only the edited site's FEE1 moves to 15; the other site keeps its seeded 10.
                Assert.Equal(15m, rows.Rows.Cast<DataRow>().Single(r => r["SITE_NAME_CODE"].Equals("100001"))["FEE1"]);
                Assert.Equal(10m, rows.Rows.Cast<DataRow>().Single(r => r["SITE_NAME_CODE"].Equals("100002"))["FEE1"]);
            }
        }

        [Fact]
        public void SiteFeesUndoImportAndExport()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_BALANCE_FEE", Fee("西湖一部", "100001"));
                FrmFixedFeeMaintenance frm = app.Open<FrmFixedFeeMaintenance>();
                GridView view = TestApp.Get<GridView>(frm, "gv1");
                app.Tool("查询");
                app.Tool("修改");
                TestApp.EditCell(view, 0, "FEE1", "99");
                app.Tool("撤销");
                // Undo puts FEE1 back in the grid from the edited 99 to the loaded 10.
                Assert.Equal(10m, view.GetRowCellValue(0, "FEE1"));
                Assert.True(TestApp.Get<PanelControl>(frm, "panelControl1").Enabled);
                app.Tool("导出");
                Assert.Single(Directory.GetFiles(app.Folder, "FrmFixedFeeMaintenance_*.xlsx"));

                // The import headers are taken from the grid's own captions for CENTER_NAME and
                // SITE_NAME. They are sorted by field name so the centre comes first, matching the
                // row values where the centre is blank.
                string[] headers = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.FieldName == "CENTER_NAME" || c.FieldName == "SITE_NAME").OrderBy(c => c.FieldName).Select(c => c.Caption).ToArray();
                app.OnImport(app.Workbook(headers, new object[] { "", "滨江二部" }));
                app.Tool("导入");
                // The blank centre is reported with an import row number, counting the first data
                // row as 1.
                Assert.Contains("行号1：结算中心不能为空！", app.Messages.Last());
            }
        }

        [Fact]
        public void SiteFeesImportKeepsTheGridWhenCancelledAndChecksEveryImportedRow()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_BALANCE_FEE", Fee("西湖一部", "100001"));
                FrmFixedFeeMaintenance frm = app.Open<FrmFixedFeeMaintenance>();
                GridView view = TestApp.Get<GridView>(frm, "gv1");
                app.Tool("查询");
                // Cancelling the import dialog must leave the searched grid as it was, still
                // holding only 西湖一部.
                app.OnDialog<FrmExcelImport>(dialog => TestApp.Get<SimpleButton>(dialog, "btn_Cancel").PerformClick());
                app.Tool("导入");
                Assert.Equal("西湖一部", TestApp.Rows(view).Single()["SITE_NAME"]);

                string[] headers = { "结算中心", "结算站点", "包月费", "航空包月费", "固定费", "收班车费" };
                // The second imported row, 西湖一部, has an empty 包月费. Saving with row 0 focused still
                // reports that empty fee, so validation covers every imported row and not only the
                // focused one.
                app.OnImport(app.Workbook(headers, new object[] { "华东财务中心", "滨江二部", 1.0, 2.0, 3.0, 4.0 }, new object[] { "华东财务中心", "西湖一部", "", 2.0, 3.0, 4.0 }));
                app.Tool("导入");
                view.FocusedRowHandle = 0;
                app.Tool("保存");
                Assert.Equal(new[] { "包月费不能为空！" }, app.Messages);
                // The refused save writes nothing, and the table still holds only its seeded row.
                Assert.Single(app.Query("SELECT * FROM TAB_BALANCE_FEE").Rows);
            }
        }

        [Fact]
        public void SalesmanFeesNeedNoFixedFeesAndImportFindsTheSalesman()
        {
            using (TestApp app = new TestApp())
            {
                // The salesman row is seeded without FEE3 and FEE4, and it still saves later, so
                // those fees are not required on this screen.
                Dictionary<string, string> fee = Fee("王五", "2001");
                fee.Remove("FEE3");
                fee.Remove("FEE4");
                app.Insert("TAB_BALANCE_FEE_EMP", fee);
                FrmFixedFeeMaintenanceEmp frm = app.Open<FrmFixedFeeMaintenanceEmp>();
                GridView view = TestApp.Get<GridView>(frm, "gv1");
                app.Tool("查询");
                app.Tool("修改");
                TestApp.EditCell(view, 0, "FEE1", "");
                app.Tool("保存");
                TestApp.EditCell(view, 0, "FEE1", "11");
                app.Tool("保存");
                // The empty FEE1 is refused first. After the cell is set to 11, the same pending
                // edit saves, which gives two messages.
                Assert.Equal(new[] { "包月费不能为空！", "保存成功！" }, app.Messages);
                Assert.Equal(11m, app.Query("SELECT * FROM TAB_BALANCE_FEE_EMP").Rows[0]["FEE1"]);
                Assert.True(TestApp.Get<PanelControl>(frm, "panelControl1").Enabled);

                app.OnImport(app.Workbook(new[] { "结算中心", "结算业务员", "包月费", "航空包月费" }, new object[] { "华东财务中心", "赵六", 5.0, 6.0 }));
                app.Tool("导入");
                DataRow row = TestApp.Rows(view).Single();
                // The sheet names only the salesman 赵六. The form looks up his code 2002, which the
                // sheet does not carry.
                Assert.Equal("2002", row["SITE_NAME_CODE"]);
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());

                // Re-importing 赵六 together with 王五 at a monthly fee of 12.5 fails the rule on
                // save. The table keeps the two rows it had before.
                app.OnImport(app.Workbook(new[] { "结算中心", "结算业务员", "包月费", "航空包月费" }, new object[] { "华东财务中心", "赵六", 5.0, 6.0 }, new object[] { "华东财务中心", "王五", 12.5, 6.0 }));
                app.Tool("导入");
                view.FocusedRowHandle = 0;
                app.Tool("保存");
                Assert.Equal("包月费规则错误！", app.Messages.Last());
                Assert.Equal(2, app.Query("SELECT * FROM TAB_BALANCE_FEE_EMP").Rows.Count);
                // 撤销 discards the refused import before the export.
                app.Tool("撤销");
                app.Tool("导出");
                Assert.Single(Directory.GetFiles(app.Folder, "FrmFixedFeeMaintenanceEmp_*.xlsx"));
            }
        }
    }
}
