/*
 * Gives helpers for server queries and input rules. GetQueryResult sends raw SQL text to the ORCL
 * service through HttpHelper, and CreadColumns and GetSystemDate are built on it; both throw when
 * the server reports a failure. GetUnderlingSiteCode builds an Oracle hierarchical-query fragment
 * that callers append to their SQL, and GetPhone and GetRules return regex patterns. ShowFrom
 * fetches one bill from the ME service and shows it in a read-only DevExpress grid window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 服务器查询的公共方法
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 在服务器上执行查询语句，结果在 Tables[0]
        /// </summary>
        public static DataSet GetQueryResult(string sql)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The whole statement travels as a single SQL field. The result is not checked here,
            // so callers must test it with BaseUtility.IsTranOK.
            dic.Add("SQL", sql);
            return HttpHelper.TransData(ServerName.ORCL, "qryDATABASE_INTERFACE", JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY"));
        }

        public static DataSet GetQueryResult(StringBuilder sql)
        {
            return GetQueryResult(sql.ToString());
        }

        /// <summary>
        /// 服务器表的空表（只有列），可再加一列 extraColumn
        /// </summary>
        public static DataTable CreadColumns(string table, string extraColumn = null)
        {
            // WHERE 1=0 returns no rows, only the column layout; extraColumn is added with the
            // default column type, string.
            DataSet ds = GetQueryResult("SELECT * FROM " + table + " WHERE 1=0");
            if (!BaseUtility.IsTranOK(ds))
                throw new InvalidOperationException(BaseUtility.GetErrorMsg(ds));
            DataTable dt = ds.Tables[0];
            if (extraColumn != null)
                dt.Columns.Add(extraColumn);
            return dt;
        }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public static DateTime GetSystemDate()
        {
            DataSet ds = GetQueryResult("SELECT SYSDATE AS SERVERDATE FROM DUAL");
            if (!BaseUtility.IsTranOK(ds))
                throw new InvalidOperationException(BaseUtility.GetErrorMsg(ds));
            // SYSDATE FROM DUAL is Oracle syntax, and the code expects exactly one row back.
            return Convert.ToDateTime(ds.Tables[0].Rows[0]["SERVERDATE"]);
        }

        /// <summary>
        /// 手机号码规则：1 开头的 11 位数字
        /// </summary>
        public static string GetPhone()
        {
            // The second digit must be 3 to 9, so 13812345678 matches but 12812345678 does not.
            return @"^1[3-9]\d{9}$";
        }

        /// <summary>
        /// SQL 条件“AND 列 IN（siteCode 及其下属网点的编码）”，用于拼接查询（不含花括号）
        /// </summary>
        public static string GetUnderlingSiteCode(string column, string siteCode)
        {
            // Doubling quotes keeps the code inside its SQL literal; A'1 becomes 'A''1'.
            string code = siteCode.Replace("'", "''");
            // Starting at the given site, each level adds the sites whose SUPERIOR_SITE_CODE is
            // the previous site's code. The CASE gives the start site the parent '0', so it cannot
            // be joined again as a child of one of its own descendants.
            return " AND " + column + " IN (SELECT SITE_CODE FROM TAB_SITE START WITH SITE_CODE = '" + code +
                "' CONNECT BY PRIOR SITE_CODE = (CASE SITE_CODE WHEN '" + code + "' THEN '0' ELSE SUPERIOR_SITE_CODE END))";
        }

        /// <summary>
        /// 运单信息窗口：显示服务器上该运单的记录
        /// </summary>
        public static void ShowFrom(string billCode, Form parent)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("BILL_CODE", billCode);
            // Bills are queried through the ME service with a TAB_BILL_QRY payload, not through
            // the ORCL SQL interface.
            DataSet ds = HttpHelper.TransData(ServerName.ME, "qryTAB_BILL", JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY"));
            if (!BaseUtility.IsTranOK(ds))
            {
                XtraMessageBox.Show(BaseUtility.GetErrorMsg(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GridControl grid = new GridControl { Dock = DockStyle.Fill, Name = "gc_Bill" };
            GridView view = new GridView(grid);
            view.OptionsBehavior.Editable = false;
            grid.MainView = view;
            grid.DataSource = ds.Tables[0];
            // Show(parent) is modeless, so ShowFrom returns at once and the window stays owned by
            // parent.
            Form form = new Form { Name = "FrmBill", Text = "运单信息 " + billCode, Size = new System.Drawing.Size(800, 300), StartPosition = FormStartPosition.CenterParent };
            form.Controls.Add(grid);
            form.Show(parent);
        }

        /// <summary>
        /// 单号规则（正则）：MainBill1 为 12 位数字主单号，MainBill2 为字母开头加 12 位数字的主单号
        /// </summary>
        public static string GetRules(string name)
        {
            switch (name)
            {
                case "MainBill1":
                    // For example, 123456789012 matches, but 12345678901 (11 digits) does not.
                    return @"^\d{12}$";
                case "MainBill2":
                    // For example, A123456789012 matches.
                    return @"^[A-Za-z]\d{12}$";
                default:
                    // Any other name gives the rule "non-empty with no whitespace", so "AB 1"
                    // fails.
                    return @"^\S+$";
            }
        }
    }
}
