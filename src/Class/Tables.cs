/*
 * Maps each database table of the program to a class. The constructor passes the table name and
 * key column to cTable, and each public writable property without NoColumn becomes a column of the
 * same name, typed by cTable from its C# type. Property initialisers give the values a new record
 * carries into Save and Update, and ConvertToList fills the same properties from query rows by
 * name.
 */
using System;

namespace StaticWeightSystem.Class
{
    /// <summary>
    /// tbl_transaction: one weighing. A record still waiting for its second weighing has
    /// ws_date_out = Program.HBD; inv_state 'DL' marks a deleted record.
    /// </summary>
    public class cTransaction : cTable
    {
        /// <summary>
        /// ws_internal_id is the key: Update writes by it, and the primary key is put on this table
        /// alone, not on the log copy.
        /// </summary>
        public cTransaction() : base("tbl_transaction", "ws_internal_id") { }

        public string ws_internal_id { get; set; }
        public string ws_external_id { get; set; }
        public string truck_id { get; set; }
        public string trailer_id { get; set; }
        /// <summary>
        /// Set when the object is made, so a new record carries the current time until it is
        /// overwritten.
        /// </summary>
        public DateTime ws_date_in { get; set; } = DateTime.Now;
        public DateTime ws_date_out { get; set; } = Program.HBD;
        public string goods_id { get; set; }
        public string goods_name { get; set; }
        /// <summary>
        /// Decimal properties become decimal(18,2) columns, so prices and weights are stored with
        /// two decimals.
        /// </summary>
        public decimal goods_price { get; set; }
        public decimal goods_weight { get; set; }
        public string cust_id { get; set; }
        public string cust_name { get; set; }
        public string driver_id { get; set; }
        public string driver_name { get; set; }
        public decimal weight_in { get; set; }
        public decimal weight_out { get; set; }
        public decimal weight_sub { get; set; }
        public decimal weight_net { get; set; }
        public string username { get; set; }
        public string username2 { get; set; }
        public string note { get; set; }
        public string area_code { get; set; }
        public string stock_id { get; set; }
        public string lotnumber { get; set; }
        public string own_id { get; set; }
        public string attribute1 { get; set; }
        public string attribute2 { get; set; }
        public string attribute3 { get; set; }
        public string attribute4 { get; set; }
        public string attribute5 { get; set; }
        /// <summary>
        /// Starts empty rather than null, so Save writes an empty string instead of DBNull.
        /// </summary>
        public string inv_state { get; set; } = string.Empty;
        public int inc_print { get; set; }

        /// <summary>
        /// Also makes tbl_transactionlog, the table that Func.copy_transactionlog copies into.
        /// </summary>
        public override string Create() { return base.Create() + "; " + CreateTable("tbl_transactionlog"); }

        /// <summary>
        /// Drops the log table in the same batch, so Drop undoes both tables that Create makes.
        /// </summary>
        public override string Drop() { return base.Drop() + "; drop table tbl_transactionlog"; }
    }

    /// <summary>tbl_goods</summary>
    public class cGoods : cTable
    {
        /// <summary>
        /// goods_id is the key column that Update writes by.
        /// </summary>
        public cGoods() : base("tbl_goods", "goods_id") { }

        public string goods_id { get; set; }
        public string goods_name { get; set; }
        public decimal goods_price { get; set; }
        public decimal goods_weight { get; set; }
        public string goods_unit { get; set; }
        public string attribute1 { get; set; }
        public string attribute2 { get; set; }
    }

    /// <summary>tbl_customer</summary>
    public class cCustomer : cTable
    {
        public cCustomer() : base("tbl_customer", "cust_id") { }

        public string cust_id { get; set; }
        public string cust_name { get; set; }
        public string cust_address { get; set; }
        public string cust_phone { get; set; }
        public string cust_fax { get; set; }
        public string attribute1 { get; set; }
    }

    /// <summary>tbl_driver</summary>
    public class cDriver : cTable
    {
        public cDriver() : base("tbl_driver", "driver_id") { }

        public string driver_id { get; set; }
        public string driver_name { get; set; }
        public string driver_address { get; set; }
        public string driver_phone { get; set; }
        public string driver_fax { get; set; }
        public string attribute1 { get; set; }
    }

