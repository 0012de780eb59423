using System;
using System.Data;
using System.Data.SqlClient;

namespace MSSQL
{
    /// <summary>
    /// The program's access to SQL Server. Each call opens its own connection from the
    /// connection string and closes it again.
    /// </summary>
    public class mssql
    {
        readonly string connectionString;
        readonly SqlConnectionStringBuilder builder;

        public mssql(string connectionString)
        {
            this.connectionString = connectionString;
            builder = new SqlConnectionStringBuilder(connectionString);
        }

        public string Server { get { return builder.DataSource; } }

        public string Database { get { return builder.InitialCatalog; } }

        /// <summary>
        /// Opens and closes a connection; throws SqlException when the server can't be reached.
        /// </summary>
        public void Open()
        {
            using (var cn = new SqlConnection(connectionString)) cn.Open();
        }

        T Run<T>(SqlCommand cmd, Func<SqlCommand, T> run)
        {
            using (var cn = new SqlConnection(connectionString))
            using (cmd)
            {
                cn.Open();
                cmd.Connection = cn;
                return run(cmd);
            }
        }

        /// <summary>
        /// The first column of the first row; null where there is no row, or the value is DBNull
        /// or empty.
        /// </summary>
        public object GetScalar(string sql) { return GetScalar(new SqlCommand(sql)); }

        public object GetScalar(SqlCommand cmd)
        {
            object o = Run(cmd, c => c.ExecuteScalar());
            if (o == null || o == DBNull.Value || o.ToString() == string.Empty) return null;
            return o;
        }

        public DataTable GetDataTable(string sql) { return GetDataTable(new SqlCommand(sql)); }

        public DataTable GetDataTable(SqlCommand cmd)
        {
            return Run(cmd, c =>
            {
                var dt = new DataTable();
                using (var da = new SqlDataAdapter(c)) da.Fill(dt);
                return dt;
            });
        }

        /// <summary>
        /// Runs the statement and returns the number of rows it changed.
        /// </summary>
        public int ExecuteNonQuery(string sql) { return ExecuteNonQuery(new SqlCommand(sql)); }

        public int ExecuteNonQuery(SqlCommand cmd)
        {
            return Run(cmd, c => c.ExecuteNonQuery());
        }
    }
}
