// Stand-in for the back-end data service: the SQLite database, its queries and its saves.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace TALTARIA.DataServer
{
    public class Database
    {
        // Row keys of the tables saved by key that have no GUID column (a GUID column is the key otherwise).
        static readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "TAB_BALANCE_ACCOUNT", new[] { "CENTER_NAME_CODE", "SITE_NAME_CODE" } },
            { "TAB_BALANCE_ACCOUNT_EMP", new[] { "CENTER_NAME_CODE", "SITE_NAME_CODE" } },
            { "TAB_KFT_BALANCE_ACCOUNT", new[] { "CENTER_NAME_CODE", "SITE_NAME_CODE" } },
            { "TAB_BALANCE_FEE", new[] { "CENTER_NAME_CODE", "SITE_NAME_CODE" } },
            { "TAB_BALANCE_FEE_EMP", new[] { "CENTER_NAME_CODE", "SITE_NAME_CODE" } },
            { "TAB_BALANCE_ACCOUNT1_NEW", new[] { "CENTER_NAME", "SITE_NAME" } },
            { "TAB_CFT_LOWMONEY", new[] { "CENTER_NAME", "TYPE" } },
            { "TAB_SITEAPPLYWITHDRAW", new[] { "BATCH_NO" } },
        };

        static readonly Regex Identifier = new Regex(@"^\w+$");

        readonly string connectionString;

        static Database()
        {
            OracleFunctions.Register();
        }

        /// <summary>Opens the database file, creating it from db/schema.sql and db/seed.sql when it is new.</summary>
        public Database(string file)
        {
            file = Path.GetFullPath(file);
            connectionString = "Data Source=" + file + ";Version=3;";
            if (File.Exists(file) && new FileInfo(file).Length > 0)
                return;
            using (SqliteConnection connection = Open())
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                Execute(connection, File.ReadAllText(FindScript("schema.sql")));
                Execute(connection, File.ReadAllText(FindScript("seed.sql")));
                transaction.Commit();
            }
        }

        /// <summary>Runs Oracle SQL; the result columns are upper-cased.</summary>
        public DataTable Query(string sql)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = new SqliteCommand(OracleSql.ToSqlite(sql), connection))
            using (SqliteDataReader reader = command.ExecuteReader())
                return ReadTable(reader);
        }

        /// <summary>SELECT * FROM table with an equality filter for each column given.</summary>
        public DataTable Select(string table, Dictionary<string, string> filters)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = new SqliteCommand("", connection))
            {
                Dictionary<string, string> columns = Columns(connection, table);
                var conditions = new List<string>();
                foreach (KeyValuePair<string, string> filter in filters)
                {
                    string column = Column(columns, table, filter.Key);
                    conditions.Add(Condition(command, column, ToDbValue(filter.Value, column, columns[column])));
                }
                command.CommandText = "SELECT * FROM " + table + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : "");
                using (SqliteDataReader reader = command.ExecuteReader())
                    return ReadTable(reader);
            }
        }

        /// <summary>
        /// Saves the payload tables in one transaction: &lt;T&gt;_ADD rows are inserted into T, &lt;T&gt;_UPT rows update T
        /// by key, &lt;T&gt;_DEL rows are deleted by key. Returns the number of rows touched.
        /// </summary>
        public int Save(Dictionary<string, List<Dictionary<string, string>>> payload)
        {
            int count = 0;
            using (SqliteConnection connection = Open())
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                foreach (KeyValuePair<string, List<Dictionary<string, string>>> part in payload)
                {
                    int cut = part.Key.LastIndexOf('_');
                    string table = cut < 0 ? part.Key : part.Key.Substring(0, cut);
                    string action = cut < 0 ? "" : part.Key.Substring(cut + 1).ToUpperInvariant();
                    if (action != "ADD" && action != "UPT" && action != "DEL")
                        throw new InvalidOperationException("payload table " + part.Key + " does not end in _ADD, _UPT or _DEL");
                    Dictionary<string, string> columns = Columns(connection, table);
                    foreach (Dictionary<string, string> row in part.Value ?? new List<Dictionary<string, string>>())
                    {
                        using (SqliteCommand command = new SqliteCommand("", connection, transaction))
                        {
                            Dictionary<string, object> values = RowValues(row, columns);
                            if (action == "ADD")
                                Insert(command, table, columns, values);
                            else if (action == "UPT")
                                Update(command, table, columns, values);
                            else
                                Delete(command, table, columns, values);
                            count += command.CommandText == "" ? 0 : command.ExecuteNonQuery();
                        }
                    }
                }
                transaction.Commit();
            }
            return count;
        }

        static void Insert(SqliteCommand command, string table, Dictionary<string, string> columns, Dictionary<string, object> values)
        {
            if (columns.ContainsKey("GUID") && (!values.ContainsKey("GUID") || values["GUID"] is DBNull))
                values["GUID"] = Guid.NewGuid().ToString("N").ToUpper();
            if (values.Count == 0)
                throw new InvalidOperationException("a row for " + table + " has none of its columns");
            var names = values.Keys.ToList();
            var parameters = names.Select(name => Parameter(command, values[name])).ToList();
            command.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", parameters) + ")";
        }

        static void Update(SqliteCommand command, string table, Dictionary<string, string> columns, Dictionary<string, object> values)
        {
            string[] keys = KeyOf(table, columns);
            if (keys == null)
                throw new InvalidOperationException(table + " has no known key, so its rows cannot be updated");
            string where = KeyCondition(command, table, keys, values);
            var sets = values.Keys.Except(keys, StringComparer.OrdinalIgnoreCase)
                .Select(name => name + " = " + Parameter(command, values[name])).ToList();
            if (sets.Count > 0)
                command.CommandText = "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + where;
        }

        static void Delete(SqliteCommand command, string table, Dictionary<string, string> columns, Dictionary<string, object> values)
        {
            string[] keys = KeyOf(table, columns);
            string where = keys != null
                ? KeyCondition(command, table, keys, values)
                : string.Join(" AND ", values.Select(value => Condition(command, value.Key, value.Value)));
            if (where == "")
                throw new InvalidOperationException("a row to delete from " + table + " has none of its columns");
            command.CommandText = "DELETE FROM " + table + " WHERE " + where;
        }

        static string[] KeyOf(string table, Dictionary<string, string> columns)
        {
            string[] keys;
            if (Keys.TryGetValue(table, out keys))
                return keys;
            return columns.ContainsKey("GUID") ? new[] { "GUID" } : null;
        }

        static string KeyCondition(SqliteCommand command, string table, string[] keys, Dictionary<string, object> values)
        {
            foreach (string key in keys)
                if (!values.ContainsKey(key) || values[key] is DBNull)
                    throw new InvalidOperationException("a row of " + table + " lacks its key " + key);
            return string.Join(" AND ", keys.Select(key => key + " = " + Parameter(command, values[key])));
        }

        static string Condition(SqliteCommand command, string column, object value)
        {
            return value is DBNull ? column + " IS NULL" : column + " = " + Parameter(command, value);
        }

        static string Parameter(SqliteCommand command, object value)
        {
            string name = "@p" + command.Parameters.Count;
            command.Parameters.Add(new SqliteParameter(name, value));
            return name;
        }

        /// <summary>The row's values for the table's columns, converted; other columns are ignored.</summary>
        static Dictionary<string, object> RowValues(Dictionary<string, string> row, Dictionary<string, string> columns)
        {
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, string> cell in row)
            {
                string column = columns.Keys.FirstOrDefault(name => string.Equals(name, cell.Key, StringComparison.OrdinalIgnoreCase));
                if (column != null)
                    values[column] = ToDbValue(cell.Value, column, columns[column]);
            }
            return values;
        }

        /// <summary>Text from the client as stored: '' is NULL as in Oracle, dates as canonical text, numbers as numbers.</summary>
        static object ToDbValue(string value, string column, string declaredType)
        {
            if (string.IsNullOrEmpty(value))
                return DBNull.Value;
            Type type = TypeOf(declaredType);
            if (type == typeof(DateTime))
            {
                DateTime date;
                if (!Dates.TryParse(value, out date))
                    throw new FormatException(column + ": '" + value + "' is not a date");
                return date.ToString(Dates.Format);
            }
            if (type == typeof(decimal))
            {
                decimal number;
                if (!decimal.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    throw new FormatException(column + ": '" + value + "' is not a number");
                // Non-whole numbers go through double here, so digits beyond double precision are
                // lost, unlike Oracle NUMBER, which keeps up to 38 digits.
                if (number == decimal.Truncate(number) && number >= long.MinValue && number <= long.MaxValue)
                    return (long)number;
                return (double)number;
            }
            return value;
        }

        /// <summary>The table's columns (name to declared type), or an error when there is no such table.</summary>
        static Dictionary<string, string> Columns(SqliteConnection connection, string table)
        {
            var columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (Identifier.IsMatch(table))
            {
                using (SqliteCommand command = new SqliteCommand("SELECT name, type FROM pragma_table_info(@table)", connection))
                {
                    command.Parameters.Add(new SqliteParameter("@table", table));
                    using (SqliteDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            columns[reader.GetString(0)] = reader.GetString(1);
                }
            }
            if (columns.Count == 0)
                throw new InvalidOperationException("no such table: " + table);
            return columns;
        }

        static string Column(Dictionary<string, string> columns, string table, string name)
        {
            string column = columns.Keys.FirstOrDefault(key => string.Equals(key, name, StringComparison.OrdinalIgnoreCase));
            if (column == null)
                throw new InvalidOperationException("no such column: " + table + "." + name);
            return column;
        }

        /// <summary>
        /// Reads a result into a DataTable: upper-cased column names; DateTime, decimal or string from the declared
        /// column type, else from the values.
        /// </summary>
        static DataTable ReadTable(SqliteDataReader reader)
        {
            int count = reader.FieldCount;
            var rows = new List<object[]>();
            var types = new Type[count];
            for (int i = 0; i < count; i++)
                types[i] = TypeOf(reader.GetDataTypeName(i));
            while (reader.Read())
            {
                var row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        row[i] = reader.GetValue(i);
                    }
                    catch (FormatException)
                    {
                        row[i] = reader.GetString(i); // date text Mono.Data.Sqlite cannot parse
                    }
                }
                rows.Add(row);
            }
            var table = new DataTable("Table");
            for (int i = 0; i < count; i++)
            {
                Type type = types[i] ?? Infer(rows, i);
                string name = reader.GetName(i).ToUpperInvariant();
                for (int n = 1; table.Columns.Contains(name); n++)
                    name = reader.GetName(i).ToUpperInvariant() + n;
                table.Columns.Add(name, type);
            }
            foreach (object[] row in rows)
                table.Rows.Add(row.Select((value, i) => ToColumnValue(value, table.Columns[i].DataType)).ToArray());
            return table;
        }

        static Type TypeOf(string declaredType)
        {
            string type = (declaredType ?? "").ToUpperInvariant();
            if (type.Contains("DATE") || type.Contains("TIME"))
                return typeof(DateTime);
            if (type.Contains("CHAR") || type.Contains("TEXT") || type.Contains("CLOB"))
                return typeof(string);
            if (new[] { "NUM", "DEC", "INT", "REAL", "FLOA", "DOUB", "MONEY" }.Any(type.Contains))
                return typeof(decimal);
            return null;
        }

        static Type Infer(List<object[]> rows, int column)
        {
            var values = rows.Select(row => row[column]).Where(value => !(value is DBNull)).ToList();
            return values.Count > 0 && values.All(value => value is long || value is double) ? typeof(decimal) : typeof(string);
        }

        static object ToColumnValue(object value, Type type)
        {
            if (value is DBNull || value == null)
                return DBNull.Value;
            if (type == typeof(DateTime))
            {
                DateTime date;
                if (value is DateTime)
                    return value;
                return Dates.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out date) ? (object)date : DBNull.Value;
            }
            if (type == typeof(decimal))
            {
                decimal number;
                string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object)number : DBNull.Value;
            }
            return value is DateTime ? ((DateTime)value).ToString(Dates.Format) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        SqliteConnection Open()
        {
            var connection = new SqliteConnection(connectionString);
            connection.Open();
            return connection;
        }

        static void Execute(SqliteConnection connection, string sql)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        /// <summary>db/&lt;name&gt; next to the program, or in a folder above it (the source tree).</summary>
        static string FindScript(string name)
        {
            foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(typeof(Database).Assembly.Location) })
            {
                for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    string path = Path.Combine(dir.FullName, "db", name);
                    if (File.Exists(path))
                        return path;
                }
            }
            throw new FileNotFoundException("db/" + name + " was not found next to the program or above it");
        }
    }
}
