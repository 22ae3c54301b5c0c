/*
 * Fills the head-office deduction form as employee 9001 and saves three times. The test checks
 * that the waybill is checked before the amount, and that only the valid save writes a row,
 * confirmed.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>总部跨级扣款登记 (FrmSkipAdd): one deduction after the waybill check, saved confirmed.</summary>
    public class SkipAddTests
    {
        [Fact]
        public void RegisterChecksTheAmountAndTheWaybillThenSaves()
        {
            using (TestApp app = new TestApp("9001"))
            {
                FrmSkipAdd frm = app.Open<FrmSkipAdd>();
                TestApp.Get<CurComBoxGrid>(frm, "cur_BALANCE_SITE").SetTextValue("西湖一部");
                TestApp.Get<CurComBoxGrid>(frm, "cur_DEST_SITE").SetTextValue("滨江二部");
                ComboBoxEdit type = TestApp.Get<ComboBoxEdit>(frm, "cmb_BALANCE_TYPE");
                type.SelectedIndex = 0;
                TestApp.Get<TextEdit>(frm, "txt_BILL_CODE").EditValue = "B100";
                // TAB_BILL is still empty, so the save stops at the waybill check and no amount
                // message follows it.
                app.Tool("保存");
                Assert.Equal(new[] { "运单编号不存在" }, app.Messages);

                app.Insert("TAB_BILL", new Dictionary<string, string> { { "BILL_CODE", "B100" } });
                app.Tool("保存");
                // With the waybill present, the amount is still 0 and is refused.
                Assert.Equal("结算金额不能为0", app.Messages.Last());

                TestApp.Get<SpinEdit>(frm, "txt_BALANCE_MONEY").EditValue = 25m;
                app.Tool("保存");
                Assert.Equal("保存成功！", app.Messages.Last());
                // Single shows that the two refused saves wrote nothing. The site codes are the
                // ones the combo boxes hold for the two chosen names.
                DataRow row = app.Query("SELECT * FROM TAB_SKIP_SITE_BALANCE").Rows.Cast<DataRow>().Single();
                Assert.Equal("100001", row["BALANCE_SITE_CODE"]);
                Assert.Equal("100002", row["DEST_SITE_CODE"]);
                Assert.Equal(25m, row["BALANCE_MONEY"]);
                Assert.Equal("1", row["BL_CONFIRM"].ToString());
                // After a save the waybill box is cleared for the next entry.
                Assert.Equal("", TestApp.Get<TextEdit>(frm, "txt_BILL_CODE").Text);
            }
        }
    }
}
