/*
 * Drives the 快付通结算明细录入 screen through its toolbar and editors, then checks the shown messages in
 * order and the rows stored in TAB_BALANCE_DETAIL_KFT. WithAccount seeds one open KFT account for
 * 西湖一部 and opens the form, and each test disposes the app in a using block. The tests pin three
 * things: the sign of a line follows its type, a second save with nothing changed sends nothing,
 * and the site is checked before a non-zero amount.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>快付通结算明细录入 (FrmBalanceRegister): lines saved whole as TAB_BALANCE_DETAIL_KFT_ADD.</summary>
    public class BalanceRegisterTests
    {
        private static TestApp WithAccount(out FrmBalanceRegister frm)
        {
            // The account row is inserted before Open, so it is already on the server when the
            // form loads and the site picker can offer 西湖一部.
            TestApp app = new TestApp("9001");
            app.Insert("TAB_KFT_BALANCE_ACCOUNT", new Dictionary<string, string> { { "CENTER_NAME", "总部" }, { "SITE_NAME", "西湖一部" }, { "SITE_NAME_CODE", "100001" }, { "BL_OPEN", "1" } });
            frm = app.Open<FrmBalanceRegister>();
            return app;
        }

        [Fact]
        public void ANegativeTypeLineIsSignedOnceSavedOnceAndNotSentAgain()
        {
            using (TestApp app = WithAccount(out FrmBalanceRegister frm))
            {
                app.Tool("新增");
                TestApp.Get<CurComBoxGrid>(frm, "cur_Site").SetTextValue("西湖一部");
                ComboBoxEdit type = TestApp.Get<ComboBoxEdit>(frm, "cmb_Type");
                // Type and amount are each left more than once to show the sign is applied only
                // once: 50 under 快付通转出 becomes -50, and further leaves do not turn it back to 50.
                type.EditValue = "快付通转出";
                TestApp.Leave(type);
                SpinEdit amount = TestApp.Get<SpinEdit>(frm, "txt_BALANCE_CUR_MONEY");
                amount.Text = "50";
                TestApp.Leave(amount);
                TestApp.Leave(amount);
                TestApp.Leave(type);
                Assert.Equal("-50", amount.Text);
                // The second save finds nothing changed and reports 无数据改变，不需提交 instead of sending
                // the line again, which the single row read back confirms.
                app.Tool("保存");
                app.Tool("保存");

                Assert.Equal(new[] { "保存成功", "无数据改变，不需提交" }, app.Messages);
                DataRow row = app.Query("SELECT * FROM TAB_BALANCE_DETAIL_KFT").Rows.Cast<DataRow>().Single();
                // The signed amount is stored in BALANCE_CONFIRM_MONEY, the column read here.
                Assert.Equal(-50m, row["BALANCE_CONFIRM_MONEY"]);
                Assert.Equal("快付通转出", row["BALANCE_TYPE"]);
            }
        }

        [Fact]
        public void SaveNeedsASiteAndAnAmount()
        {
            using (TestApp app = WithAccount(out FrmBalanceRegister frm))
            {
                app.Tool("新增");
                // The first save has neither site nor amount but reports only the site, so the
                // site check comes first and stops the save. With a site set, an amount of 0 then
                // gives the amount message.
                app.Tool("保存");
                TestApp.Get<CurComBoxGrid>(frm, "cur_Site").SetTextValue("西湖一部");
                TestApp.Get<SpinEdit>(frm, "txt_BALANCE_CUR_MONEY").Text = "0";
                app.Tool("保存");
                Assert.Equal(new[] { "开户站点不能为空！", "结算金额不能为空或为0！" }, app.Messages);
            }
        }

        [Fact]
        public void UndoDropsTheLine()
        {
            using (TestApp app = WithAccount(out FrmBalanceRegister frm))
            {
                app.Tool("新增");
                // Undo right after 新增 leaves gv_2 with no rows, since nothing was loaded before.
                app.Tool("撤销");
                Assert.Equal(0, TestApp.Get<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gv_2").RowCount);
            }
        }
    }
}
