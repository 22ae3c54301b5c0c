using System;
using System.Linq;
using System.Data;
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
            return ds != null && !ds.Tables.Contains(HttpHelper.ErrorTable);
        }

        public static string GetErrorMsg(this DataSet ds)
        {
            if (ds == null)
                return "服务器没有返回数据";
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
            dt = Utility.CreadColumns(tableName);
        }

        /// <summary>
        /// 把列的值加入下拉框，设计器中已有的项（如“全部”）保留在前
        /// </summary>
        public static void SetCombox(DataTable dt, string column, ComboBoxEdit combo)
        {
            foreach (DataRow dr in dt.Rows)
            {
                string value = dr[column].ToString();
                if (!combo.Properties.Items.Contains(value))
                    combo.Properties.Items.Add(value);
            }
        }

        /// <summary>
        /// 把多行单号（MemoEdit.Lines）连成逗号分隔的列表，去空行；mode 1 时每个单号加单引号，可放进 IN ( … )
        /// </summary>
        public static string GetCodes(string[] lines, int mode = 0)
        {
            var codes = lines.Select(l => l.Trim()).Where(l => l.Length > 0).Distinct();
            if (mode == 1)
                codes = codes.Select(c => "'" + c.Replace("'", "''") + "'");
            return string.Join(",", codes);
        }

        /// <summary>
        /// 按 codes 的顺序排列 dt 中 column 列的行，codes 中没有的行排在后面
        /// </summary>
        public static DataTable SortTable(DataTable dt, string[] codes, string column)
        {
            DataTable sorted = dt.Clone();
            foreach (DataRow dr in dt.Rows.Cast<DataRow>().OrderBy(r => { int i = Array.IndexOf(codes, r[column].ToString()); return i < 0 ? int.MaxValue : i; }))
                sorted.ImportRow(dr);
            return sorted;
        }
    }
}
