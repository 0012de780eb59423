/*
 * Logs program events to the database. SqlLog stores the names of each entry's id and type enums
 * as text, along with the system user and the time.
 */
using System;
using System.Data.SqlClient;

namespace libLogs
{
    public enum emLogId
    {
        iMAIN,
        iEXIT,
        iLOGIN,
        eUser,
        BACKWEIGH_FIRST,
        WEIGH_FIRST,
        WEIGH_SECOND,
        editlbl,
    }

    public enum emLogType
    {
        Information,
        Error,
        Insert,
        Update,
        edit,
        Delete,
    }

    public interface infLog
    {
        void log(emLogId id, emLogType type, string text);
    }

    /// <summary>
    /// Writes each log entry as a row of tbl_log in the database of the connection string, and
    /// creates that table the first time it is missing.
    /// </summary>
    public class SqlLog : infLog
    {
        readonly string connectionString;

        public SqlLog(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void log(emLogId id, emLogType type, string text)
        {
            using (var cn = new SqlConnection(connectionString))
            {
                cn.Open();
                var cmd = new SqlCommand("insert into tbl_log (log_id,log_type,log_text,username,log_date) values (@id,@type,@text,@user,@date)", cn);
                // Enum names, such as WEIGH_FIRST, are stored as text.
                cmd.Parameters.AddWithValue("@id", id.ToString());
                cmd.Parameters.AddWithValue("@type", type.ToString());
                cmd.Parameters.AddWithValue("@text", text ?? string.Empty);
                // This is the operating system account name, not the program's signed-in user.
                cmd.Parameters.AddWithValue("@user", Environment.UserName);
                cmd.Parameters.AddWithValue("@date", DateTime.Now);
                // Any SqlException on the insert is taken as a missing table: the table is created
                // and the insert tried once more on the same connection. If the create fails, its
                // exception reaches the caller.
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException)
                {
                    new SqlCommand("create table tbl_log (log_id nvarchar(50), log_type nvarchar(50), log_text nvarchar(max), username nvarchar(100), log_date datetime)", cn).ExecuteNonQuery();
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
