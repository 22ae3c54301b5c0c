/*
 * Covers the centre bank-account form. WithAccount seeds one 货款 account in TAB_CENTER_ACCOUNT and
 * opens the form. Each test runs toolbar actions through app.Tool, then checks the grid, the
 * server table read by Server, and app.Messages.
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
    /// <summary>中心账户信息维护 (FrmCentralAccountInfo): TAB_CENTER_ACCOUNT through qryBALANCE_INTERFACE and CommitData.</summary>
    public class CentralAccountInfoTests
    {
        private static TestApp WithAccount(out FrmCentralAccountInfo frm)
        {
            TestApp app = new TestApp();
            app.Insert("TAB_CENTER_ACCOUNT", new Dictionary<string, string>
            {
                { "GUID", "A1" }, { "SITE_NAME", "华东财务中心" }, { "SITE_CODE", "100000" }, { "ACCOUNT_NO", "6222000011112222" }, { "ACCOUNT_MAN", "张三" }, { "ACCOUNT_TYPE", "货款" }
            });
            frm = app.Open<FrmCentralAccountInfo>();
            return app;
        }

        private static DataTable Server(TestApp app)
        {
            return app.Query("SELECT * FROM TAB_CENTER_ACCOUNT");
        }

        [Fact]
        public void SearchListsTheCentresAccounts()
        {
            using (TestApp app = WithAccount(out FrmCentralAccountInfo frm))
            {
                // An account belonging to another centre is seeded too, and the search must leave
                // it out.
                app.Insert("TAB_CENTER_ACCOUNT", new Dictionary<string, string> { { "GUID", "B1" }, { "SITE_NAME", "其他中心" }, { "ACCOUNT_TYPE", "货款" } });
                app.Tool("查询");
                GridView view = TestApp.Get<GridView>(frm, "gv_CENTER");
                Assert.Equal(new[] { "6222000011112222" }, TestApp.Rows(view).Select(r => r["ACCOUNT_NO"]));
            }
        }

        [Fact]
        public void AddThenSaveChecksTheCardAndTheTypeAlreadyOpened()
        {
            using (TestApp app = WithAccount(out FrmCentralAccountInfo frm))
            {
                app.Tool("查询");
                app.Tool("新增");
                // Index 1 selects the 预付款 type, which the seeded account does not have.
                TestApp.Get<ComboBoxEdit>(frm, "cbo_ACCOUNT_TYPE").SelectedIndex = 1;
                // With no card number entered, the save is refused with the card-number message.
                app.Tool("保存");
                Assert.Equal(new[] { "银行卡号不能为空" }, app.Messages);

                TestApp.Get<TextEdit>(frm, "txt_ACCOUNT_NO").EditValue = "6222000033334444";
                TestApp.Get<TextEdit>(frm, "txt_ACCOUNT_MAN").EditValue = "李四";
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());

                // A second add that leaves the type unchanged is refused, because that type
                // already has an account.
                app.Tool("新增");
                TestApp.Get<TextEdit>(frm, "txt_ACCOUNT_NO").EditValue = "6222000055556666";
                TestApp.Get<TextEdit>(frm, "txt_ACCOUNT_MAN").EditValue = "李四";
                app.Tool("保存");
                Assert.Equal("此充值类型的账户已经存在!", app.Messages.Last());
                DataRow row = Server(app).Rows.Cast<DataRow>().Single(r => r["ACCOUNT_NO"].Equals("6222000033334444"));
                Assert.Equal("预付款", row["ACCOUNT_TYPE"]);
                // The saved row gets the centre's code and a CREATOR stamp without either being
                // typed.
                Assert.Equal("100000", row["SITE_CODE"]);
                Assert.Equal("张三", row["CREATOR"]);
            }
        }

        [Fact]
        public void ModifyThenSaveStampsTheModifier()
        {
            using (TestApp app = WithAccount(out FrmCentralAccountInfo frm))
            {
                app.Tool("查询");
                app.Tool("修改");
                TestApp.Get<TextEdit>(frm, "txt_ACCOUNT_MAN").EditValue = "王五";
                app.Tool("保存");
                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                Assert.Equal("王五", Server(app).Rows[0]["ACCOUNT_MAN"]);
                Assert.Equal("张三", Server(app).Rows[0]["MODIFIER"]);
            }
        }

        [Fact]
        public void DeleteThenSave()
        {
            using (TestApp app = WithAccount(out FrmCentralAccountInfo frm))
            {
                app.Tool("查询");
                // Delete asks for confirmation first, and the following 保存 removes the row on the
                // server.
                app.Tool("删除");
                app.Tool("保存");
                Assert.Equal(new[] { "您确定要删除当前记录吗？", "保存成功！" }, app.Messages);
                Assert.Equal(0, Server(app).Rows.Count);
            }
        }

        [Fact]
        public void UndoThenExport()
        {
            using (TestApp app = WithAccount(out FrmCentralAccountInfo frm))
            {
                app.Tool("查询");
                app.Tool("新增");
                // Undo drops the unsaved new row, leaving the one loaded account.
                app.Tool("撤销");
                Assert.Equal(1, TestApp.Get<GridView>(frm, "gv_CENTER").RowCount);
                app.Tool("导出");
                Assert.Single(Directory.GetFiles(app.Folder, "FrmCentralAccountInfo_*.xlsx"));
            }
        }
    }
}
