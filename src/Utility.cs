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
        /// 手机号码规则：1 开头的 11 位数字
        /// </summary>
        public static string GetPhone()
        {
            return @"^1[3-9]\d{9}$";
        }
    }
}
