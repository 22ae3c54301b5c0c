/*
 * Reads and writes a local SQLite cache of server tables, in the file named by LocalDatabase in
 * App.config, resolved against the program folder. Every method opens its own connection.
 * AddNewTable, TableInsert and DelAndInsertData each write inside one transaction, so an error
 * before Commit leaves the file as it was. New tables take their columns from a DataTable, with
 * types from SqliteType, and Insert writes rows as parameters, storing DateTime values as
 * "yyyy-MM-dd HH:mm:ss" text. Table names and conditions are placed in the SQL text as given.
 */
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
                // If the LocalDatabase setting is missing, file is null and Path.Combine throws
                // ArgumentNullException.
                return "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file) + ";Version=3";
            }
        }

        /// <summary>
        /// 取本地表，condition 接在 WHERE 1=1 之后
        /// </summary>
        public DataTable GetSqliteData(string table, string condition = null)
        {
            // condition must be null or begin with AND. For example, "AND SITE_CODE='001'" gives
            // SELECT * FROM TAB_SITE WHERE 1=1 AND SITE_CODE='001'.
            return GetSqlExec("SELECT * FROM " + table + " WHERE 1=1 " + condition).Tables[0];
        }

        public DataSet GetSqlExec(string sql)
        {
            DataSet ds = new DataSet();
            // The connection is not opened here because the adapter opens and closes it around
            // Fill.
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
                    // Dropping first makes this a full replace, so the new table has exactly dt's
                    // columns and rows.
                    using (SqliteCommand cmd = new SqliteCommand("DROP TABLE IF EXISTS " + table, conn, tran))
                        cmd.ExecuteNonQuery();
                    // For example, a string SITE_NAME column and a decimal AMOUNT column give
                    // "SITE_NAME TEXT, AMOUNT NUMERIC".
                    string columns = string.Join(", ", dt.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName + " " + SqliteType(dc.DataType)));
                    using (SqliteCommand cmd = new SqliteCommand("CREATE TABLE " + table + " (" + columns + ")", conn, tran))
                        cmd.ExecuteNonQuery();
                    Insert(dt, table, conn, tran);
                    // If any insert throws, Commit is skipped and disposing the transaction rolls
                    // back the DROP as well, so the old table survives.
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// 本地表是否存在：返回同名表的个数，0 表示不存在
        /// </summary>
        public int ValidateIsInt(string table)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            using (SqliteCommand cmd = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@name", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@name", table);
                // ExecuteScalar returns the count as a long, and Convert.ToInt32 turns it into the
                // int that callers compare with 0.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// 向已有的本地表追加 dt 的全部行
        /// </summary>
        public void TableInsert(DataTable dt, string table)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    // No table is created here, so every column name in dt must already exist in
                    // the local table.
                    Insert(dt, table, conn, tran);
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// 替换本地表 dt.TableName（无名时为 TAB_KFT_TRANSFER_LOCAL）中该单号/GUID 的行：删去旧行，写入 dt 中该 GUID 的行
        /// </summary>
        public void DelAndInsertData(DataTable dt, string billCode, string guid)
        {
            string table = string.IsNullOrEmpty(dt.TableName) ? "TAB_KFT_TRANSFER_LOCAL" : dt.TableName;
            // If the local table is absent, nothing is deleted or written, and no table is
            // created.
            if (ValidateIsInt(table) == 0)
                return;
            DataTable rows = dt.Clone();
            // Doubling quotes keeps the DataTable filter literal intact; a guid of A'B becomes
            // GUID='A''B'. A null guid throws here.
            foreach (DataRow dr in dt.Select("GUID='" + guid.Replace("'", "''") + "'"))
                rows.ImportRow(dr);
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    // Rows that match either the bill code or the GUID are deleted. Only dt's rows
                    // with this GUID are written back, so if dt has none, the delete stands alone.
                    using (SqliteCommand cmd = new SqliteCommand("DELETE FROM " + table + " WHERE BILL_CODE=@bill OR GUID=@guid", conn, tran))
                    {
                        cmd.Parameters.AddWithValue("@bill", billCode);
                        cmd.Parameters.AddWithValue("@guid", guid);
                        cmd.ExecuteNonQuery();
                    }
                    Insert(rows, table, conn, tran);
                    tran.Commit();
                }
            }
        }

        private static void Insert(DataTable dt, string table, SqliteConnection conn, SqliteTransaction tran)
        {
            string names = string.Join(", ", dt.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName));
            // Parameters are named by column ordinal (@0, @1, …), so column names never have to be
            // valid parameter names.
            string values = string.Join(", ", dt.Columns.Cast<DataColumn>().Select(dc => "@" + dc.Ordinal));
            using (SqliteCommand cmd = new SqliteCommand("INSERT INTO " + table + " (" + names + ") VALUES (" + values + ")", conn, tran))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // One command text is reused for every row, and its parameters are rebuilt for
                    // each row.
                    cmd.Parameters.Clear();
                    foreach (DataColumn dc in dt.Columns)
                        cmd.Parameters.AddWithValue("@" + dc.Ordinal, dr[dc] is DateTime ? ((DateTime)dr[dc]).ToString("yyyy-MM-dd HH:mm:ss") : dr[dc]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static string SqliteType(Type type)
        {
            // Types not listed here, such as float, short or bool, are mapped to TEXT; DateTime is
            // the only type mapped to DATETIME.
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(int) || type == typeof(long))
                return "NUMERIC";
            return type == typeof(DateTime) ? "DATETIME" : "TEXT";
        }
    }
}