    /// <summary>
    /// tbl_username: a user and his password (tsp); IsLogin and Autherity hold the signed-in
    /// state and are not columns.
    /// </summary>
    public class cLogin : cTable
    {
        /// <summary>
        /// The key is userid, while username is a plain column.
        /// </summary>
        public cLogin() : base("tbl_username", "userid") { }

        public string userid { get; set; }
        public string username { get; set; }
        public string tsp { get; set; }

        /// <summary>
        /// NoColumn keeps these out of Fields, so they get no column, no parameter and no place in
        /// Columns or DataValues.
        /// </summary>
        [NoColumn]
        public bool IsLogin { get; set; }

        /// <summary>
        /// A new login starts with every right off. The rights object is not written with the login
        /// row, because of NoColumn.
        /// </summary>
        [NoColumn]
        public Authentication Autherity { get; set; } = new Authentication(false);
    }

    /// <summary>
    /// authen: the rights of one user; allow1..allowf are the menus he may open.
    /// </summary>
    public class Authentication : cTable
    {
        /// <summary>
        /// ConvertToList's new() constraint needs this constructor, and it starts with every right
        /// off.
        /// </summary>
        public Authentication() : this(false) { }

        /// <summary>
        /// allow sets every right.
        /// </summary>
        public Authentication(bool allow) : base("authen", "userid")
        {
            // The chained assignments give all fifteen rights the same value.
            allow1 = allow2 = allow3 = allow4 = allow5 = allow6 = allow7 = allow8 = allow9 = allow;
            allowa = allowb = allowc = allowd = allowe = allowf = allow;
        }

        /// <summary>
        /// userid is also the key here, the same column name as in tbl_username.
        /// </summary>
        public string userid { get; set; }
        public string username { get; set; }
        public bool allow1 { get; set; }
        public bool allow2 { get; set; }
        public bool allow3 { get; set; }
        public bool allow4 { get; set; }
        public bool allow5 { get; set; }
        public bool allow6 { get; set; }
        public bool allow7 { get; set; }
        public bool allow8 { get; set; }
        public bool allow9 { get; set; }
        public bool allowa { get; set; }
        public bool allowb { get; set; }
        public bool allowc { get; set; }
        public bool allowd { get; set; }
        public bool allowe { get; set; }
        public bool allowf { get; set; }
    }

    /// <summary>tbl_owner: the operator of the scale, printed in slip and report headers.</summary>
    public class cOwner : cTable
    {
        public cOwner() : base("tbl_owner", "own_id") { }

        public string own_id { get; set; }
        public string own_name { get; set; }
        public string own_address { get; set; }
        public string own_phone { get; set; }
        public string own_taxid { get; set; }
    }

    /// <summary>tbl_preferent: the program's preferences, one value a key.</summary>
    public class cPreferent : cTable
    {
        /// <summary>
        /// pref_key is the key, so Func.PreferentSet updates by key and inserts only when no row
        /// changed.
        /// </summary>
        public cPreferent() : base("tbl_preferent", "pref_key") { }

        public string pref_key { get; set; }
        public string pref_value { get; set; }
        public string pref_description { get; set; }
        public string pref_group { get; set; }
    }

    /// <summary>tbl_register: the registration record.</summary>
    public class cRegister : cTable
    {
        /// <summary>
        /// reg_id is the key column that Update writes by.
        /// </summary>
        public cRegister() : base("tbl_register", "reg_id") { }

        public string reg_id { get; set; }
        public string reg_name { get; set; }
        public string reg_company { get; set; }
        public string reg_address { get; set; }
        public string reg_phone { get; set; }
        public string reg_serial { get; set; }
        /// <summary>
        /// reg_date defaults to the time the object is made.
        /// </summary>
        public DateTime reg_date { get; set; } = DateTime.Now;
    }

    /// <summary>
    /// A name-and-text pair; GetHeader fills field and description and leaves value unset.
    /// </summary>
    public class SearchField
    {
        public string field { get; set; }
        public string description { get; set; }
        public string value { get; set; }
    }
}
