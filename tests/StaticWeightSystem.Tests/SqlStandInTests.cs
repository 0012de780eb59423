/*
 * Runs SQL against a fresh database for each test through the shared Func.db connection. Rows are
 * inserted from cTransaction.Save and read back with the pending and completed filters. A failed
 * statement must leave the connection usable, and a backup must produce a file. xUnit builds a new
 * instance for every test, so the constructor's NewDatabase keeps rows from one test away from the
 * next.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using StaticWeightSystem.Class;
using Xunit;

namespace StaticWeightSystem.Tests
{
    [Collection("db")]
    public class SqlStandInTests
    {
        readonly SqlServerFixture fx;

        public SqlStandInTests(SqlServerFixture fx)
        {
            this.fx = fx;
            fx.NewDatabase();
        }

        [Fact]
        public void Pending_and_completed_rows_read_back_with_the_lists_queries()
        {
            var today = DateTime.Now;
            // P1 gets no ws_date_out. The pending assertion below holds only if cTransaction's
            // default date out falls on or before Program.HBD.
            Func.db.ExecuteNonQuery(new cTransaction { ws_internal_id = "P1", truck_id = "70-1234", weight_in = 15000m, goods_price = 2.5m }.Save());
            Func.db.ExecuteNonQuery(new cTransaction { ws_internal_id = "C1", truck_id = "70-5678", weight_in = 15000m, weight_out = 5000m, weight_net = 10000m, ws_date_out = today }.Save());

            // A row is pending when its date out has not passed Program.HBD. C1, dated today,
            // drops out as long as HBD is earlier than today, so only P1 comes back.
            DataTable pending = Func.db.GetDataTable(string.Format("select * from tbl_transaction where inv_state <> 'DL' and  ws_date_out <= '{0:yyyy-MM-dd}' and inv_state <> 'DL' order by ws_date_in desc", Program.HBD));
            Assert.Equal("P1", ((DataRow)Assert.Single(pending.Rows))["ws_internal_id"]);
            Assert.Equal(typeof(DateTime), pending.Columns["ws_date_out"].DataType);
            Assert.Equal(2.5m, pending.ConvertToList<cTransaction>()[0].goods_price);

            // The range covers all of today, from 00:00:00 to 23:59:59, and also requires a date
            // out after HBD, so only C1 matches.
            DataTable completed = Func.db.GetDataTable(string.Format("select * from tbl_transaction where (ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}') and ws_date_out > '{2:yyyy-MM-dd}' and inv_state <> 'DL' order by ws_date_in desc", today, today, Program.HBD));
            Assert.Equal(10000m, ((DataRow)Assert.Single(completed.Rows))["weight_net"]);
        }

        [Fact]
        public void An_invalid_statement_throws_and_the_next_one_works()
        {
            // The failed statement must not break the shared connection, because the next two
            // reads use the same Func.db.
            Assert.Throws<SqlException>(() => Func.db.ExecuteNonQuery("select * from no_such_table"));
            // FuncDebug.initial sets POSSLIP twice; the second call updates the entry of that key.
            Assert.Equal("TRUE", Func.PreferentGet("POSSLIP"));
            Assert.Equal(1, Func.db.GetScalar("select count(*) from tbl_preferent where pref_key = 'POSSLIP'"));
        }

        [Fact]
        public void Backup_writes_the_file()
        {
            string path = Path.Combine(fx.DataDir, "copy_bk");
            // The path given to the server has its slashes turned into backslashes, while
            // File.Exists checks the unchanged path. The test passes only when both name the same
            // file in fx.DataDir.
            Func.db.ExecuteNonQuery(string.Format("backup database [{0}] to disk = '{1}'", Func.db.Database, path.Replace("/", "\\")));
            Assert.True(File.Exists(path));
        }
    }
}
