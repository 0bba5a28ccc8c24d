/*
 * Runs SQL text against a SQLite database through Microsoft.Data.Sqlite. Each call opens its own
 * connection from ConnectionString and disposes it before returning, so no connection is held
 * between calls. Select returns a detached DataTable whose column types are inferred from the
 * values read. ExecuteScalar converts the first value of the result to the requested type.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace ELREVEX.DB
{
    /// <summary>
    /// SQLite 查询帮助类
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString { get; private set; }

        public SQLiteHelper(string ConnectionString)
        {
            SqliteSetup.Init();
            this.ConnectionString = ConnectionString;
        }

        /// <summary>
        /// 查询，返回结果表
        /// </summary>
        /// <param name="sql">select 语句</param>
        /// <returns>列名为查询列名的 DataTable</returns>
        public DataTable Select(string sql)
        {
            DataTable table = new DataTable();
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        // Rows are read first so each column can take the one type its values
                        // share (SQLite types a value, not a column).
                        List<object[]> rows = new List<object[]>();
                        while (reader.Read())
                        {
                            object[] values = new object[reader.FieldCount];
                            reader.GetValues(values);
                            rows.Add(values);
                        }
                        // Column types are fixed only after all rows are read, and an empty result
                        // gives every column the type object. Duplicate column names, as in
                        // "select a, a", make Columns.Add throw.
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            table.Columns.Add(reader.GetName(i), GetColumnType(rows, i));
                        }
                        // Load mode suspends notifications and index upkeep while the buffered
                        // rows are added.
                        table.BeginLoadData();
                        rows.ForEach(values => table.Rows.Add(values));
                        table.EndLoadData();
                    }
                }
            }
            // Marks all rows Unchanged, so the table starts with no pending changes.
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// 查询单个值，null 或 DBNull 返回 default(T)
        /// </summary>
        public T ExecuteScalar<T>(string sql)
        {
            object value;
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    value = cmd.ExecuteScalar();
                }
            }
            // No row gives null and a NULL value gives DBNull; both yield default(T), for example
            // 0 for int.
            if (value == null || value is DBNull) return default(T);
            if (value is T) return (T)value;
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // Nullable targets convert to their underlying type, so a SQLite integer read as long
            // becomes an int for int or int?. Values that cannot convert make ChangeType throw.
            return (T)System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The type all non-null values of a column share; object when they differ or are all null.
        /// </summary>
        private static Type GetColumnType(List<object[]> rows, int ordinal)
        {
            Type type = null;
            foreach (object[] values in rows)
            {
                object value = values[ordinal];
                if (value == null || value is DBNull) continue;
                // Example: 1, NULL and 2, all long, give long, while 1 and 2.5 give object.
                if (type == null) type = value.GetType();
                else if (type != value.GetType()) return typeof(object);
            }
            return type ?? typeof(object);
        }
    }
}
