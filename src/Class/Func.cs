using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
    public static class Func
    {
        public static MSSQL.mssql db;

        public static string AppName = "Static Weight System";
        public static string AppDescription = "โปรแกรมเครื่องชั่งรถบรรทุก";
        public static string AppModel = "SWS-100";
        public static string AppDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        /// <summary>
        /// The database that frmCreate makes.
        /// </summary>
        public static string DatabaseName = "StaticWeightSystem";

        public static DateTime GetDateTimeNow()
        {
            return DateTime.Now;
        }

        static SqlCommand Command(string sql, params object[] values)
        {
            var cmd = new SqlCommand(sql);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// The value of a preference; "" when the key is not set.
        /// </summary>
        public static object PreferentGet(string key)
        {
            return db.GetScalar(Command("select pref_value from tbl_preferent where pref_key=@p0", key)) ?? string.Empty;
        }

        /// <summary>
        /// Sets the value of the key, adding the key when it is missing.
        /// </summary>
        public static void PreferentSet(string key, string value)
        {
            if (db.ExecuteNonQuery(Command("update tbl_preferent set pref_value=@p1 where pref_key=@p0", key, value)) == 0)
                PreferentSet(key, value, string.Empty, string.Empty);
        }

        /// <summary>
        /// Adds the key, or updates every field of the entry with that key.
        /// </summary>
        public static void PreferentSet(string key, string value, string description, string group)
        {
            var p = new cPreferent { pref_key = key, pref_value = value, pref_description = description, pref_group = group };
            infClass c = p;
            if (db.ExecuteNonQuery(c.Update()) == 0) db.ExecuteNonQuery(c.Save());
        }

        /// <summary>
        /// The owner's lines for a slip or report header (header1 to header4); "" takes the first
        /// owner.
        /// </summary>
        public static List<SearchField> GetHeader(string own_id)
        {
            var list = new List<SearchField>();
            var dt = string.IsNullOrEmpty(own_id)
                ? db.GetDataTable("select * from tbl_owner order by own_id")
                : db.GetDataTable(Command("select * from tbl_owner where own_id=@p0", own_id));
            var owners = dt.ConvertToList<cOwner>();
            var o = owners.Count > 0 ? owners[0] : new cOwner();
            list.Add(new SearchField { field = "header1", description = string.Format("{0}", o.own_name) });
            list.Add(new SearchField { field = "header2", description = string.Format("{0}", o.own_address) });
            list.Add(new SearchField { field = "header3", description = string.Format("โทร {0}", o.own_phone) });
            list.Add(new SearchField { field = "header4", description = string.Format("เลขประจำตัวผู้เสียภาษี {0}", o.own_taxid) });
            return list;
        }

        /// <summary>
        /// Copies the transaction's row, in the given columns, into tbl_transactionlog.
        /// </summary>
        public static int copy_transactionlog(string columns, string ws_internal_id)
        {
            return db.ExecuteNonQuery(Command(string.Format("insert into tbl_transactionlog ({0}) select {0} from tbl_transaction where ws_internal_id=@p0", columns), ws_internal_id));
        }

        static string Format(string key, string fallback)
        {
            var f = string.Format("{0}", PreferentGet(key));
            return f == string.Empty ? fallback : f;
        }

        /// <summary>
        /// Expands a slip line: %D the date (FMT_DATE), %M the month, %Y the year, %T the time
        /// (FMT_TIME), and {field} the transaction's field of that name (dates in FMT_DATE FMT_TIME).
        /// </summary>
        public static string getVariable(string text, cTransaction tran)
        {
            var now = GetDateTimeNow();
            string fdate = Format("FMT_DATE", Variable.FMT_DATE), ftime = Format("FMT_TIME", Variable.FMT_TIME);
            text = text.Replace("%D", now.ToString(fdate)).Replace("%M", now.ToString("MM")).Replace("%Y", now.ToString("yyyy")).Replace("%T", now.ToString(ftime));
            if (tran == null) return text;
            return Regex.Replace(text, @"\{(\w+)\}", m =>
            {
                var p = typeof(cTransaction).GetProperty(m.Groups[1].Value);
                if (p == null) return m.Value;
                object v = p.GetValue(tran, null);
                if (v is DateTime) return ((DateTime)v).ToString(fdate + " " + ftime);
                if (v is decimal) return ((decimal)v).ToString("#,##0.##", CultureInfo.InvariantCulture);
                return string.Format("{0}", v);
            });
        }
    }
}
