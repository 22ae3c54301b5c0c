/*
 * Tests the withdrawal request form for site 100001, logged in as employee 3001. WithAccount seeds
 * a balance of 20000 with WATCH_MONEY 8000 and, unless abcAccount is false, the site's registered
 * card holder and number, then opens the form. Submit fills the amount, reason, holder and card,
 * clears messages, runs 保存 and returns the messages joined by '|'. Requests reads every saved
 * request. Each test starts a request with 新增 first.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>网点预付款余额提现登记 (FrmWithdrawCashApply): 西湖一部 (employee 3001) asks 华东财务中心 for its prepayment.</summary>
    public class WithdrawCashApplyTests
    {
        private static TestApp WithAccount(out FrmWithdrawCashApply frm, bool abcAccount = true)
        {
            TestApp app = new TestApp("3001");
            app.Insert("TAB_BALANCE_ACCOUNT", new Dictionary<string, string>
            {
                { "CENTER_NAME", "华东财务中心" }, { "CENTER_NAME_CODE", "100000" }, { "SITE_NAME", "西湖一部" }, { "SITE_NAME_CODE", "100001" },
                { "CUR_MONEY", "20000" }, { "WATCH_MONEY", "8000" }, { "CLOSE_MONEY", "100" }, { "BL_OPEN", "1" }, { "BL_TYPE", "0" }
            });
            // Without this row, 新增 refuses to start and shows the 未维护农行帐号 message, as the last
            // test checks.
            if (abcAccount)
                app.Insert("TAB_ABCSITE_ACCOUNT", new Dictionary<string, string>
                {
                    { "ACCOUNT_MAN", "孙七" }, { "ACCOUNT_NO", "6228480000000001" }, { "SITE_NAME", "西湖一部" }, { "SITE_CODE", "100001" }
                });
            frm = app.Open<FrmWithdrawCashApply>();
            return app;
        }

        private static string Submit(TestApp app, FrmWithdrawCashApply frm, string money, string card = "6228480000000001")
        {
            TestApp.Get<TextEdit>(frm, "txt_PAYMONEY").Text = money;
            TestApp.Get<MemoEdit>(frm, "memo_APPLY_REASON").Text = "退网";
            TestApp.Get<TextEdit>(frm, "txt_OWNERNAME").Text = "孙七";
            TestApp.Get<TextEdit>(frm, "txt_BANKNUMBER").Text = card;
            app.Messages.Clear();
            app.Tool("保存");
            return string.Join("|", app.Messages);
        }

        private static DataTable Requests(TestApp app)
        {
            return app.Query("SELECT * FROM TAB_SITEAPPLYWITHDRAW");
        }

        [Fact]
        public void ARequestIsSubmittedWithTheBalanceAsItStood()
        {
            using (TestApp app = WithAccount(out FrmWithdrawCashApply frm))
            {
                app.Tool("新增");
                // The current-balance box is read-only; CUR_MONEY1 below records the 20000 balance
                // at the time of submission.
                Assert.False(TestApp.Get<TextEdit>(frm, "txt_CUR_MONEY").Enabled);
                Assert.Equal("保存成功", Submit(app, frm, "6000"));
                DataRow row = Requests(app).Rows.Cast<DataRow>().Single();
                Assert.Equal("6000", row["PAYMONEY"].ToString());
                Assert.Equal("20000", row["CUR_MONEY1"].ToString());
                Assert.Equal("100001", row["APPLY_SITE_CODE"].ToString());
                Assert.Equal("6228480000000001", row["BANKNUMBER"].ToString());
            }
        }

        [Fact]
        public void TheAmountCardAndWarningLevelRulesStopARequest()
        {
            using (TestApp app = WithAccount(out FrmWithdrawCashApply frm))
            {
                app.Tool("新增");
                // 5500 is not a multiple of 1000 and 4000 is below 5000, so both get the same
                // message.
                Assert.Equal("提现金额必须是1000的倍数,且提现金额>=5000元！", Submit(app, frm, "5500"));
                Assert.Equal("提现金额必须是1000的倍数,且提现金额>=5000元！", Submit(app, frm, "4000"));
                // This card number differs from the seeded 6228480000000001 only in its last
                // digit.
                Assert.Equal("开卡人卡号或开卡人姓名与系统维护的不符，请联系中心财务核实！", Submit(app, frm, "6000", "6228480000000002"));
                // 20000 minus 13000 leaves 7000, under WATCH_MONEY 8000. 12000 leaves 8000 and is
                // saved.
                Assert.Equal("提现后余额必须大于警戒余额！", Submit(app, frm, "13000"));
                Assert.Equal("保存成功", Submit(app, frm, "12000"));
                app.Tool("新增");
                // The saved 12000 request is still unaudited, so a second request is refused and
                // only one row exists.
                Assert.Equal("已登记的预付款余额申请提现中存在未审核的，不允许再次登记预付款余额提现！", Submit(app, frm, "5000"));
                Assert.Equal(1, Requests(app).Rows.Count);
            }
        }

        [Fact]
        public void UndoDropsTheNewRequest()
        {
            using (TestApp app = WithAccount(out FrmWithdrawCashApply frm))
            {
                app.Tool("新增");
                GridView view = TestApp.Get<GridView>(frm, "gv_Info");
                // 新增 adds one row to gv_Info, and 撤销 removes it again.
                Assert.Equal(1, view.RowCount);
                app.Tool("撤销");
                Assert.Equal(0, view.RowCount);
            }
        }

        [Fact]
        public void ASiteWithoutAnAbcAccountCannotStartARequest()
        {
            using (TestApp app = WithAccount(out FrmWithdrawCashApply frm, false))
            {
                app.Tool("新增");
                Assert.Equal(new[] { "未维护农行帐号，请联系中心财务处理！" }, app.Messages);
            }
        }
    }
}
