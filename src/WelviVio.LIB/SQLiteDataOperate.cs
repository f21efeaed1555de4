/*
 * Runs SQL against the SQLite file named by the last SetDataSource2 call. Each ExecQuery opens its
 * own connection, binds positional values, fills a DataTable and disposes the adapter and
 * connection before returning the table.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace WelviVio.LIB
{
    /// <summary>
    /// SQLite 数据库操作
    /// </summary>
    public static class SQLiteDataOperate
    {
        private static string s_connectionString;

        /// <summary>
        /// Must be called before any query, because until then the connection string is null. The
        /// static string is shared by all callers, so setting it switches every later query to the
        /// new file.
        /// </summary>
        public static void SetDataSource2(string path)
        {
            s_connectionString = "Data Source=" + path;
        }

        /// <summary>
        /// 执行 SQL（可为多条），返回查询结果
        /// </summary>
        public static DataTable ExecQuery(string sql)
        {
            return ExecQuery(sql, new object[0]);
        }

        /// <summary>
        /// 执行带参数的 SQL：values 依次为 @p0、@p1 …
        /// </summary>
        public static DataTable ExecQuery(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (SqliteConnection connection = new SqliteConnection(s_connectionString))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, connection))
            {
                // For example, ExecQuery("select * from t where a=@p0 and b=@p1", 3, "x") binds 3
                // to @p0 and "x" to @p1.
                for (int i = 0; i < values.Length; i++)
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                }
                adapter.Fill(table);
            }
            return table;
        }
    }
}
