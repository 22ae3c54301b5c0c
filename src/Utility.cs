using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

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
            return Convert.ToDateTime(ds.Tables[0].Rows[0]["SERVERDATE"]);
        }

        /// <summary>
        /// 下属网点条件：" AND 列 IN (siteCode 及其下属网点的编号)"，供 AppendFormat 使用，不含花括号
        /// </summary>
        public static string GetUnderlingSiteCode(string column, string siteCode)
        {
            return " AND " + column + " IN (SELECT SITE_CODE FROM TAB_SITE START WITH SITE_CODE = '" + (siteCode ?? "").Replace("'", "''")
                + "' CONNECT BY PRIOR SITE_CODE = SUPERIOR_SITE_CODE)";
        }

        /// <summary>
        /// 单号规则（正则）：MainBill1 为 12 位数字主单号，MainBill2 为字母开头加 12 位数字的主单号
        /// </summary>
        public static string GetRules(string name)
        {
            switch (name)
            {
                case "MainBill1":
                    return @"^\d{12}$";
                case "MainBill2":
                    return @"^[A-Za-z]\d{12}$";
                default:
                    return @"^\S+$";
            }
        }
    }
}
