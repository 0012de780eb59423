/*
 * Builds the SQL for a table class from its own properties by reflection. Fields picks the
 * columns, CreateTable writes the DDL, and Save and Update make insert and update commands whose
 * values travel as parameters named after the columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace StaticWeightSystem.Class
{
    /// <summary>
    /// Marks a property that is not a column of the table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NoColumnAttribute : Attribute { }

    /// <summary>
    /// The common part of the table classes: each public property is a column, and the record's
    /// values go into the commands as parameters.
    /// </summary>
    public abstract class cTable : infClass
    {
        readonly string table;
        readonly string key;

        protected cTable(string table, string key)
        {
            this.table = table;
            this.key = key;
        }

        IEnumerable<PropertyInfo> Fields()
        {
            // Reflection does not fix the order of properties, but every statement takes both
            // names and parameters from Fields, so each column meets its own value.
            return GetType().GetProperties().Where(p => p.CanWrite && !p.IsDefined(typeof(NoColumnAttribute), true));
        }

        static string SqlType(Type t)
        {
            if (t == typeof(decimal)) return "decimal(18,2)";
            if (t == typeof(int)) return "int";
            if (t == typeof(long)) return "bigint";
            if (t == typeof(bool)) return "bit";
            if (t == typeof(DateTime)) return "datetime";
            return "nvarchar(255)";
        }

        protected string CreateTable(string name)
        {
            // The key gets primary key only in the class's own table, so a copy such as
            // tbl_transactionlog allows repeated keys.
            return string.Format("create table {0} ({1})", name, string.Join(", ", Fields().Select(p => p.Name + " " + SqlType(p.PropertyType) + (p.Name == key && name == table ? " not null primary key" : " null"))));
        }

        public virtual string Create() { return CreateTable(table); }

        public virtual string Drop() { return string.Format("drop table {0}", table); }

        SqlCommand Command(string sql)
        {
            var cmd = new SqlCommand(sql);
            // Null properties are sent as DBNull, because a parameter whose value is null counts
            // as not supplied and the command fails.
            foreach (var p in Fields()) cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(this, null) ?? (object)DBNull.Value);
            return cmd;
        }

        public SqlCommand Save()
        {
            return Command(string.Format("insert into {0} ({1}) values ({2})", table, Columns(), string.Join(",", Fields().Select(p => "@" + p.Name))));
        }

        public SqlCommand Update()
        {
            // The key is left out of the set list and used in the where clause, so zero rows
            // changed means no record has that key.
            return Command(string.Format("update {0} set {1} where {2}=@{2}", table, string.Join(",", Fields().Where(p => p.Name != key).Select(p => p.Name + "=@" + p.Name)), key));
        }

        public string Columns() { return string.Join(",", Fields().Select(p => p.Name)); }

        public string DataValues() { return string.Join(";", Fields().Select(p => string.Format("{0}={1}", p.Name, p.GetValue(this, null)))); }
    }
}
