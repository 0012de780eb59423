/*
 * Checks library helpers that need no database: Thai amount wording, DataTable-to-object mapping,
 * parsing of indicator frames, and grid header setup. FuncTests joins the "db" collection because
 * Func.getVariable reads preferences such as FMT_DATE. Its constructor gives each test a new
 * database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using StaticWeightSystem.Class;
using WeightSDK;
using Xunit;

namespace StaticWeightSystem.Tests
{
    public class LibraryTests
    {
        [Theory]
        [InlineData("30,000", "สามหมื่นบาทถ้วน")]
        [InlineData("121", "หนึ่งร้อยยี่สิบเอ็ดบาทถ้วน")]
        [InlineData("1,250.50", "หนึ่งพันสองร้อยห้าสิบบาทห้าสิบสตางค์")]
        [InlineData("11000011", "สิบเอ็ดล้านสิบเอ็ดบาทถ้วน")]
        [InlineData("1000001", "หนึ่งล้านเอ็ดบาทถ้วน")]
        [InlineData("0.25", "ยี่สิบห้าสตางค์")]
        [InlineData("", "")]
        public void ThaiBahtText_reads_amounts(string amount, string words)
        {
            Assert.Equal(words, CommonMethod.ThaiBahtText(amount));
        }

        [Fact]
        public void ThaiBahtText_round_drops_satang()
        {
            // Passing true rounds 10.75 to a whole amount, and the expected words carry no satang
            // part.
            Assert.Equal("สิบเอ็ดบาทถ้วน", CommonMethod.ThaiBahtText("10.75", true));
        }

        [Fact]
        public void ConvertToList_fills_typed_properties_and_skips_DBNull()
        {
            var dt = new DataTable();
            dt.Columns.Add("ws_internal_id", typeof(string));
            dt.Columns.Add("weight_in", typeof(decimal));
            dt.Columns.Add("ws_date_in", typeof(DateTime));
            dt.Columns.Add("inc_print", typeof(long));
            dt.Columns.Add("note", typeof(string));
            // A column with no matching property must be skipped without error.
            dt.Columns.Add("not_a_property", typeof(string));
            // DBNull in note leaves the string property null. The long value 3L must land in
            // inc_print.
            dt.Rows.Add("A1", 12.5m, new DateTime(2026, 12, 14, 8, 0, 0), 3L, DBNull.Value, "x");
            var trn = dt.ConvertToList<cTransaction>()[0];
            Assert.Equal("A1", trn.ws_internal_id);
            Assert.Equal(12.5m, trn.weight_in);
            Assert.Equal(new DateTime(2026, 12, 14, 8, 0, 0), trn.ws_date_in);
            Assert.Equal(3, trn.inc_print);
            Assert.Null(trn.note);

            var auth = new DataTable();
            auth.Columns.Add("allow1", typeof(bool));
            auth.Columns.Add("allow2", typeof(string));
            // A bool column and the string "False" must both convert to bool properties.
            auth.Rows.Add(true, "False");
            var a = auth.ConvertToList<Authentication>()[0];
            Assert.True(a.allow1);
            Assert.False(a.allow2);
        }

        [Theory]
        [InlineData("+0012345 kg", 12345)]
        [InlineData("-0000020 kg\r\n", -20)]
        [InlineData("  12.5kg", 12.5)]
        [InlineData("kg", 0)]
        public void Weight_Value_reads_indicator_frame(string frame, double expected)
        {
            // InlineData cannot hold a decimal, so expected is passed as a double and cast. The
            // frames cover a sign with leading zeros, a trailing CR LF, a decimal with no space
            // before the unit, and a frame with no digits, which gives 0.
            Assert.Equal((decimal)expected, new Weight(mode.cs).Value(frame));
        }

        [Fact]
        public void HideColumn_hides_exactly_the_columns_not_named()
        {
            var grid = new WeightSDK.DataGridView();
            foreach (var n in new[] { "truck_id", "note", "inv_state" })
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = n + "Column", DataPropertyName = n });
            DataGridViewHeaderText.Add(grid, "truck_id", "ทะเบียน");
            DataGridViewHeaderText.Add(grid, "note", "หมายเหตุ", "", DataGridViewContentAlignment.MiddleLeft, 200);
            // HideColumn hides every column not registered through Add. Here that is inv_state,
            // while the width of 200 given for note is applied.
            DataGridViewHeaderText.HideColumn(grid);
            Assert.True(grid.Columns["truck_idColumn"].Visible);
            Assert.Equal("ทะเบียน", grid.Columns["truck_idColumn"].HeaderText);
            Assert.True(grid.Columns["noteColumn"].Visible);
            Assert.Equal(200, grid.Columns["noteColumn"].Width);
            Assert.False(grid.Columns["inv_stateColumn"].Visible);
        }
    }
}

namespace StaticWeightSystem.Tests
{
    [Collection("db")]
    public class FuncTests
    {
        public FuncTests(SqlServerFixture fx)
        {
            fx.NewDatabase();
        }

        [Fact]
        public void getVariable_expands_a_template_line()
        {
            var tran = new cTransaction { truck_id = "70-1234", weight_in = 15250m, ws_date_in = new DateTime(2026, 12, 14, 8, 5, 9) };
            // The expected %D and %Y are both formatted from this one value.
            var now = Func.GetDateTimeNow();
            // The doubled braces give a literal {nothing}, so a token with no matching property
            // stays as written. weight_in is expected with a thousands separator and no decimals.
            Assert.Equal(string.Format("{0:dd/MM/yyyy} {0:yyyy} 70-1234 15,250 14/12/2026 08:05:09 {{nothing}}", now),
                Func.getVariable("%D %Y {truck_id} {weight_in} {ws_date_in} {nothing}", tran));
            // With FMT_DATE empty, %D is expected in two-digit-year form, and a null transaction
            // is accepted when the template holds only % tokens.
            Func.PreferentSet("FMT_DATE", "");
            Assert.Equal(string.Format("{0:dd/MM/yy}", now), Func.getVariable("%D", null));
        }
    }
}
