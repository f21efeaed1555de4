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

        public static void SetDataSource2(string path)
        {
            s_connectionString = "Data Source=" + path;
        }

        /// <summary>
        /// 执行 SQL（可为多条），返回查询结果
        /// </summary>
        public static DataTable ExecQuery(string sql)
        {
            DataTable table = new DataTable();
            using (SqliteConnection connection = new SqliteConnection(s_connectionString))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, connection))
            {
                adapter.Fill(table);
            }
            return table;
        }
    }
}
