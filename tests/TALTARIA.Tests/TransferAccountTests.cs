/*
 * Drives the transfer form against a TestApp database. WithAccount seeds one balance account for
 * the sending centre and opens the form. Fill sets the destination, bill code, type and amount.
 * Transfer clears collected messages, queues the password answer, clicks the button and returns
 * every message shown, joined by '|'. Transfers reads back saved rows for the destination, so each
 * test can check both the message text and whether a row was written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>开户站点转账单 (FrmTransferAccount): 华东财务中心 (a 财务中心, default limits 50000/200000/1000000) transfers to 西湖一部.</summary>
    public class TransferAccountTests
    {
        /// <summary>
        /// curMoney sets CUR_MONEY. The limit test passes 10000 so that, with WATCH_MONEY at 1000,
        /// a 9500 transfer would leave 500, below the watch amount.
        /// </summary>
        private static TestApp WithAccount(out FrmTransferAccount frm, string curMoney = "100000")
        {
            TestApp app = new TestApp();
            app.Insert("TAB_BALANCE_ACCOUNT", new Dictionary<string, string>
            {
                { "CENTER_NAME", "总部" }, { "CENTER_NAME_CODE", "999999" }, { "SITE_NAME", "华东财务中心" }, { "SITE_NAME_CODE", "100000" },
                { "CUR_MONEY", curMoney }, { "WATCH_MONEY", "1000" }, { "BL_OPEN", "1" }, { "BL_TYPE", "0" }
            });
            frm = app.Open<FrmTransferAccount>();
            app.OnMessageBox();
            return app;
        }

        /// <summary>
        /// Builds a prior transfer from the same source to a different destination (滨江二部). It can
        /// therefore affect the source's date-based totals while staying out of Transfers, which
        /// selects only 西湖一部.
        /// </summary>
        private static Dictionary<string, string> Earlier(string date, string money)
        {
            return new Dictionary<string, string>
            {
                { "SOURCE_SITE", "华东财务中心" }, { "SOURCE_SITE_CODE", "100000" }, { "DEST_SITE", "滨江二部" },
                { "BALANCE_MONEY", money }, { "CREATE_DATE", date }
            };
        }

        private static void Fill(FrmTransferAccount frm, string money)
        {
            CurComBoxGrid site = TestApp.Get<CurComBoxGrid>(frm, "cbe_DEST_SITE");
            site.SetTextValue("西湖一部");
            TestApp.Get<TextEdit>(frm, "txt_DEST_FINANCE_CENTER").Text = "华东财务中心";
            TestApp.Get<TextEdit>(frm, "txt_BILL_CODE").Text = "123456789012";
            TestApp.Get<ComboBoxEdit>(frm, "cbe_BALANCE_TYPE").Text = "扣款";
            TestApp.Get<SpinEdit>(frm, "se_BALANCE_MONEY").EditValue = decimal.Parse(money);
        }

        private static string Transfer(TestApp app, FrmTransferAccount frm, string money, string password = "123456")
        {
            Fill(frm, money);
            // Cleared before the click so the joined result holds only this attempt's messages.
            app.Messages.Clear();
            // Queued before the click so the answer is ready when the form asks for a password.
            app.OnPassword(password);
            TestApp.Get<SimpleButton>(frm, "simpleButton1").PerformClick();
            return string.Join("|", app.Messages);
        }

        private static DataTable Transfers(TestApp app)
        {
            return app.Query("SELECT * FROM TAB_TRANSFER_ACCOUNT WHERE DEST_SITE='西湖一部'");
        }

        [Fact]
        public void TheFirstTransferOfTheDayAfterEarlierOnesIsSaved()
        {
            using (TestApp app = WithAccount(out FrmTransferAccount frm))
            {
                // Dated two months back, so it falls outside the current day and adds nothing to
                // today's total.
                app.Insert("TAB_TRANSFER_ACCOUNT", Earlier(DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd HH:mm:ss"), "300"));
                Assert.Equal("转账成功！", Transfer(app, frm, "500"));
                DataRow row = Transfers(app).Rows.Cast<DataRow>().Single();
                Assert.Equal("500", row["BALANCE_MONEY"].ToString());
                // Fill never sets a destination code, so 100001 is filled in by the form from the
                // chosen site 西湖一部.
                Assert.Equal("100001", row["DEST_SITE_CODE"].ToString());
                Assert.Equal("华东财务中心", row["SOURCE_SITE"].ToString());
                // After a successful save the destination picker is emptied.
                Assert.Equal("", TestApp.Get<CurComBoxGrid>(frm, "cbe_DEST_SITE").Text);
            }
        }

        [Fact]
        public void TheLimitsAndTheWatchAmountStopATransfer()
        {
            using (TestApp app = WithAccount(out FrmTransferAccount frm, "10000"))
            {
                // 50001 exceeds the 50000 single-transfer limit by one.
                Assert.Equal("单笔转账金额不能超过：50000！", Transfer(app, frm, "50001"));
                // Dated now, so 190000 counts toward today: 190000 plus the next 20000 is 210000,
                // over the 200000 daily limit.
                app.Insert("TAB_TRANSFER_ACCOUNT", Earlier(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "190000"));
                Assert.Equal("当日转账金额不能超过：200000！", Transfer(app, frm, "20000"));
                // 9500 passes both limits (190000 + 9500 = 199500), but 10000 minus 9500 leaves
                // 500, under WATCH_MONEY 1000.
                Assert.Equal("转出后，账户余额小于警戒金额，不允许转账！", Transfer(app, frm, "9500"));
                // None of the three rejected attempts wrote a row.
                Assert.Equal(0, Transfers(app).Rows.Count);
            }
        }

        [Fact]
        public void AWrongPasswordStopsTheTransfer()
        {
            using (TestApp app = WithAccount(out FrmTransferAccount frm))
            {
                // 000000 differs from the default 123456 that the other tests supply.
                Assert.Equal("密码错误！", Transfer(app, frm, "500", "000000"));
                Assert.Equal(0, Transfers(app).Rows.Count);
            }
        }
    }
}
