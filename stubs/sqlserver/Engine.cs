// Stand-in for Microsoft SQL Server, for this program's tests and runs only.
// The SQL side: databases as SQLite files, sessions, and running the program's T-SQL on SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    /// <summary>A SQL Server error as the client sees it (number, severity class, message).</summary>
    sealed class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }

    /// <summary>What one statement produced: a result set, a row count, and/or a database change.</summary>
    sealed class Result
    {
        public List<Col> Columns;          // null: no result set
        public List<object[]> Rows;
        public long Count = -1;            // -1: no DONE_COUNT
        public int CurCmd;                 // 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
        public string NewDatabase, OldDatabase;
    }

    /// <summary>The data folder: one SQLite file per database, named &lt;name&gt;.db.</summary>
    static class Store
    {
        public static string Folder;
        static readonly object Gate = new object();
        static readonly HashSet<Session> Sessions = new HashSet<Session>();

        public static void Init(string folder)
        {
            Directory.CreateDirectory(folder);
            Folder = folder;
            if (FileOf("master") == null) Open(Path.Combine(folder, "master.db")).Dispose();
        }

        public static string FileOf(string name) =>
            Directory.GetFiles(Folder, "*.db").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));

        /// <summary>The database's name as created (names compare without case), or null.</summary>
        public static string NameOf(string name) => FileOf(name) is string f ? Path.GetFileNameWithoutExtension(f) : null;

        public static List<string> Names() => Directory.GetFiles(Folder, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList();

        public static SqliteConnection Open(string file)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
            c.Open();
            // Waits up to 30 seconds for another connection's SQLite lock, then fails with
            // SQLite's busy error, which Translate reports as error 50000; SQL Server waits for
            // locks with no time limit by default.
            raw.sqlite3_busy_timeout(c.Handle, 30000);
            return c;
        }

        public static void Register(Session s) { lock (Gate) Sessions.Add(s); }
        public static void Unregister(Session s) { lock (Gate) Sessions.Remove(s); }

        public static void CreateDatabase(string name)
        {
            lock (Gate)
            {
                if (name.Length == 0 || name.Length > 123 || name.IndexOfAny(Path.GetInvalidFileNameChars().Concat(new[] { '\\', ':', '*', '?', '"', '<', '>', '|' }).ToArray()) >= 0 || name.StartsWith("."))
                    throw new SqlError(102, $"Incorrect syntax near '{name}'.", 15);
                if (FileOf(name) != null)
                    throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
                Open(Path.Combine(Folder, name + ".db")).Dispose();
            }
        }

        public static void DropDatabase(string name)
        {
            lock (Gate)
            {
                if (name.Equals("master", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(3708, $"Cannot drop the database '{name}' because it is a system database.");
                string file = FileOf(name) ?? throw new SqlError(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.", 11);
                if (Sessions.Any(s => s.Database.Equals(name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(3702, $"Cannot drop database \"{name}\" because it is currently in use.");
                File.Delete(file);
                File.Delete(file + "-journal");
            }
        }

        /// <summary>Copies the database to the path: backslashes are folder separators, a drive letter
        /// is dropped, a relative path is taken from the data folder. The copy is a SQLite file.</summary>
        public static string Backup(string name, string disk)
        {
            string file = FileOf(name) ?? throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
            string path = Regex.Replace(disk, @"^[A-Za-z]:", "").Replace('\\', '/');
            path = Path.GetFullPath(Path.Combine(Folder, path));
            if (!Directory.Exists(Path.GetDirectoryName(path)))
                throw new SqlError(3201, $"Cannot open backup device '{disk}'. Operating system error 3(The system cannot find the path specified.).");
            File.Delete(path);
            using (var source = Open(file))
            using (var target = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString()))
                source.BackupDatabase(target);
            return path;
        }
    }

    /// <summary>One client's state: its current database (an open SQLite connection) and options.</summary>
    sealed class Session
    {
        public string LoginDatabase, Database;
        public bool NoCount;
        SqliteConnection db;
        volatile bool busy;

        public Session(string database)
        {
            LoginDatabase = Store.NameOf(database)
                ?? throw new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. The login failed.", 11);
            Switch(LoginDatabase);
            Store.Register(this);
        }

        void Switch(string name)
        {
            var c = Store.Open(Store.FileOf(name));
            db?.Dispose();
            db = c;
            Database = name;
        }

        public void Close()
        {
            Store.Unregister(this);
            db.Dispose();
        }

        public void Interrupt()
        {
            if (busy) raw.sqlite3_interrupt(db.Handle);
        }

        /// <summary>sp_reset_connection: roll back, back to the login database; true if it changed.</summary>
        public bool Reset()
        {
            if (raw.sqlite3_get_autocommit(db.Handle) == 0) Run("rollback", null, "rollback");
            NoCount = false;
            if (Database == LoginDatabase || Store.FileOf(LoginDatabase) == null) return false;
            Switch(LoginDatabase);
            return true;
        }

        public void Transaction(string verb) => Run(verb, null, verb);

        /// <summary>Runs a T-SQL batch statement by statement; stops at the first error.</summary>
        public List<Result> Execute(string tsql, IDictionary<string, object> parameters, CancellationToken cancel, out SqlError error)
        {
            var results = new List<Result>();
            error = null;
            try
            {
                foreach (List<string> statement in TSql.Statements(TSql.Lex(tsql)))
                {
                    if (cancel.IsCancellationRequested) break;
                    Program.Log($"[{Database}] {string.Join(" ", statement)}");
                    results.Add(Statement(statement, parameters, cancel));
                }
            }
            catch (SqlError e)
            {
                Program.Log($"error {e.Number}: {e.Message}");
                error = e;
            }
            return results;
        }

        Result Statement(List<string> t, IDictionary<string, object> parameters, CancellationToken cancel)
        {
            string Word(int i) => i < t.Count ? TSql.Name(t[i]).ToLowerInvariant() : "";
            string Target() => t.Count > 2 ? TSql.Name(t[2]) : throw new SqlError(102, "Incorrect syntax near the end of the statement.", 15);
            string first = Word(0), second = Word(1);
            switch (first)
            {
                case "use":
                    string name = Store.NameOf(TSql.Name(t[1]))
                        ?? throw new SqlError(911, $"Database '{TSql.Name(t[1])}' does not exist. Make sure that the name is entered correctly.");
                    var changed = new Result { NewDatabase = name, OldDatabase = Database };
                    Switch(name);
                    return changed;
                case "create" when second == "database":
                    Store.CreateDatabase(Target());
                    return new Result();
                // Whatever options follow the name are ignored and only the database's existence
                // is checked, whereas SQL Server applies them, for instance changing the
                // database's default collation.
                case "alter" when second == "database":   // e.g. collate Thai_CI_AS: accepted, nothing to change
                    if (Store.NameOf(Target()) == null)
                        throw new SqlError(911, $"Database '{Target()}' does not exist. Make sure that the name is entered correctly.");
                    return new Result();
                case "drop" when second == "database":
                    Store.DropDatabase(Target());
                    return new Result();
                case "backup" when second == "database":
                    int disk = t.FindIndex(x => x.Equals("disk", StringComparison.OrdinalIgnoreCase));
                    if (disk < 0 || disk + 2 >= t.Count || t[disk + 2][0] != '\'')
                        throw new SqlError(102, "Incorrect syntax near 'backup'.", 15);
                    Program.Log("backup written to " + Store.Backup(Target(), TSql.Unquote(t[disk + 2])));
                    return new Result();
                case "set":
                    // Only NOCOUNT is kept: on when the next word is on, off for any other word.
                    // Any other SET option returns an empty result and changes nothing, whereas
                    // SQL Server applies options such as DATEFORMAT or XACT_ABORT to the session.
                    if (second == "nocount") NoCount = Word(2) == "on";
                    return new Result();
                // Only WAITFOR DELAY with a string that TimeSpan can parse is handled here, and it
                // ends early on cancellation. WAITFOR TIME, or a delay that does not parse, falls
                // through to SQLite and comes back as error 102; SQL Server accepts both.
                case "waitfor" when second == "delay" && t.Count > 2 && TimeSpan.TryParse(TSql.Unquote(t[2]), CultureInfo.InvariantCulture, out TimeSpan delay):
                    cancel.WaitHandle.WaitOne(delay);
                    return new Result();
                case "begin" when second == "tran" || second == "transaction":
                    // SQLite has no nested transactions, so a second BEGIN fails with SQLite's own
                    // message as error 50000; SQL Server would only raise @@TRANCOUNT.
                    return Run("begin", null, "begin");
                case "commit": case "rollback":
                    return Run(first, null, first);
            }
            List<string> sql = TSql.Rewrite(t, Database);
            if (first == "create" && second == "table")
            {
                List<string> statements = TSql.CreateTable(sql);
                Result created = Run(statements[0], null, first);
                foreach (string trigger in statements.Skip(1)) Run(trigger, null, first);
                return created;
            }
            return Run(string.Join(" ", sql), parameters, first);
        }

        /// <summary>Runs one SQLite statement: rows with typed columns, or the changes() count for DML.</summary>
        Result Run(string sql, IDictionary<string, object> parameters, string first)
        {
            busy = true;
            try
            {
                if (raw.sqlite3_prepare_v2(db.Handle, sql, out sqlite3_stmt stmt, out string _) != raw.SQLITE_OK)
                    throw Translate(first);
                using (stmt)
                {
                    Bind(stmt, parameters);
                    int n = raw.sqlite3_column_count(stmt);
                    var result = new Result();
                    var rows = new List<object[]>();
                    int rc;
                    while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                    {
                        var row = new object[n];
                        for (int i = 0; i < n; i++) row[i] = Types.Fetch(stmt, i);
                        rows.Add(row);
                    }
                    if (rc != raw.SQLITE_DONE) throw Translate(first);
                    if (n > 0)
                    {
                        result.Columns = Enumerable.Range(0, n).Select(i => Types.Column(stmt, i, rows)).ToList();
                        result.Rows = rows;
                        result.Count = rows.Count;
                        result.CurCmd = 0xC1;
                    }
                    else if (first == "insert" || first == "update" || first == "delete")
                    {
                        result.Count = raw.sqlite3_changes(db.Handle);
                        result.CurCmd = first == "insert" ? 0xC3 : first == "update" ? 0xC5 : 0xC4;
                    }
                    return result;
                }
            }
            finally
            {
                busy = false;
            }
        }

        void Bind(sqlite3_stmt stmt, IDictionary<string, object> parameters)
        {
            for (int i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string() ?? "?";
                if (parameters == null || !parameters.TryGetValue(name, out object value))
                    throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
                switch (value)
                {
                    case null: raw.sqlite3_bind_null(stmt, i); break;
                    case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                    case bool b: raw.sqlite3_bind_int64(stmt, i, b ? 1 : 0); break;
                    case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                    // Decimals are bound as SQLite doubles, so only about 15 to 17 significant
                    // digits survive, whereas SQL Server stores decimal values exactly.
                    case decimal m: raw.sqlite3_bind_double(stmt, i, (double)m); break;
                    case DateTime t: raw.sqlite3_bind_text(stmt, i, Types.DateText(t)); break;
                    case string s: raw.sqlite3_bind_text(stmt, i, TSql.NormalizeDate(s) ?? s); break;
                    case byte[] bytes: raw.sqlite3_bind_blob(stmt, i, bytes); break;
                    default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(value, CultureInfo.InvariantCulture)); break;
                }
            }
        }

        /// <summary>SQLite's last error as the SQL Server error the program would see.</summary>
        SqlError Translate(string first)
        {
            string message = raw.sqlite3_errmsg(db.Handle).utf8_to_string();
            Match m;
            if ((m = Regex.Match(message, @"^no such table: (?:\w+\.)?(.+)$")).Success)
                return first == "drop"
                    ? new SqlError(3701, $"Cannot drop the table '{m.Groups[1]}', because it does not exist or you do not have permission.", 11)
                    : new SqlError(208, $"Invalid object name '{m.Groups[1]}'.");
            if ((m = Regex.Match(message, @"^no such column: (?:.+\.)?(.+)$")).Success)
                return new SqlError(207, $"Invalid column name '{m.Groups[1]}'.");
            if ((m = Regex.Match(message, @"^table (.+) already exists$")).Success)
                return new SqlError(2714, $"There is already an object named '{m.Groups[1].Value.Trim('"')}' in the database.");
            // Every UNIQUE failure, including one on a plain UNIQUE constraint, is reported as a
            // primary key violation named PK_ plus the table name. SQL Server names the real
            // constraint and says UNIQUE KEY when that is the kind that failed.
            if ((m = Regex.Match(message, @"^UNIQUE constraint failed: (\w+)\.")).Success)
                return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{m.Groups[1]}'. Cannot insert duplicate key in object 'dbo.{m.Groups[1]}'.", 14);
            if ((m = Regex.Match(message, @"^NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
                return new SqlError(515, $"Cannot insert the value NULL into column '{m.Groups[2]}', table '{Database}.dbo.{m.Groups[1]}'; column does not allow nulls. INSERT fails.");
            if ((m = Regex.Match(message, "^near \"(.*)\": syntax error$")).Success)
                return new SqlError(102, $"Incorrect syntax near '{m.Groups[1]}'.", 15);
            if (message.StartsWith("cannot commit"))
                return new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (message.StartsWith("cannot rollback"))
                return new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // Any SQLite message not matched above reaches the client unchanged under number
            // 50000, which SQL Server itself uses for user-raised errors rather than engine
            // errors.
            return new SqlError(50000, message);
        }
    }

    /// <summary>Turns the program's T-SQL into SQLite: tokens, statements, rewrites, CREATE TABLE.</summary>
    static class TSql
    {
        static readonly string[] TwoCharOperators = { "<=", ">=", "<>", "!=", "||", "==" };
        const string Now = "(strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))";
        static readonly Regex DateLiteral = new Regex(@"^\d{4}-\d{1,2}-\d{1,2}(?:[ T]\d{1,2}:\d{2}(?::\d{2}(?:\.\d{1,7})?)?)?$");

        /// <summary>Tokens without spaces or comments: 'strings' (an N prefix dropped), [names], "names",
        /// words and numbers, operators.</summary>
        public static List<string> Lex(string s)
        {
            var tokens = new List<string>();
            char At(int i) => i < s.Length ? s[i] : '\0';
            for (int i = 0; i < s.Length;)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && At(i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                // An unclosed block comment silently swallows the rest of the batch, whereas SQL
                // Server rejects the batch with a missing end comment mark error.
                if (c == '/' && At(i + 1) == '*') { int end = s.IndexOf("*/", i + 2); i = end < 0 ? s.Length : end + 2; continue; }
                if ((c == 'N' || c == 'n') && At(i + 1) == '\'') c = s[++i];
                int start = i;
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    for (i++; ; i++)
                    {
                        if (i >= s.Length) throw new SqlError(105, $"Unclosed quotation mark after the character string '{s.Substring(start + 1)}'.", 15);
                        if (s[i] != close) continue;
                        if (At(i + 1) == close) { i++; continue; }
                        i++;
                        break;
                    }
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || (c == '.' && char.IsDigit(At(i + 1))))
                {
                    bool number = char.IsDigit(c) || c == '.';
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$' || (number && s[i] == '.'))) i++;
                }
                else i += TwoCharOperators.Contains(s.Substring(i, Math.Min(2, s.Length - i))) ? 2 : 1;
                tokens.Add(s.Substring(start, i - start));
            }
            return tokens;
        }

        /// <summary>
        /// Statements are split only at semicolons. Two statements in one batch without a semicolon
        /// between them reach SQLite as one statement and fail with a syntax error, whereas SQL
        /// Server accepts them.
        /// </summary>
        public static IEnumerable<List<string>> Statements(List<string> tokens)
        {
            var current = new List<string>();
            foreach (string t in tokens.Append(";"))
            {
                if (t != ";") { current.Add(t); continue; }
                if (current.Count > 0) yield return current;
                current = new List<string>();
            }
        }

        /// <summary>An identifier without its [brackets] or "quotes".</summary>
        public static string Name(string token) =>
            token.Length > 1 && token[0] == '[' ? token.Substring(1, token.Length - 2).Replace("]]", "]")
            : token.Length > 1 && token[0] == '"' ? token.Substring(1, token.Length - 2).Replace("\"\"", "\"")
            : token;

        public static string Unquote(string literal) => literal.Substring(1, literal.Length - 2).Replace("''", "'");
        static string Literal(string text) => "'" + text.Replace("'", "''") + "'";
        static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        static bool Is(string token, string word) => Name(token).Equals(word, StringComparison.OrdinalIgnoreCase);

        /// <summary>'yyyy-MM-dd', 'yyyy-MM-ddTHH:mm:ss', 'yyyy-MM-dd HH:mm:ss[.fff]' as 'yyyy-MM-dd HH:mm:ss.fff'; else null.</summary>
        public static string NormalizeDate(string text) =>
            DateLiteral.IsMatch(text) && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? Types.DateText(d) : null;

        static int Closing(List<string> t, int open)
        {
            for (int depth = 0, i = open; i < t.Count; i++)
            {
                if (t[i] == "(") depth++;
                else if (t[i] == ")" && --depth == 0) return i;
            }
            throw new SqlError(102, "Incorrect syntax near '('.", 15);
        }

        /// <summary>T-SQL forms to SQLite: dates, dbo., getdate(), isnull, len, top N, catalog views...</summary>
        public static List<string> Rewrite(List<string> t, string database)
        {
            string tables = "(select name collate nocase as name, name collate nocase as table_name, rowid as object_id, rowid as id, 'U' as type, 'U' as xtype, "
                + $"'BASE TABLE' as table_type, 'dbo' as table_schema, {Literal(database)} as table_catalog from sqlite_master where type = 'table' and name not like 'sqlite%')";
            const string columns = "(select m.name collate nocase as table_name, p.name collate nocase as column_name, rtrim(substr(p.type, 1, instr(p.type || '(', '(') - 1)) as data_type, "
                + "p.cid + 1 as ordinal_position, case when p.\"notnull\" then 'NO' else 'YES' end as is_nullable, 'dbo' as table_schema "
                + "from sqlite_master m, pragma_table_info(m.name) p where m.type = 'table')";
            var o = new List<string>();
            for (int i = 0; i < t.Count; i++)
            {
                string w = t[i], lw = Name(w).ToLowerInvariant();
                string Next(int k) => i + k < t.Count ? Name(t[i + k]).ToLowerInvariant() : "";
                bool Call(string name) => lw == name && Next(1) == "(";
                // Every string literal that matches the date pattern is rewritten to the full
                // yyyy-MM-dd HH:mm:ss.fff form, even when it goes into a text column. SQL Server
                // keeps the literal's text and converts it only where a date type needs it.
                if (w[0] == '\'') o.Add(NormalizeDate(Unquote(w)) is string d ? Literal(d) : w);
                else if (lw == "dbo" && Next(1) == ".") i++;
                else if (lw == "clustered" || lw == "nonclustered") { }
                else if (lw == "with" && Next(1) == "(" && Next(2) == "nolock" && Next(3) == ")") i += 3;
                else if ((Call("getdate") || Call("sysdatetime")) && Next(2) == ")") { o.Add(Now); i += 2; }
                else if (lw == "current_timestamp") o.Add(Now);
                else if (Call("isnull")) o.Add("ifnull");
                else if (Call("len")) o.Add("length");
                else if (Call("scope_identity") && Next(2) == ")") { o.Add("last_insert_rowid()"); i += 2; }
                else if (lw == "@@identity") o.Add("last_insert_rowid()");
                else if (Call("db_name") && Next(2) == ")") { o.Add(Literal(database)); i += 2; }
                else if (Call("object_id") && i + 3 < t.Count && t[i + 2][0] == '\'' && Next(3) == ")")
                {
                    string name = Unquote(t[i + 2]).Split('.').Last().Trim('[', ']');
                    o.Add($"(select rowid from sqlite_master where type in ('table', 'view') and name = {Literal(name)} collate nocase)");
                    i += 3;
                }
                else if ((lw == "information_schema" || lw == "sys") && Next(1) == ".")
                {
                    string view = Next(2);
                    o.Add(view == "columns" ? columns : view != "databases" ? tables
                        : "(select column1 collate nocase as name from (values " + string.Join(", ", Store.Names().Select(n => "(" + Literal(n) + ")")) + "))");
                    i += 2;
                }
                else if (lw == "sysobjects") o.Add(tables);
                else o.Add(w);
            }
            // select [distinct] top N ... -> select [distinct] ... limit N, at the end of that select
            for (int i = 1; i < o.Count; i++)
            {
                if (!Is(o[i], "top")) continue;
                int before = Is(o[i - 1], "distinct") || Is(o[i - 1], "all") ? i - 2 : i - 1;
                if (before < 0 || !Is(o[before], "select") || i + 1 >= o.Count) continue;
                int end = o[i + 1] == "(" ? Closing(o, i + 1) : i + 1;
                string count = string.Join(" ", o.GetRange(i + 1, end - i));
                o.RemoveRange(i, end - i + 1);
                int k = i;
                for (int depth = 0; k < o.Count; k++)
                {
                    if (o[k] == "(") depth++;
                    else if (o[k] == ")" && depth-- == 0) break;
                }
                o.Insert(k, "limit " + count);
            }
            return o;
        }

        /// <summary>CREATE TABLE for SQLite: identity(1,1) becomes a trigger filling the column from rowid,
        /// text columns compare without case (as Thai_CI_AS does), bit columns turn 'True'/'False' into 1/0.
        /// Returns the CREATE TABLE followed by its triggers.</summary>
        public static List<string> CreateTable(List<string> o)
        {
            for (int i = 0; i + 1 < o.Count; i++)
            {   // SQL Server storage options, as scripted by SSMS: WITH (PAD_INDEX = OFF, ...), ON [PRIMARY], TEXTIMAGE_ON [PRIMARY]
                if (Is(o[i], "with") && o[i + 1] == "(") { o.RemoveRange(i, Closing(o, i + 1) - i + 1); i--; }
                else if ((Is(o[i], "on") || Is(o[i], "textimage_on")) && Is(o[i + 1], "primary") && (i + 2 == o.Count || !Is(o[i + 2], "key"))) { o.RemoveRange(i, 2); i--; }
            }
            int open = o.IndexOf("(");
            if (open < 3) return new List<string> { string.Join(" ", o) };
            int close = Closing(o, open);
            string table = Quote(Name(o[open - 1]));
            var definitions = new List<string>();
            var triggers = new List<string>();
            var item = new List<string>();
            for (int i = open + 1; i <= close; i++)
            {
                if (o[i] == "(") { int end = Closing(o, i); item.AddRange(o.GetRange(i, end - i + 1)); i = end; continue; }
                if (o[i] != "," && o[i] != ")") { item.Add(o[i]); continue; }
                if (item.Count == 0) continue;
                string lead = item[0].ToLowerInvariant();
                if (lead == "constraint" || lead == "primary" || lead == "unique" || lead == "foreign" || lead == "check")
                {
                    definitions.Add(string.Join(" ", item));
                    item.Clear();
                    continue;
                }
                string column = Quote(Name(item[0]));
                string type = item.Count > 1 ? Name(item[1]).ToLowerInvariant() : "";
                var parts = new List<string> { column };
                int k = 1;
                if (item.Count > 1) parts.Add(Name(item[k++]));
                if (k < item.Count && item[k] == "(")
                {   // (n), (p, s); (max) is dropped
                    int end = Closing(item, k);
                    if (!(end == k + 2 && Is(item[k + 1], "max"))) parts.AddRange(item.GetRange(k, end - k + 1));
                    k = end + 1;
                }
                bool identity = false, collate = false;
                for (; k < item.Count; k++)
                {
                    if (Is(item[k], "identity"))
                    {
                        identity = true;
                        if (k + 1 < item.Count && item[k + 1] == "(") k = Closing(item, k + 1);
                    }
                    else if (Is(item[k], "collate") && k + 1 < item.Count)
                    {
                        collate = true;
                        parts.Add("collate " + (item[++k].IndexOf("_CI", StringComparison.OrdinalIgnoreCase) >= 0 ? "nocase" : "binary"));
                    }
                    else parts.Add(item[k]);
                }
                if (identity)
                {   // NOT NULL would refuse the row before the trigger fills the column
                    for (int j = parts.Count - 2; j >= 0; j--)
                        if (Is(parts[j], "not") && Is(parts[j + 1], "null")) parts.RemoveRange(j, 2);
                    triggers.Add($"create trigger {Quote(Name(o[open - 1]) + "_identity_" + Name(item[0]))} after insert on {table} when new.{column} is null "
                        + $"begin update {table} set {column} = new.rowid where rowid = new.rowid; end");
                }
                if (!collate && (type.Contains("char") || type.Contains("text"))) parts.Add("collate nocase");
                if (type == "bit")
                {
                    string body = $"when typeof(new.{column}) = 'text' begin update {table} set {column} = case lower(trim(new.{column})) "
                        + $"when 'true' then 1 when 'false' then 0 else new.{column} end where rowid = new.rowid; end";
                    triggers.Add($"create trigger {Quote(Name(o[open - 1]) + "_bit_insert_" + Name(item[0]))} after insert on {table} {body}");
                    triggers.Add($"create trigger {Quote(Name(o[open - 1]) + "_bit_update_" + Name(item[0]))} after update of {column} on {table} {body}");
                }
                definitions.Add(string.Join(" ", parts));
                item.Clear();
            }
            // anything after the column list (ON [PRIMARY], WITH (...)) is SQL Server storage detail
            triggers.Insert(0, string.Join(" ", o.GetRange(0, open)) + " (" + string.Join(", ", definitions) + ")");
            return triggers;
        }
    }

    enum ColType { TinyInt, SmallInt, Int, BigInt, Decimal, Real, Float, Bit, DateTime, NVarChar, VarBinary }

    /// <summary>A result column as sent in COLMETADATA.</summary>
    sealed class Col
    {
        public string Name;
        public ColType Type;
        public byte Precision = 18, Scale;
        public int Length = -1;            // declared length (characters or bytes); -1: none or (max)
    }

    /// <summary>SQLite values and declared column types to SQL Server types and CLR values.</summary>
    static class Types
    {
        static readonly Regex Declared = new Regex(@"^\s*([a-z_ ]+?)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?\s*$", RegexOptions.IgnoreCase);

        public static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

        public static object Fetch(sqlite3_stmt s, int i)
        {
            switch (raw.sqlite3_column_type(s, i))
            {
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(s, i);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(s, i);
                case raw.SQLITE_TEXT: return raw.sqlite3_column_text(s, i).utf8_to_string();
                case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(s, i).ToArray();
                default: return null;
            }
        }

        /// <summary>The column's SQL Server type from its declared type (sqlite3_column_decltype);
        /// for an expression (no declared type) from its values, so count(*) is int.</summary>
        public static Col Column(sqlite3_stmt s, int i, List<object[]> rows)
        {
            string name = raw.sqlite3_column_name(s, i).utf8_to_string();
            string decl = raw.sqlite3_column_decltype(s, i).utf8_to_string();
            bool expression = raw.sqlite3_column_origin_name(s, i).utf8_to_string() == null;
            // An unaliased expression such as count(*) gets an empty name, as SQL Server sends it.
            // A name that is a plain identifier, such as an alias, is kept.
            var c = new Col { Name = expression && !Regex.IsMatch(name, @"^[\p{L}_][\p{L}\p{N}_]*$") ? "" : name };
            Match m = decl == null ? Match.Empty : Declared.Match(decl);
            if (!m.Success)
            {
                object v = rows.Select(r => r[i]).FirstOrDefault(x => x != null);
                // SQL Server types an expression from its operands. Here the type comes from the
                // first non-null value in the results, checked in the order double, string, blob.
                // An integer column becomes bigint only if a value falls outside the int range. A
                // column of only nulls, or a result with no rows, is reported as int.
                c.Type = v is double ? ColType.Float : v is string ? ColType.NVarChar : v is byte[] ? ColType.VarBinary
                    : rows.All(r => !(r[i] is long l) || (l >= int.MinValue && l <= int.MaxValue)) ? ColType.Int : ColType.BigInt;
                return c;
            }
            string type = m.Groups[1].Value.ToLowerInvariant();
            int a = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : -1, b = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
            switch (type)
            {
                case "tinyint": c.Type = ColType.TinyInt; break;
                case "smallint": c.Type = ColType.SmallInt; break;
                case "int": case "integer": c.Type = ColType.Int; break;
                case "bigint": c.Type = ColType.BigInt; break;
                case "decimal": case "numeric": case "dec":
                    c.Type = ColType.Decimal;
                    c.Precision = (byte)(a > 0 ? Math.Min(a, 38) : 18);
                    c.Scale = (byte)Math.Min(b, c.Precision);
                    break;
                case "money": c.Type = ColType.Decimal; c.Precision = 19; c.Scale = 4; break;
                case "smallmoney": c.Type = ColType.Decimal; c.Precision = 10; c.Scale = 4; break;
                case "real": c.Type = ColType.Real; break;
                case "float": case "double": case "double precision": c.Type = ColType.Float; break;
                case "bit": c.Type = ColType.Bit; break;
                case "datetime": case "smalldatetime": case "datetime2": case "date": c.Type = ColType.DateTime; break;
                case "binary": case "varbinary": case "image": case "blob": c.Type = ColType.VarBinary; c.Length = a; break;
                default: c.Type = ColType.NVarChar; c.Length = a; break;
            }
            return c;
        }

        /// <summary>A stored value as the CLR value its column type sends (long for the integer types).</summary>
        public static object ToClr(object v, Col c)
        {
            if (v == null) return null;
            var inv = CultureInfo.InvariantCulture;
            string text = v is string s ? s.Trim() : null;
            try
            {
                switch (c.Type)
                {
                    case ColType.TinyInt: case ColType.SmallInt: case ColType.Int: case ColType.BigInt:
                        long l = v is long x ? x : v is double d ? (long)Math.Truncate(d) : long.Parse(text, NumberStyles.Integer, inv);
                        long limit = c.Type == ColType.TinyInt ? byte.MaxValue : c.Type == ColType.SmallInt ? short.MaxValue : c.Type == ColType.Int ? int.MaxValue : long.MaxValue;
                        if (l > limit || l < (c.Type == ColType.TinyInt ? 0 : -limit - 1)) throw new OverflowException();
                        return l;
                    case ColType.Decimal:
                        return v is long i ? i : v is double f ? (decimal)f : decimal.Parse(text, NumberStyles.Float, inv);
                    case ColType.Real: case ColType.Float:
                        return v is long j ? j : v is double g ? g : double.Parse(text, NumberStyles.Float, inv);
                    case ColType.Bit:
                        if (v is long || v is double) return Convert.ToDouble(v) != 0;
                        if (text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                        if (text == "0" || text.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                        throw new FormatException();
                    case ColType.DateTime:
                        DateTime t = DateTime.Parse(text, inv, DateTimeStyles.AllowWhiteSpaces);
                        if (t.Year < 1753) throw new OverflowException();
                        return t;
                    case ColType.VarBinary:
                        return v is byte[] bytes ? bytes : System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
                    default:
                        return v is byte[] blob ? System.Text.Encoding.UTF8.GetString(blob) : v is double h ? h.ToString("R", inv) : Convert.ToString(v, inv);
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentNullException)
            {
                string target = c.Type.ToString().ToLowerInvariant();
                throw e is OverflowException && c.Type == ColType.DateTime
                    ? new SqlError(242, $"The conversion of a nvarchar data type to a datetime data type resulted in an out-of-range value.")
                    : new SqlError(245, $"Conversion failed when converting the nvarchar value '{v}' to data type {target}.");
            }
        }
    }
}
