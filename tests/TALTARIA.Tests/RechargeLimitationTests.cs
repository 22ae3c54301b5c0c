/*
 * Tests the recharge-minimum screen FrmRechargeLimitation over TAB_CFT_LOWMONEY, where each row
 * holds a centre, a type and MIN_MONEY. WithLimit seeds one 杭州分拨中心 limit of 100 before opening,
 * and opening alone lists it in gv_Info. Add and modify go through the panel fields cur_SiteName
 * and txt_BILL_WEIGHT, and the latter follows the grid's MIN_MONEY. Saving validates the minimum,
 * and delete and undo are checked through the messages and the table as read back.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>财付通充值限额 (FrmRechargeLimitation): TAB_CFT_LOWMONEY through CurDataSource.CommitData.</summary>
    public class RechargeLimitationTests
    {
        private static TestApp WithLimit(out FrmRechargeLimitation frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_CFT_LOWMONEY", new Dictionary<string, string> { { "CENTER_NAME", "杭州分拨中心" }, { "TYPE", "财付通" }, { "MIN_MONEY", "100" } });
            frm = app.Open<FrmRechargeLimitation>();
            return app;
        }

        private static DataTable Server(TestApp app)
        {
            return app.Query("SELECT * FROM TAB_CFT_LOWMONEY");
        }

        [Fact]
        public void OpeningSearchesTheLimits()
        {
            using (TestApp app = WithLimit(out FrmRechargeLimitation frm))
            {
                GridView view = TestApp.Get<GridView>(frm, "gv_Info");
                // No 查询 is pressed, so the form searches on open.
                Assert.Equal(1, view.RowCount);
                Assert.Equal("杭州分拨中心", view.GetRowCellValue(0, "CENTER_NAME"));
            }
        }

        [Fact]
        public void AddThenSaveRefusesAZeroMinimum()
        {
            using (TestApp app = new TestApp())
            {
                FrmRechargeLimitation frm = app.Open<FrmRechargeLimitation>();
                app.Tool("新增");
                // Only the centre and the minimum are entered. TYPE is filled with 财付通 by the
                // form, as the saved row shows.
                TestApp.Get<CurComBoxGrid>(frm, "cur_SiteName").SetTextValue("杭州分拨中心");
                TextEdit min = TestApp.Get<TextEdit>(frm, "txt_BILL_WEIGHT");
                min.EditValue = "0";
                app.Tool("保存");
                // A minimum of 0 is refused with the message for zero or negative values; 50 then
                // saves.
                Assert.Equal(new[] { "最低金额不能为0或小于0" }, app.Messages);

                min.EditValue = "50";
                app.Tool("保存");
                Assert.Equal("保存成功", app.Messages.Last());
                DataRow row = Server(app).Rows.Cast<DataRow>().Single();
                Assert.Equal("财付通", row["TYPE"]);
                Assert.Equal(50m, row["MIN_MONEY"]);
            }
        }

        [Fact]
        public void ModifyThenSave()
        {
            using (TestApp app = WithLimit(out FrmRechargeLimitation frm))
            {
                app.Tool("修改");
                TestApp.Get<TextEdit>(frm, "txt_BILL_WEIGHT").EditValue = "150";
                app.Tool("保存");
                Assert.Equal(new[] { "保存成功" }, app.Messages);
                Assert.Equal(150m, Server(app).Rows[0]["MIN_MONEY"]);
            }
        }

        [Fact]
        public void AMinimumClearedInTheGridIsCheckedOnSave()
        {
            using (TestApp app = WithLimit(out FrmRechargeLimitation frm))
            {
                app.Tool("修改");
                TestApp.EditCell(TestApp.Get<GridView>(frm, "gv_Info"), 0, "MIN_MONEY", "");
                // Clearing the grid cell also empties the panel's minimum field. The empty value
                // is refused on save, and the table keeps 100.
                Assert.Equal("", TestApp.Get<TextEdit>(frm, "txt_BILL_WEIGHT").Text);
                app.Tool("保存");
                Assert.Equal(new[] { "最低金额不能为空" }, app.Messages);
                Assert.Equal(100m, Server(app).Rows[0]["MIN_MONEY"]);
            }
        }

        [Fact]
        public void DeleteThenSave()
        {
            using (TestApp app = WithLimit(out FrmRechargeLimitation frm))
            {
                app.Tool("删除");
                app.Tool("保存");
                // Delete first records its confirmation prompt as a message, and the row is gone
                // from the table after the save.
                Assert.Equal(new[] { "确认删除当前记录吗？", "保存成功" }, app.Messages);
                Assert.Equal(0, Server(app).Rows.Count);
            }
        }

        [Fact]
        public void UndoDropsTheEditAndNothingIsSaved()
        {
            using (TestApp app = WithLimit(out FrmRechargeLimitation frm))
            {
                app.Tool("修改");
                TestApp.Get<TextEdit>(frm, "txt_BILL_WEIGHT").EditValue = "150";
                app.Tool("撤销");
                app.Tool("保存");
                // After undo nothing is pending, so the save reports no change and the grid still
                // shows the original 100.
                Assert.Equal(new[] { "无数据改变，不需提交" }, app.Messages);
                Assert.Equal("100", TestApp.Get<GridView>(frm, "gv_Info").GetRowCellValue(0, "MIN_MONEY").ToString());
            }
        }
    }
}
