/*
 * Extension and helper methods shared by forms. They read server result DataSets, where a call has
 * failed exactly when the ERROR table is present. They also count rows while allowing null input,
 * fill combo boxes, parse pasted code lists, reorder rows to follow a code list, and check a date
 * range.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 服务器返回结果的公共判断
    /// </summary>
    public static class BaseUtility
    {
        /// <summary>
        /// 行数，null 为 0
        /// </summary>
        public static int GetRowCount(this DataTable dt)
        {
            return dt == null ? 0 : dt.Rows.Count;
        }

        /// <summary>
        /// 第一个表的行数，null 或无表为 0
        /// </summary>
        public static int GetRowCount(this DataSet ds)
        {
            return ds == null || ds.Tables.Count == 0 ? 0 : ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 服务器调用是否成功：失败时服务器只返回 ERROR 表
        /// </summary>
        public static bool IsTranOK(this DataSet ds)
        {
            // Success depends only on the ERROR table being absent. A null DataSet counts as
            // failure, but a DataSet with no tables at all counts as success.
            return ds != null && !ds.Tables.Contains(HttpHelper.ErrorTable);
        }

        public static string GetErrorMsg(this DataSet ds)
        {
            if (ds == null)
                return "服务器没有返回数据";
            // The message is taken from the MSG column of the ERROR table's first row. When that
            // table is absent the result is an empty string, so callers can test the result for
            // emptiness.
            return ds.Tables.Contains(HttpHelper.ErrorTable) ? ds.Tables[HttpHelper.ErrorTable].Rows[0]["MSG"].ToString() : string.Empty;
        }

        public static string GetError(this DataSet ds)
        {
            return GetErrorMsg(ds);
        }

        /// <summary>
        /// 让 dt 成为服务器表 tableName 的空表（只有列）
        /// </summary>
        public static void GetTableColumns(ref DataTable dt, string tableName)
        {
            // Because dt is passed by ref, the caller's variable is replaced with the new table.
            // Any table it pointed to before is not changed.
            dt = Utility.CreadColumns(tableName);
        }

        /// <summary>
        /// 把列的值加入下拉框，设计器中已有的项（如“全部”）保留在前；再次调用时先去掉上次加入的项
        /// </summary>
        public static void SetCombox(DataTable dt, string column, ComboBoxEdit combo)
        {
            // A ConditionalWeakTable keeps, for each combo, the values this method added. A later
            // call removes only those values, so items set in the designer survive, and the entry
            // disappears once the combo is collected.
            List<string> added = comboxAdded.GetOrCreateValue(combo);
            foreach (string value in added)
                combo.Properties.Items.Remove(value);
            added.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                string value = dr[column].ToString();
                // Values already in the list are skipped and not recorded, so a designer item is
                // never removed later. For example, with designer item 全部 and rows A, A, B, the
                // items become 全部, A, B and the recorded list is [A, B].
                if (!combo.Properties.Items.Contains(value))
                {
                    combo.Properties.Items.Add(value);
                    added.Add(value);
                }
            }
        }

        private static readonly ConditionalWeakTable<ComboBoxEdit, List<string>> comboxAdded = new ConditionalWeakTable<ComboBoxEdit, List<string>>();

        /// <summary>
        /// 多行文本中的单号（去空行、去重）：mode 1 为加引号、转义的 IN 列表，否则为逗号分隔的单号
        /// </summary>
        public static string GetCodes(string[] lines, int mode = 0)
        {
            // Lines are trimmed, blank lines are dropped, and Distinct keeps the first occurrence
            // in order. For example, " A1", "", "A1", "B'2" gives "A1,B'2" in mode 0 and
            // "'A1','B''2'" in mode 1.
            var codes = lines.Select(l => l.Trim()).Where(l => l.Length > 0).Distinct();
            if (mode == 1)
                codes = codes.Select(c => "'" + c.Replace("'", "''") + "'");
            return string.Join(",", codes);
        }

        /// <summary>
        /// 按 codes 的顺序排列表中各行（column 为单号列），不在 codes 中的行排在最后
        /// </summary>
        public static DataTable SortTable(DataTable dt, string[] codes, string column)
        {
            // Clone copies only the schema; the rows are imported afterwards in the new order.
            DataTable sorted = dt.Clone();
            foreach (DataRow dr in dt.Rows.Cast<DataRow>().OrderBy(r =>
            {
                // Array.IndexOf uses a code's first position. OrderBy is a stable sort, so rows
                // with the same key, including every row not found (key int.MaxValue), keep their
                // relative order.
                int i = Array.IndexOf(codes, r[column].ToString());
                return i < 0 ? int.MaxValue : i;
            }))
                sorted.ImportRow(dr);
            return sorted;
        }

        /// <summary>
        /// 检查开始、结束时间：不能为空，结束不早于开始，相差不超过 maxDays 天；不合格时提示并返回 false
        /// </summary>
        public static bool ValidateTime(DateEdit start, DateEdit end, int maxDays)
        {
            DateTime begin, finish;
            string message = null;
            // The text is parsed, so empty or unparsable text in either box fails the first check.
            if (!DateTime.TryParse(start.Text, out begin) || !DateTime.TryParse(end.Text, out finish))
                message = "时间不能为空！";
            else if (finish < begin)
                message = "结束时间不能早于开始时间！";
            else if (finish > begin.AddDays(maxDays))
                message = "日期范围应在" + maxDays + "天以内！";
            if (message == null)
                return true;
            XtraMessageBox.Show(message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}
