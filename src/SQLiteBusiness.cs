using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace TALTARIA
{
    /// <summary>
    /// 本地 SQLite 缓存（基础表），文件由 App.config 的 LocalDatabase 指定
    /// </summary>
    public class SQLiteBusiness
    {
        private static string ConnectionString
        {
            get
            {
                string file = ConfigurationManager.AppSettings["LocalDatabase"];
                return "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file) + ";Version=3";
            }
        }

        /// <summary>
        /// 取本地表，condition 接在 WHERE 1=1 之后
        /// </summary>
        public DataTable GetSqliteData(string table, string condition = null)
        {
            return GetSqlExec("SELECT * FROM " + table + " WHERE 1=1 " + condition).Tables[0];
        }

        public DataSet GetSqlExec(string sql)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, conn))
                adapter.Fill(ds);
            return ds;
        }

        /// <summary>
        /// 按 dt 的列建表（已有则替换）并插入全部行
        /// </summary>
        public void AddNewTable(DataTable dt, string table)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    using (SqliteCommand cmd = new SqliteCommand("DROP TABLE IF EXISTS " + table, conn, tran))
                        cmd.ExecuteNonQuery();
                    string columns = string.Join(", ", dt.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName + " " + SqliteType(dc.DataType)));
                    using (SqliteCommand cmd = new SqliteCommand("CREATE TABLE " + table + " (" + columns + ")", conn, tran))
                        cmd.ExecuteNonQuery();
                    Insert(dt, table, conn, tran);
                    tran.Commit();
                }
            }
        }

        private static void Insert(DataTable dt, string table, SqliteConnection conn, SqliteTransaction tran)
        {
            string names = string.Join(", ", dt.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName));
            string values = string.Join(", ", dt.Columns.Cast<DataColumn>().Select(dc => "@" + dc.Ordinal));
            using (SqliteCommand cmd = new SqliteCommand("INSERT INTO " + table + " (" + names + ") VALUES (" + values + ")", conn, tran))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    cmd.Parameters.Clear();
                    foreach (DataColumn dc in dt.Columns)
                        cmd.Parameters.AddWithValue("@" + dc.Ordinal, dr[dc] is DateTime ? ((DateTime)dr[dc]).ToString("yyyy-MM-dd HH:mm:ss") : dr[dc]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static string SqliteType(Type type)
        {
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(int) || type == typeof(long))
                return "NUMERIC";
            return type == typeof(DateTime) ? "DATETIME" : "TEXT";
        }
    }
}
