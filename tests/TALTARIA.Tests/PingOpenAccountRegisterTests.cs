/*
 * Drives 平安银行开户登记 against TAB_PAY_ACCOUNT through search, add, modify, confirm, import and undo,
 * checking app.Messages in order. PickSite sets the cur_SiteName picker and then leaves it. A
 * saved new row shows what the form fills in without typing, including the opened sub-account
 * code. Modify stamps the modifier's site, code and name. Confirm acts on the focused saved row
 * and is refused while a new or changed row is unsaved.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>平安银行开户登记 (FrmPingOpenAccountRegister): TAB_PAY_ACCOUNT, and sub-accounts opened at the Ping An bank stand-in.</summary>
    public class PingOpenAccountRegisterTests
    {
        private static GridView View(FrmPingOpenAccountRegister frm)
        {
            return TestApp.Get<GridView>(frm, "gv_Gun2");
        }

        private static DataTable Server(TestApp app)
        {
            return app.Query("SELECT * FROM TAB_PAY_ACCOUNT");
        }

        private static void PickSite(FrmPingOpenAccountRegister frm, string site)
        {
            // Every test that needs a site sets the text and then leaves the picker, as a user
            // tabbing out would.
            CurComBoxGrid picker = TestApp.Get<CurComBoxGrid>(frm, "cur_SiteName");
            picker.SetTextValue(site);
            TestApp.Leave(picker);
        }

        [Fact]
        public void SearchListsTheRegisteredAccounts()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_PAY_ACCOUNT", new Dictionary<string, string> { { "GUID", "P1" }, { "SITE_NAME", "西湖一部" }, { "SUB_ACCOUNT_CODE", "888800000009" } });
                FrmPingOpenAccountRegister frm = app.Open<FrmPingOpenAccountRegister>();
                app.Tool("查询");
                Assert.Equal(new[] { "888800000009" }, TestApp.Rows(View(frm)).Select(r => r["SUB_ACCOUNT_CODE"]));
            }
        }

        [Fact]
        public void AddThenSaveOpensTheSubAccountAtTheBank()
        {
            using (TestApp app = new TestApp())
            {
                FrmPingOpenAccountRegister frm = app.Open<FrmPingOpenAccountRegister>();
                app.Tool("新增");
                // A save with no site picked is refused with 网点名称不能为空.
                app.Tool("保存");
                Assert.Equal(new[] { "网点名称不能为空" }, app.Messages);

                PickSite(frm, "西湖一部");
                // quotes, & and # in the nickname reach the bank as text
                TestApp.Get<TextEdit>(frm, "txt_ACCOUNT_NICK_NAME").EditValue = "西湖\"A&B#1\"";
                TestApp.Get<TextEdit>(frm, "txt_phone").EditValue = "13800000000";
                app.Tool("保存");
                Assert.Equal("保存成功", app.Messages.Last());

                DataRow row = Server(app).Rows.Cast<DataRow>().Single();
                Assert.Equal("西湖一部", row["SITE_NAME"]);
                // SITE_CODE, ACCOUNT_NO and CENTER_CODE are not typed; for 西湖一部 they are stored as
                // 100001, ZH10000101 and 100000.
                Assert.Equal("100001", row["SITE_CODE"]);
                Assert.Equal("ZH10000101", row["ACCOUNT_NO"]);
                Assert.Equal("100000", row["CENTER_CODE"]);
                Assert.Equal("西湖\"A&B#1\"", row["ACCOUNT_NICK_NAME"]);
                Assert.Equal("888800000001", row["SUB_ACCOUNT_CODE"]);
                Assert.Equal("张三", row["CREATE_MAN"]);
            }
        }

        [Fact]
        public void APhoneNumberMustBeAMobileNumber()
        {
            using (TestApp app = new TestApp())
            {
                FrmPingOpenAccountRegister frm = app.Open<FrmPingOpenAccountRegister>();
                app.Tool("新增");
                TextEdit phone = TestApp.Get<TextEdit>(frm, "txt_phone");
                // 13800000000 passes without a message, while 1380000 gives 手机号码规则错误！, the only
                // message shown.
                phone.EditValue = "13800000000";
                TestApp.Leave(phone);
                phone.EditValue = "1380000";
                TestApp.Leave(phone);
                Assert.Equal(new[] { "手机号码规则错误！" }, app.Messages);
            }
        }

        [Fact]
        public void ModifyThenSaveStampsTheModifier()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_PAY_ACCOUNT", new Dictionary<string, string>
                {
                    { "GUID", "P1" }, { "SITE_NAME", "滨江二部" }, { "SITE_CODE", "100002" }, { "ACCOUNT_NO", "ZH10000201" }, { "BL_STATUS", "0" }
                });
                FrmPingOpenAccountRegister frm = app.Open<FrmPingOpenAccountRegister>();
                // 修改 before any search has no row to act on and asks for one to be picked.
                app.Tool("修改");
                Assert.Equal(new[] { "请选择操作行！" }, app.Messages);

                app.Tool("查询");
                app.Tool("修改");
                TestApp.Get<TextEdit>(frm, "txt_email").EditValue = "bj@example.com";
                app.Tool("保存");
                Assert.Equal("保存成功", app.Messages.Last());
                DataRow row = Server(app).Rows.Cast<DataRow>().Single();
                Assert.Equal("bj@example.com", row["EMAIL"]);
                // The stored modifier site and code are 华东财务中心 and 100000, not the row's own 滨江二部
                // and 100002.
                Assert.Equal("华东财务中心", row["MODIFY_SITE"]);
                Assert.Equal("100000", row["MODIFY_SITE_CODE"]);
                Assert.Equal("张三", row["MODIFY_MAN"]);
            }
        }

        [Fact]
        public void ConfirmSetsTheFocusedAccountsStatus()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_PAY_ACCOUNT", new Dictionary<string, string> { { "GUID", "P1" }, { "SITE_NAME", "西湖一部" }, { "BL_STATUS", "0" } });
                FrmPingOpenAccountRegister frm = app.Open<FrmPingOpenAccountRegister>();
                SimpleButton confirm = TestApp.Get<SimpleButton>(frm, "simpleButton2");
                app.Tool("查询");
                // With a new, unsaved row open, confirm is refused and no row is added. After 撤销
                // the same click confirms the focused P1 and sets BL_STATUS to 1.
                app.Tool("新增");
                PickSite(frm, "滨江二部");
                View(frm).FocusedRowHandle = 0;
                confirm.PerformClick();
                Assert.Equal(new[] { "请先保存新增或修改的数据，再确认开户！" }, app.Messages);
                Assert.Single(Server(app).Rows);

                app.Tool("撤销");
                confirm.PerformClick();
                Assert.Equal("保存成功", app.Messages.Last());
                Assert.Equal(1m, Server(app).Rows[0]["BL_STATUS"]);
            }
        }

        [Fact]
        public void ImportReportsRowsWithoutASite()
        {
            using (TestApp app = new TestApp())
            {
                FrmPingOpenAccountRegister frm = app.Open<FrmPingOpenAccountRegister>();
                // Sheet row 2 has no site and is reported in a message ending with a newline. Row
                // 1 comes into the grid with its creator already filled.
                app.OnImport(app.Workbook(new[] { "网点名称", "账户昵称", "手机号码" }, new object[] { "萧山三部", "萧山", "13900000000" }, new object[] { "", "无名", "" }));
                TestApp.Get<SimpleButton>(frm, "simpleButton1").PerformClick();
                Assert.Equal(new[] { "行号2：开户网点不能为空！\n" }, app.Messages);
                DataRow row = TestApp.Rows(View(frm)).Single();
                Assert.Equal("萧山三部", row["SITE_NAME"]);
                Assert.Equal("萧山", row["ACCOUNT_NICK_NAME"]);
                Assert.Equal("张三", row["CREATE_MAN"]);
                // Confirm right after the import answers 请选择操作行！.
                TestApp.Get<SimpleButton>(frm, "simpleButton2").PerformClick();
                Assert.Equal("请选择操作行！", app.Messages.Last());
            }
        }

        [Fact]
        public void UndoDropsTheNewRow()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_PAY_ACCOUNT", new Dictionary<string, string> { { "GUID", "P1" }, { "SITE_NAME", "西湖一部" } });
                FrmPingOpenAccountRegister frm = app.Open<FrmPingOpenAccountRegister>();
                // Undo right after 新增 empties a grid that had nothing loaded. Once a search shows
                // P1, 新增 gives two rows and undo goes back to one.
                app.Tool("新增");
                PickSite(frm, "西湖一部");
                app.Tool("撤销");
                Assert.Equal(0, View(frm).RowCount);
                TestApp.Leave(TestApp.Get<CurComBoxGrid>(frm, "cur_SiteName"));
                app.Tool("查询");
                app.Tool("新增");
                Assert.Equal(2, View(frm).RowCount);
                app.Tool("撤销");
                Assert.Equal(1, View(frm).RowCount);
            }
        }
    }
}
