/*
 * Turns dictionaries, tables and data sets into table-keyed JSON. Every overload ends in a map
 * from table name to a list of rows. Each row is a map from column name to text, built by ToRows
 * and ToText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace TALTARIA
{
    /// <summary>
    /// 发给服务器的 JSON：{"表名":[{"列":"值",...},...],...}，值均为字符串或 null
    /// </summary>
    public static class JsonConvertHelper
    {
        public static string DicToTableJson(Dictionary<string, string> dic, string tableName)
        {
            // A single dictionary becomes a one-row table.
            return DicToTableJson(new List<Dictionary<string, string>> { dic }, tableName);
        }

        /// <summary>
        /// 表中每一行（已删除的行除外）；没有行时返回 null
        /// </summary>
        public static string DicToTableJson(DataTable dt, string tableName)
        {
            List<Dictionary<string, string>> rows = ToRows(dt, DataRowVersion.Current);
            return rows.Count == 0 ? null : DicToTableJson(rows, tableName);
        }

        public static string DicToTableJson(List<Dictionary<string, string>> rows, string tableName)
        {
            return JsonConvert.SerializeObject(new Dictionary<string, List<Dictionary<string, string>>> { { tableName, rows } });
        }

        /// <summary>
        /// DataSet 的每个表按表名，另可附加一个字典列表作为表 extraTable
        /// </summary>
        public static string MassDataSetConvertJson(DataSet ds, List<Dictionary<string, string>> extra = null, string extraTable = null)
        {
            Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>();
            // Tables whose names end in _DEL are read from original values and keep their deleted
            // rows, so those rows go out with their values from before deletion. Every row in such
            // a table must have an original version.
            foreach (DataTable dt in ds.Tables)
                tables[dt.TableName] = ToRows(dt, dt.TableName.EndsWith("_DEL") ? DataRowVersion.Original : DataRowVersion.Current);
            // An extra table replaces any DataSet table with the same name.
            if (extra != null && extra.Count > 0)
                tables[extraTable] = extra;
            return JsonConvert.SerializeObject(tables);
        }

        public static T MassDeserializeFromJson<T>(string json)
        {
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        private static List<Dictionary<string, string>> ToRows(DataTable dt, DataRowVersion version)
        {
            // Deleted rows have only an original version, so they are dropped unless that version
            // is requested.
            return dt.Rows.Cast<DataRow>()
                .Where(dr => dr.RowState != DataRowState.Deleted || version == DataRowVersion.Original)
                .Select(dr => dt.Columns.Cast<DataColumn>().ToDictionary(dc => dc.ColumnName, dc => ToText(dr[dc, version])))
                .ToList();
        }

        private static string ToText(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            // Dates use a fixed 24-hour format, so a 2:05 pm value is written as 14:05:00 after
            // the date.
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            // Invariant culture writes a number such as 1234.5 with a dot, whatever the machine's
            // locale.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
