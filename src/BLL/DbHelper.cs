/*
 * Wraps SQLite access for the BLL classes: Query, Execute and Scalar each open their own
 * connection through Open, bind positional @pN parameters through Command, run the command and
 * dispose everything before returning. Open builds the schema from the embedded Recharge.sql
 * script when the database file is missing, so the first call on a fresh install also creates the
 * tables. Where turns an optional filter into a clause that callers append to their SELECT text.
 */
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Recharge.BLL
{
    /// <summary>
    /// 数据库访问：Pub.AppFileNameAccessPath 处的 SQLite 文件，不存在时按 Recharge.sql 建库
    /// </summary>
    internal static class DbHelper
    {
        private static SqliteConnection Open()
        {
            // Backslashes become the platform separator, so a Windows-style configured path also
            // resolves where '/' is the separator.
            string path = Pub.AppFileNameAccessPath.Replace('\\', Path.DirectorySeparatorChar);
            // Checked before Open, because opening a SQLite connection creates a missing file,
            // after which it would no longer look new.
            bool isNew = !File.Exists(path);
            SqliteConnection conn = new SqliteConnection("Data Source=" + path);
            conn.Open();
            if (isNew)
            {
                using (StreamReader reader = new StreamReader(typeof(DbHelper).Assembly.GetManifestResourceStream("Recharge.sql")))
                using (SqliteCommand cmd = new SqliteCommand(reader.ReadToEnd(), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        /// <summary>
        /// SQL 中的 @p0、@p1… 依次取 args 的值
        /// </summary>
        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                // Null arguments become DBNull.Value so they bind as SQL NULL; e.g. args {"A1",
                // null} bind @p0='A1' and @p1=NULL.
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        public static DataSet Query(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        public static int Execute(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 传入的条件为空时查询全部
        /// </summary>
        public static string Where(string strWhere)
        {
            // A null or empty filter gives an empty string, so every row is returned; e.g.
            // "i_State=0" becomes " WHERE i_State=0".
            return string.IsNullOrEmpty(strWhere) ? "" : " WHERE " + strWhere;
        }
    }
}
