/*
 * Runs SQL on PostgreSQL through Npgsql. Query, Fill and Scalar open a connection from the EAFOA
 * connection string and dispose it when done; Execute does too unless given a transaction, whose
 * connection it borrows. Results are filled DataTables, the first value of the first row, or the
 * affected row count.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace RENRILIA.Base.Base
{
    /// <summary>
    /// 数据层：原为应用服务器（WCF）的客户端，这里经 Npgsql 直接访问 PostgreSQL
    /// </summary>
    public static class WCFLayer
    {
        //连接串取自 App.config
        internal static string ConnectionString = ConfigurationManager.ConnectionStrings["EAFOA"].ConnectionString;

        /// <summary>
        /// 执行存储过程：EAFOA..frmFreightList 即 PostgreSQL 函数 EAFOA.frmFreightList(condition)，返回附加条件后的查询结果
        /// </summary>
        public static DataSet GetDataSetBySPCondition(string condition, string sp)
        {
            DataSet ds = new DataSet();
            // sp is concatenated into the SQL while condition is bound as a parameter; the result
            // becomes the DataSet's only table.
            ds.Tables.Add(Query("SELECT * FROM " + sp.Replace("..", ".") + "(@condition)", new NpgsqlParameter("condition", condition)));
            return ds;
        }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public static DateTime GetSysTime()
        {
            return (DateTime)Scalar("SELECT LOCALTIMESTAMP");
        }

        /// <summary>
        /// 记录异常
        /// </summary>
        public static void ReportException(string text)
        {
            // Passes no transaction, so the log row is written on a separate connection and is
            // kept even when the caller's transaction rolls back.
            Execute(null, "INSERT INTO ExceptionLog (Message) VALUES (@text)", new NpgsqlParameter("text", text));
        }

        internal static NpgsqlConnection Open()
        {
            NpgsqlConnection conn = new NpgsqlConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        internal static DataTable Query(string sql, params NpgsqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            Fill(table, sql, parameters);
            return table;
        }

        internal static void Fill(DataTable table, string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                // The adapter maps result columns to the table's existing columns by name, which
                // lets FreightData keep its typed columns; result columns with no match are added.
                new NpgsqlDataAdapter(cmd).Fill(table);
            }
        }

        internal static object Scalar(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                // Gives null when the query returns no rows and DBNull.Value when the first value
                // is NULL.
                return cmd.ExecuteScalar();
            }
        }

        //tran 为 null 时自行打开连接
        internal static int Execute(NpgsqlTransaction tran, string sql, params NpgsqlParameter[] parameters)
        {
            NpgsqlConnection conn = tran == null ? Open() : tran.Connection;
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn, tran))
                {
                    cmd.Parameters.AddRange(parameters);
                    return cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                // Only a connection opened here is disposed, and that happens even when the
                // command throws.
                if (tran == null) conn.Dispose();
            }
        }
    }
}
