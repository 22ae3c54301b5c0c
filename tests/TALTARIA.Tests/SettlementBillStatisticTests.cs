/*
 * Seeds one open account and four confirmed detail rows for 华东财务中心, opens the bill-day statistics
 * screen and checks its bands and the single row it shows. No toolbar button is pressed, so the
 * screen fills the grid on opening. The assertions trace how each amount is signed, grouped and
 * summed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.BandedGrid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// 账单结算(财务) (FrmSettlementBillStatistic): the statistics of the user's centre for the bill day, one band per fee group.
    /// </summary>
    public class SettlementBillStatisticTests
    {
        /// <summary>
        /// One confirmed detail row; the date is written in the yyyy-MM-dd HH:mm:ss form used by
        /// the other seeded rows.
        /// </summary>
        private static Dictionary<string, string> Detail(string guid, string site, string type, string money, DateTime date)
        {
            return new Dictionary<string, string>
            {
                { "GUID", guid }, { "CENTER_NAME", "华东财务中心" }, { "SITE_NAME", site }, { "BALANCE_TYPE", type },
                { "BALANCE_CONFIRM_MONEY", money }, { "BALANCE_DATE", date.ToString("yyyy-MM-dd HH:mm:ss") }, { "BL_CONFIRM", "1" }
            };
        }

        [Fact]
        public void ShowsTheBillDayOfTheCentreByFeeGroup()
        {
            using (TestApp app = new TestApp())
            {
                // Noon of the current date keeps T1 to T3 on today whatever hour the test runs. T4
                // lies two days back and must not count, or 充值 would show -1100.
                DateTime noon = DateTime.Now.Date.AddHours(12);
                app.Insert("TAB_BALANCE_ACCOUNT",
                    new Dictionary<string, string> { { "CENTER_NAME", "华东财务中心" }, { "SITE_NAME", "西湖一部" }, { "BL_OPEN", "1" }, { "CONFIRM_MONEY", "470" }, { "WATCH_MONEY", "500" } });
                app.Insert("TAB_BALANCE_DETAIL",
                    Detail("T1", "西湖一部", "充值", "100", noon),
                    Detail("T2", "西湖一部", "扣款", "-30", noon),
                    Detail("T3", "西湖一部", "罚款", "-5", noon),
                    Detail("T4", "西湖一部", "充值", "1000", noon.AddDays(-2)));
                FrmSettlementBillStatistic frm = app.Open<FrmSettlementBillStatistic>();

                BandedGridView view = TestApp.Get<BandedGridView>(frm, "bandedGridView1");
                Assert.Equal(new[] { "网点信息", "统计信息", "快付通", "转入", "转出" }, view.Bands.Cast<GridBand>().Select(b => b.Caption));
                DataRow row = TestApp.Rows(view).Single();
                Assert.Equal("西湖一部", row["站点"]);
                Assert.Equal("华东财务中心", row["所属中心"]);
                // Amounts come out with their sign turned: 充值 100 shows -100, 扣款 -30 shows 30, and
                // 罚款 -5 lands in the other-fee column as 5.
                Assert.Equal("-100", row["K转入$充值"].ToString());
                Assert.Equal("30", row["K转出$扣款"].ToString());
                Assert.Equal("5", row["其它|其它费"].ToString());
                // The subtotal adds the three columns: -100 + 30 + 5 = -65.
                Assert.Equal("-65", row["小计"].ToString());
                Assert.Equal("470", row["当前余额"].ToString());
                // The accumulated debt is CONFIRM_MONEY less WATCH_MONEY: 470 - 500 = -30.
                Assert.Equal("-30", row["累积欠款"].ToString());
                Assert.Empty(app.Messages);
            }
        }
    }
}
