/*
 * Runs SQL against the SQLite database named by the rj connection string and opens a new
 * connection for each call. Open builds the schema from schema.sql when the database has no Boss
 * table yet. Command rewrites Access-style deletes and binds values by position as @p0, @p1 and so
 * on. Execute, Scalar and Table each dispose their connection before they return, so no state is
 * shared between calls.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace dal
{
    /// <summary>
    /// 数据库连接：App.config 里名为 rj 的 SQLite 数据库；库里还没有表时，用程序旁的 schema.sql 建库
    /// </summary>
    public static class DbHelper
    {
        private static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["rj"].ConnectionString);
            conn.Open();
            // The Boss table is the marker: when sqlite_master has no object named Boss, the whole
            // schema script runs on this connection before it is handed out.
            using (SqliteCommand cmd = Command(conn, "select count(*) from sqlite_master where name=@p0", "Boss"))
            {
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, params object[] values)
        {
            // Access 的 "delete * from" 在 SQLite 里写作 "delete from"
            SqliteCommand cmd = new SqliteCommand(sql.Replace("delete * from", "delete from"), conn);
            for (int i = 0; i < values.Length; i++)
            {
                // For example, Command(conn, sql, "04", "x") binds @p0 to "04" and @p1 to "x".
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        /// <summary>执行增删改，返回受影响的行数；values 依次是 @p0、@p1 ...</summary>
        public static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>查询第一行第一列，没有值时返回 ""</summary>
        public static string Scalar(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                // Convert.ToString gives "" both for a null result, when there is no row, and for
                // DBNull.
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        public static DataTable Table(string sql)
        {
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter da = new SqliteDataAdapter(Command(conn, sql)))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
    }
}
