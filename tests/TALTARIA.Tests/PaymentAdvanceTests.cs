/*
 * Tests the prepayment top-up screen FrmPaymentAdvance. On open it shows the site's balance from
 * TAB_BALANCE_ACCOUNT_HK. Pressing Btn_OK checks the centre and site accounts, writes a detail row
 * to TAB_BALANCE_DETAIL and an order to TAB_ABC_ACCOUNT_LIST, then launches a browser on the
 * gateway's pay page. WithAccounts seeds one centre account and, optionally, one site account; its
 * parameters produce each refusal case, and TopUp fills in the amount and remark and presses
 * Btn_OK. The launch is caught by putting a shell script, named like the browser executable, first
 * on PATH; the script writes its argument to a file that the test polls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>预付款充值 (FrmPaymentAdvance): the balance, and a top-up through the ABC pay gateway stand-in.</summary>
    public class PaymentAdvanceTests
    {
        /// <summary>The centre's signed 预付款 account and the site's account (signed, audited, customer number C100000).</summary>
        private static TestApp WithAccounts(string siteStatus = "1", string check = "1", string centreType = "预付款", bool siteAccount = true)
        {
            // The defaults give a signed 预付款 centre account and a site account with CONFIRM_STATUS
            // 1 and BL_CHECK 1. Each Theory case changes exactly one of these.
            TestApp app = new TestApp();
            app.Insert("TAB_CENTER_ACCOUNT", new Dictionary<string, string>
            {
                { "GUID", "C1" }, { "SITE_CODE", "100000" }, { "SITE_NAME", "华东财务中心" }, { "ACCOUNT_TYPE", centreType }, { "CONFIRM_STATUS", "1" },
                { "ACCOUNT_CODE", "M100000" }, { "ACCOUNT_NAME", "华东财务中心商户" }
            });
            if (siteAccount)
                app.Insert("TAB_SITE_ACCOUNT", new Dictionary<string, string>
                {
                    { "GUID", "S1" }, { "SITE_CODE", "100000" }, { "SITE_NAME", "华东财务中心" }, { "ACCOUNT_CODE", "C100000" }, { "ACCOUNT_MAN", "张三" }, { "ACCOUNT_NAME", "华东财务中心客户" },
                    { "CONFIRM_STATUS", siteStatus }, { "BL_CHECK", check }
                });
            return app;
        }

        /// <summary>
        /// The remark entered here is what later appears in REMARK of the detail row.
        /// </summary>
        private static void TopUp(FrmPaymentAdvance frm, decimal fee)
        {
            TestApp.Get<SpinEdit>(frm, "txt_Fee").EditValue = fee;
            TestApp.Get<MemoEdit>(frm, "mom_REMARK").EditValue = "预付款充值";
            TestApp.Get<SimpleButton>(frm, "Btn_OK").PerformClick();
        }

        [Fact]
        public void ShowsTheBalanceOfTheSitesAccount()
        {
            using (TestApp app = new TestApp())
            {
                app.Insert("TAB_BALANCE_ACCOUNT_HK", new Dictionary<string, string>
                {
                    { "SITE_NAME_CODE", "100000" }, { "CENTER_NAME_CODE", "100000" }, { "CENTER_NAME", "华东财务中心" }, { "CONFIRM_MONEY", "123.45" }
                });
                FrmPaymentAdvance frm = app.Open<FrmPaymentAdvance>();
                // The balance shows as the stored 123.45, and the account name field shows the
                // centre name from the same row.
                Assert.Equal("123.45", TestApp.Get<TextEdit>(frm, "textEdit1").Text);
                Assert.Equal("华东财务中心", TestApp.Get<TextEdit>(frm, "txt_SITE_ACNAME").Text);
            }
        }

        [Fact]
        public void TopUpSavesTheOrderAndOpensThePayPage()
        {
            // A fresh temp folder per run, so an opened.txt left by another run cannot end the
            // wait early.
            string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string opened = Path.Combine(bin, "opened.txt");
            Directory.CreateDirectory(bin);
            // A browser that writes down the address it is asked to open.
            File.WriteAllText(Path.Combine(bin, "iexplore.exe"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            // The script must be executable for the launch to run it, and chmod needs a Unix host.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "iexplore.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending with ':' makes this script win over any real browser on PATH. The finally
            // block restores PATH even if an assertion fails.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (TestApp app = WithAccounts())
                {
                    FrmPaymentAdvance frm = app.Open<FrmPaymentAdvance>();
                    TopUp(frm, 100m);
                    Assert.Equal(new[] { "账单申请成功!" }, app.Messages);

                    DataRow detail = app.Query("SELECT * FROM TAB_BALANCE_DETAIL").Rows.Cast<DataRow>().Single();
                    Assert.Equal(100m, detail["BALANCE_CUR_MONEY"]);
                    Assert.Equal("100000", detail["SITE_NAME_CODE"]);
                    Assert.Equal("预付款充值", detail["REMARK"]);
                    DataRow order = app.Query("SELECT * FROM TAB_ABC_ACCOUNT_LIST").Rows.Cast<DataRow>().Single();
                    // The order is tied to the detail row: ACCOUNT_NO holds the detail GUID, and
                    // the site and centre account codes are copied from the two seeded accounts.
                    Assert.Equal(detail["GUID"], order["ACCOUNT_NO"]);
                    Assert.Equal("C100000", order["SITE_ACCODE"]);
                    Assert.Equal("华东财务中心客户", order["SITE_ACNAME"]);
                    Assert.Equal("M100000", order["CENTER_ACCODE"]);
                    Assert.Equal(100m, order["ACCOUNT_MONEY"]);

                    // The browser runs as a separate process, so the test polls up to 100 times at
                    // 100 ms each, about ten seconds, for the file to appear.
                    for (int i = 0; i < 100 && !File.Exists(opened); i++)
                        Thread.Sleep(100);
                    // The expected address is the configured SitePayGatewayUrl plus the pay page
                    // path. It carries the order number (the detail GUID), the order GUID, the
                    // amount with two decimals (100 becomes 100.00) and the pay type.
                    Assert.Equal(System.Configuration.ConfigurationManager.AppSettings["SitePayGatewayUrl"] + "SitePay/PayOrderReq.jsp?OrderNo=" + detail["GUID"]
                        + "&guid=" + order["GUID"] + "&PayAmount=100.00&payType=预付款", File.ReadAllText(opened).Trim());

                    // The gateway's connections are given back: a second top-up in the same session goes through.
                    TopUp(frm, 50m);
                    Assert.Equal(new[] { "账单申请成功!", "账单申请成功!" }, app.Messages);
                    // The second top-up adds a second order row.
                    Assert.Equal(2, app.Query("SELECT * FROM TAB_ABC_ACCOUNT_LIST").Rows.Count);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void TopUpNeedsAnAmount()
        {
            using (TestApp app = WithAccounts())
            {
                FrmPaymentAdvance frm = app.Open<FrmPaymentAdvance>();
                // A null amount is refused before anything is written.
                TestApp.Get<SpinEdit>(frm, "txt_Fee").EditValue = null;
                TestApp.Get<SimpleButton>(frm, "Btn_OK").PerformClick();
                Assert.Equal(new[] { "请输入正确的金额" }, app.Messages);
                Assert.Equal(0, app.Query("SELECT * FROM TAB_ABC_ACCOUNT_LIST").Rows.Count);
            }
        }

        /// <summary>
        /// Each case breaks one requirement: a 货款 centre account in place of 预付款, no site account,
        /// site status 0 (not signed), site status 2 (cancelled), or BL_CHECK 0 (not audited). Each
        /// gives its own single message and writes no detail row.
        /// </summary>
        [Theory]
        [InlineData("1", "1", "货款", true, "您的财务中心没有预付款充值账户")]
        [InlineData("1", "1", "预付款", false, "您没有充值账户")]
        [InlineData("0", "1", "预付款", true, "您的账户未签约成功")]
        [InlineData("2", "1", "预付款", true, "您的账户已解约")]
        [InlineData("1", "0", "预付款", true, "您的账户未通过审核，请联系中心财务部")]
        public void TopUpNeedsTheCentresAccountAndASignedAuditedSiteAccount(string siteStatus, string check, string centreType, bool siteAccount, string message)
        {
            using (TestApp app = WithAccounts(siteStatus, check, centreType, siteAccount))
            {
                TopUp(app.Open<FrmPaymentAdvance>(), 100m);
                Assert.Equal(new[] { message }, app.Messages);
                Assert.Equal(0, app.Query("SELECT * FROM TAB_BALANCE_DETAIL").Rows.Count);
            }
        }

        [Fact]
        public void TheGatewayRefusesACustomerNotSignedWithIt()
        {
            // Site status -1 is not one of the form's own refusals; instead the message returned
            // says the customer number is not signed with the bank.
            using (TestApp app = WithAccounts(siteStatus: "-1"))
            {
                TopUp(app.Open<FrmPaymentAdvance>(), 100m);
                Assert.Equal(new[] { "此客户号未与农行签约!" }, app.Messages);
            }
        }
    }
}
