/*
 * Drives the quick-pay transfer register screen through TestApp as a signed-in user would. Each
 * test starts a fresh server database, seeds a waybill and two balance accounts, fills the form
 * field by field and clicks the main toolbar. It then checks the message-box texts collected in
 * Messages and the rows of TAB_KFT_TRANSFER. Opened builds on WithBill and Submit builds on Fill,
 * so the order is always waybill, then accounts, then the screen, then the filled form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>快付通转账录入 (FrmQuickPayTransferRegister): 西湖一部 (employee 3001) transfers over its 总部 KFT account to 滨江二部.</summary>
    public class QuickPayTransferRegisterTests
    {
        /// <summary>
        /// Builds one balance-account row under 总部 (code 999999). CUR_MONEY and CONFIRM_MONEY both
        /// take money, while the watch amount is fixed at 100 and the close amount at 50. The rule
        /// test relies on these values when it tries 600 and 450 against a balance of 500.
        /// </summary>
        internal static Dictionary<string, string> Account(string site, string code, string money)
        {
            return new Dictionary<string, string>
            {
                { "CENTER_NAME", "总部" }, { "CENTER_NAME_CODE", "999999" }, { "SITE_NAME", site }, { "SITE_NAME_CODE", code },
                { "CUR_MONEY", money }, { "CONFIRM_MONEY", money }, { "WATCH_MONEY", "100" }, { "CLOSE_MONEY", "50" }, { "BL_OPEN", "1" }
            };
        }

        /// <summary>Signs in 3001 with a waybill on the server and no local transfer history.</summary>
        private static TestApp WithBill()
        {
            TestApp app = new TestApp("3001");
            // The table is dropped before the screen opens so that nothing saved locally by an
            // earlier test reaches this one.
            new SQLiteBusiness().GetSqlExec("DROP TABLE IF EXISTS TAB_KFT_TRANSFER_LOCAL");
            // Fill's Enter on txt_CODE brings this waybill's data into the form. The first test
            // checks its address in txt_Add and its piece count of 2 in the saved row.
            app.Insert("TAB_BILL", new Dictionary<string, string>
            {
                { "BILL_CODE", "100000000001" }, { "ACCEPT_MAN_ADDRESS", "杭州市西湖区一号" }, { "PIECE_NUMBER", "2" }, { "SETTLEMENT_WEIGHT", "3.5" }
            });
            return app;
        }

        /// <summary>
        /// Seeds the sending site 西湖一部 (100001) with money, 500 by default, and the receiving site
        /// 滨江二部 (100002) with 0, then opens the screen. The accounts go in before Open because the
        /// balance label is filled when the screen opens, as the first test's 500 and the
        /// empty-label test show.
        /// </summary>
        private static TestApp Opened(out FrmQuickPayTransferRegister frm, string money = "500")
        {
            TestApp app = WithBill();
            app.Insert("TAB_KFT_BALANCE_ACCOUNT", Account("西湖一部", "100001", money), Account("滨江二部", "100002", "0"));
            frm = app.Open<FrmQuickPayTransferRegister>();
            return app;
        }

        /// <summary>
        /// Fills one transfer in a user's order: first the bill code and Enter so the waybill
        /// fields load, then the amount, destination, province, city and area. Each picker is left
        /// so its Validating runs. Province comes before city and area because the area list
        /// follows both.
        /// </summary>
        private static void Fill(FrmQuickPayTransferRegister frm, string site, string money)
        {
            TestApp.Get<TextEdit>(frm, "txt_CODE").Text = "100000000001";
            TestApp.Press(frm, "txt_CODE", Keys.Enter);
            TestApp.Get<TextEdit>(frm, "txt_MONEY").Text = money;
            CurComBoxGrid dest = TestApp.Get<CurComBoxGrid>(frm, "cur_Site");
            dest.SetTextValue(site);
            TestApp.Leave(dest);
            Pick(frm, "cur_Pro", "浙江省");
            Pick(frm, "cur_city", "杭州市");
            Pick(frm, "cur_Area", "西湖区");
        }

        /// <summary>Types a value into a picker and leaves it.</summary>
        private static void Pick(FrmQuickPayTransferRegister frm, string picker, string value)
        {
            CurComBoxGrid box = TestApp.Get<CurComBoxGrid>(frm, picker);
            box.SetTextValue(value);
            TestApp.Leave(box);
        }

        /// <summary>
        /// Fills and saves one transfer and returns every message shown during the save, joined
        /// with '|'. Messages is cleared only after Fill, so texts raised while loading the bill
        /// are not counted. A password dialog is answered only when one is given, so calls without
        /// one expect the save to stop before that dialog opens.
        /// </summary>
        private static string Submit(TestApp app, FrmQuickPayTransferRegister frm, string site, string money, string password = null)
        {
            Fill(frm, site, money);
            app.Messages.Clear();
            if (password != null)
                app.OnPassword(password);
            app.Tool("保存");
            return string.Join("|", app.Messages);
        }

        private static DataTable Transfers(TestApp app)
        {
            return app.Query("SELECT * FROM TAB_KFT_TRANSFER");
        }

        [Fact]
        public void ATransferWithTheWaybillsDataIsSubmitted()
        {
            using (TestApp app = Opened(out FrmQuickPayTransferRegister frm))
            {
                Assert.Equal("500", TestApp.Get<LabelControl>(frm, "lblMoney").Text);
                Fill(frm, "滨江二部", "30");
                Assert.Equal("杭州市西湖区一号", TestApp.Get<TextEdit>(frm, "txt_Add").Text);
                app.OnPassword("123456");
                app.Tool("保存");
                Assert.Equal(new[] { "保存成功！" }, app.Messages);
                DataRow row = Transfers(app).Rows.Cast<DataRow>().Single();
                // Joining seven columns with spaces lets one assertion check the bill code, the
                // amount 30, the destination name and code, the waybill's piece count and the city
                // and county from the pickers.
                Assert.Equal("100000000001 30 滨江二部 100002 2 杭州市 西湖区", string.Join(" ", new[] { "BILL_CODE", "BALANCE_MONEY", "DEST_SITE", "DEST_SITE_CODE", "PIECE_NUMBER", "REC_MAN_CITY", "REC_MAN_COUNTY" }.Select(c => row[c])));
                Assert.Equal("西湖一部 快付通转出 超区转件", row["SOURCE_SITE"] + " " + row["TYPE_BIG"] + " " + row["TYPE_SMALL"]);
            }
        }

        [Fact]
        public void TheDestinationBalanceWatchAmountAndPasswordRulesStopATransfer()
        {
            using (TestApp app = Opened(out FrmQuickPayTransferRegister frm))
            {
                // All four saves reuse one open screen. The signed-in site as destination is
                // refused. With 500 on the account, 600 and 450 each break a watch-amount rule
                // with its own message. A wrong password stops the last save, and no row reaches
                // the table.
                Assert.Equal("对方站点不能为登录站点！", Submit(app, frm, "西湖一部", "30"));
                Assert.Equal("转账后余额低于警戒金额！", Submit(app, frm, "滨江二部", "600"));
                Assert.Equal("网点在总部转账后余额低于警戒金额!", Submit(app, frm, "滨江二部", "450"));
                Assert.Equal("密码错误！", Submit(app, frm, "滨江二部", "30", "000000"));
                Assert.Equal(0, Transfers(app).Rows.Count);
            }
        }

        [Fact]
        public void TheSingleTransferLimitStopsATransferAndTheCorrectedRowSaves()
        {
            using (TestApp app = Opened(out FrmQuickPayTransferRegister frm))
            {
                // The limit is inserted after the screen opened, yet the next save applies it, so
                // it is read when saving.
                app.Insert("TAB_TRANSFER_LIMIT_SITE", new Dictionary<string, string> { { "SITE_NAME", "西湖一部" }, { "ONE_LIMIT_MONEY", "20" } });
                Assert.Equal("转账单笔金额不能大于20元，请重新输入", Submit(app, frm, "滨江二部", "30"));
                // Exactly 20, the limit itself, saves, so the single-transfer limit is inclusive.
                Assert.Equal("保存成功！", Submit(app, frm, "滨江二部", "20", "123456"));
                Assert.Equal("20", Transfers(app).Rows[0]["BALANCE_MONEY"].ToString());
            }
        }

        [Fact]
        public void TheDayAndMonthLimitsStopTheFirstTransfer()
        {
            using (TestApp app = Opened(out FrmQuickPayTransferRegister frm))
            {
                app.Insert("TAB_TRANSFER_LIMIT_SITE", new Dictionary<string, string> { { "SITE_NAME", "西湖一部" }, { "DAY_LIMIT_MONEY", "20" }, { "MONTH_LIMIT_ONEY", "100" } });
                // No transfer exists yet, so 30 against a day limit of 20 is refused on the very
                // first save.
                Assert.Equal("当天最多转账总金额为:1天限制金额20元，请重新输入！", Submit(app, frm, "滨江二部", "30", "123456"));
                app.Query("UPDATE TAB_TRANSFER_LIMIT_SITE SET DAY_LIMIT_MONEY = 100, MONTH_LIMIT_ONEY = 20");
                Assert.Equal("当天最多转账总金额为:1天限制金额20元，请重新输入！", Submit(app, frm, "滨江二部", "30", "123456"));
                Assert.Equal(0, Transfers(app).Rows.Count);
            }
        }

        [Fact]
        public void AModifyOfASavedTransferSaves()
        {
            using (TestApp app = Opened(out FrmQuickPayTransferRegister frm))
            {
                Assert.Equal("保存成功！", Submit(app, frm, "滨江二部", "30", "123456"));
                // 修改 reopens the saved row for editing, so the next Submit replaces its amount.
                // Single shows the table still holds one row, now 40.
                app.Tool("修改");
                Assert.Equal("保存成功！", Submit(app, frm, "滨江二部", "40", "123456"));
                Assert.Equal("40", Transfers(app).Rows.Cast<DataRow>().Single()["BALANCE_MONEY"].ToString());
            }
        }

        [Fact]
        public void TheAreaListFollowsTheProvinceAndTheCity()
        {
            using (TestApp app = Opened(out FrmQuickPayTransferRegister frm))
            {
                CurComBoxGrid area = TestApp.Get<CurComBoxGrid>(frm, "cur_Area");
                // Each call presses the picker's first button to rebuild its drop-down, then reads
                // the first cell of every row, so the list is read fresh after each Pick.
                Func<string> list = () =>
                {
                    area.PerformClick(area.Properties.Buttons[0]);
                    return string.Join(" ", area.GridList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                };
                Pick(frm, "cur_Pro", "浙江省");
                // With only the province chosen, the three seeded areas are listed; choosing 杭州市
                // narrows them to its two.
                Assert.Equal("西湖区 滨江区 鄞州区", list());
                Pick(frm, "cur_city", "杭州市");
                Assert.Equal("西湖区 滨江区", list());
            }
        }

        [Fact]
        public void WhenTheBalanceCannotBeReadTheLabelIsEmpty()
        {
            using (TestApp app = WithBill())
            {
                // Dropping the accounts table on the server before the screen opens makes the
                // balance read fail, and the label is expected to stay empty.
                app.Query("DROP TABLE TAB_KFT_BALANCE_ACCOUNT");
                FrmQuickPayTransferRegister frm = app.Open<FrmQuickPayTransferRegister>();
                Assert.Equal("", TestApp.Get<LabelControl>(frm, "lblMoney").Text);
            }
        }

        [Fact]
        public void UndoDropsTheNewRowEvenWithASitePickedAndExportWritesTheGrid()
        {
            using (TestApp app = Opened(out FrmQuickPayTransferRegister frm))
            {
                GridView view = TestApp.Get<GridView>(frm, "gv_3");
                // A newly opened screen starts with one row in gv_3. 导出 writes it to exactly one
                // workbook named after the form in app.Folder, which TestApp empties when it
                // starts.
                Assert.Equal(1, view.RowCount);
                app.Tool("导出");
                Assert.Single(Directory.GetFiles(app.Folder, "FrmQuickPayTransferRegister_*.xlsx"));
                CurComBoxGrid dest = TestApp.Get<CurComBoxGrid>(frm, "cur_Site");
                dest.SetTextValue("滨江二部");
                TestApp.Leave(dest);
                // 撤销 is pressed after a destination was picked and left, and the grid still ends
                // with no rows. 新增 then adds one row again.
                app.Tool("撤销");
                Assert.Equal(0, view.RowCount);
                TestApp.Leave(dest);
                app.Tool("新增");
                Assert.Equal(1, view.RowCount);
            }
        }
    }
}
