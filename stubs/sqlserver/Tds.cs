// Stand-in for Microsoft SQL Server, for this program's tests and runs only.
// The TDS 7.4 side: packets, PRELOGIN (no TLS), LOGIN7, SQL batches, RPC sp_executesql,
// transaction manager requests and ATTENTION, as Mono's managed System.Data.SqlClient sends them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    /// <summary>One client connection: reads request messages and answers each one.</summary>
    sealed class Connection
    {
        // Thai_CI_AS: LCID 0x041E with ignore case, kana and width; sort id 0 (Windows collation).
        public static readonly byte[] Collation = { 0x1E, 0x04, 0xD0, 0x00, 0x00 };

        readonly TcpClient client;
        readonly NetworkStream net;
        int packetSize = 4096;
        Session session;
        Task running = Task.CompletedTask;
        CancellationTokenSource cancel = new CancellationTokenSource();
        long transactionId;

        public Connection(TcpClient client)
        {
            this.client = client;
            client.NoDelay = true;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (ReadMessage(out byte type, out byte status, out byte[] data))
                {
                    if (type == 0x06)
                    {   // ATTENTION: stop what runs, drop its answer, then acknowledge.
                        Program.Log("attention");
                        cancel.Cancel();
                        session?.Interrupt();
                        running.Wait();
                        var w = new TokenWriter();
                        w.Done(0xFD, 0x20, 0, 0);
                        w.Send(net, packetSize);
                        continue;
                    }
                    running.Wait();
                    switch (type)
                    {
                        case 0x12: PreloginReply().Send(net, packetSize); break;
                        case 0x10: if (!Login(data)) return; break;
                        case 0x01: case 0x03: case 0x0E:
                            cancel = new CancellationTokenSource();
                            CancellationToken token = cancel.Token;
                            running = Task.Run(() => Request(type, status, data, token));
                            break;
                        default:
                            Program.Log($"unsupported packet type {type}; closing");
                            return;
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e.GetBaseException() is IOException || e.GetBaseException() is SocketException || e is ObjectDisposedException))
                    Console.Error.WriteLine("connection closed after an error: " + e);
            }
            finally
            {
                try { running.Wait(); } catch (Exception) { }
                session?.Close();
                client.Close();
            }
        }

        /// <summary>Reads one whole message (all its packets); false when the client has gone.</summary>
        bool ReadMessage(out byte type, out byte status, out byte[] data)
        {
            type = status = 0;
            data = null;
            var body = new MemoryStream();
            var header = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!ReadExact(header)) return false;
                if (first) { type = header[0]; status = header[1]; }
                var part = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExact(part)) return false;
                body.Write(part, 0, part.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            data = body.ToArray();
            return true;
        }

        bool ReadExact(byte[] buffer)
        {
            for (int got = 0, n; got < buffer.Length; got += n)
                if ((n = net.Read(buffer, got, buffer.Length - got)) == 0) return false;
            return true;
        }

        static TokenWriter PreloginReply()
        {
            // Options: VERSION, ENCRYPTION = 2 (not supported, so no TLS), INSTOPT, THREADID, MARS.
            var options = new (byte token, byte[] value)[]
            {
                (0x00, new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[] { 0, 0, 0, 0 }),
                (0x04, new byte[] { 0x00 }),
            };
            var w = new TokenWriter();
            int offset = options.Length * 5 + 1;
            foreach (var (token, value) in options)
            {
                w.U8(token); w.U8(offset >> 8); w.U8(offset); w.U8(value.Length >> 8); w.U8(value.Length);
                offset += value.Length;
            }
            w.U8(0xFF);
            foreach (var (_, value) in options) w.Raw(value);
            return w;
        }

        /// <summary>LOGIN7: any user and password; Initial Catalog becomes the current database.</summary>
        bool Login(byte[] d)
        {
            int U16At(int at) => d[at] | (d[at + 1] << 8);
            string Text(int at) => Encoding.Unicode.GetString(d, U16At(at), U16At(at + 2) * 2);
            int requested = BitConverter.ToInt32(d, 8);
            string user = Text(40), database = Text(68);
            Program.Log($"login user={user} database={database} packet={requested}");
            var w = new TokenWriter();
            try
            {
                session = new Session(database.Length == 0 ? "master" : database);
            }
            catch (SqlError e)
            {
                w.Error(e);
                w.Error(new SqlError(18456, $"Login failed for user '{user}'.", 14));
                w.Done(0xFD, 0x02, 0, 0);
                w.Send(net, packetSize);
                return false;
            }
            w.EnvChange(1, session.Database, "master");
            // The collation is always Thai_CI_AS, whatever database was chosen, whereas SQL Server
            // reports the current database's collation.
            w.EnvChangeBytes(7, Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.Sized(0xAD, t =>
            {
                t.U8(1);                                     // interface: T-SQL
                t.Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
                t.BVarChar("Microsoft SQL Server");
                t.Raw(new byte[] { 12, 0, 0x07, 0xD0 });     // 12.0.2000
            });
            int size = requested == 0 ? 4096 : Math.Clamp(requested, 512, 32767);
            w.EnvChange(4, size.ToString(), packetSize.ToString());
            w.Done(0xFD, 0, 0, 0);
            w.Send(net, packetSize);
            packetSize = size;
            return true;
        }

        void Request(byte type, byte status, byte[] data, CancellationToken token)
        {
            var w = new TokenWriter();
            try
            {
                if ((status & 0x08) != 0) ResetConnection(w);
                var r = new BinaryReader(new MemoryStream(data));
                // The ALL_HEADERS block is skipped unread, including its transaction descriptor,
                // whereas SQL Server uses that descriptor to tie the request to the client's
                // transaction.
                r.BaseStream.Position = r.ReadUInt32();      // skip ALL_HEADERS
                if (type == 0x01)
                {
                    string sql = Encoding.Unicode.GetString(data, (int)r.BaseStream.Position, data.Length - (int)r.BaseStream.Position);
                    Write(w, session.Execute(sql, null, token, out SqlError error), error, rpc: false);
                }
                else if (type == 0x03) Rpc(r, w, token);
                else TransactionRequest(r, w);
            }
            catch (Exception e) when (!(e is IOException))
            {
                if (!(e is SqlError)) Console.Error.WriteLine("internal error: " + e);
                w = new TokenWriter();   // nothing half-written goes out
                w.Error(e as SqlError ?? new SqlError(50000, "SQL Server stand-in internal error: " + e.Message));
                w.Done(type == 0x03 ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
            }
            if (!token.IsCancellationRequested)
                w.Send(net, packetSize);
        }

        /// <summary>A pooled connection being reused: back to the login database, no open transaction.</summary>
        void ResetConnection(TokenWriter w)
        {
            string old = session.Database;
            if (session.Reset()) w.EnvChange(1, session.Database, old);
            w.EnvChangeBytes(18, new byte[0], new byte[0]);
        }

        /// <summary>RPC: only sp_executesql (ProcID 10 or by name), its statement and @name parameters.</summary>
        void Rpc(BinaryReader r, TokenWriter w, CancellationToken token)
        {
            int nameLength = r.ReadUInt16();
            // A ProcID other than 10, such as that of sp_prepare or sp_execute, ends in error 2812
            // below, where SQL Server runs those procedures.
            string proc = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "procedure id")
                                               : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            // The option flags, such as WithRecompile and NoMetaData, are read and ignored here,
            // whereas SQL Server acts on them.
            r.ReadUInt16(); // option flags
            var values = new List<(string name, object value)>();
            Stream body = r.BaseStream;
            // parameters until the end, or a batch separator (0x80, 0xFF: further RPCs, not sent by SqlCommand)
            while (body.Position < body.Length && body.ReadByte() is int next && body.Seek(-1, SeekOrigin.Current) >= 0 && next != 0x80 && next != 0xFF)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                // Status flags are skipped, so a by-reference parameter is treated as input only
                // and no RETURNVALUE token comes back, unlike SQL Server, which returns output
                // parameter values.
                r.ReadByte(); // status flags
                int type = body.ReadByte();
                body.Seek(-1, SeekOrigin.Current);
                values.Add((name, ParamReader.Read(r)));
                if (values.Count > 2) Program.Log($"  {name} (type 0x{type:X2}) = {(values.Last().value ?? "NULL").ToString().PadRight(80).Substring(0, 80).TrimEnd()}");
            }
            string shortName = proc.Split('.').Last().Trim('[', ']');
            if (!shortName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
            if (values.Count == 0 || !(values[0].value is string sql))
                throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The @params declaration in the second value is never parsed, so parameters keep the
            // types they were sent with, while SQL Server checks and converts them against that
            // declaration.
            foreach (var (name, value) in values.Skip(2))
                parameters[name.StartsWith("@") ? name : "@" + name] = value;
            Write(w, session.Execute(sql, parameters, token, out SqlError error), error, rpc: true);
        }

        /// <summary>Transaction manager request (SqlConnection.BeginTransaction, Commit, Rollback).</summary>
        void TransactionRequest(BinaryReader r, TokenWriter w)
        {
            int request = r.ReadUInt16();
            byte[] none = new byte[0], id = BitConverter.GetBytes(transactionId);
            switch (request)
            {
                case 5:  // TM_BEGIN_XACT
                    // The isolation level and transaction name that follow the request type are
                    // not read, unlike SQL Server, which applies that isolation level at begin.
                    session.Transaction("begin");
                    id = BitConverter.GetBytes(++transactionId);
                    w.EnvChangeBytes(8, id, none);
                    break;
                case 7:  // TM_COMMIT_XACT
                    // The transaction name and the flag that asks to begin a new transaction after
                    // commit or rollback are ignored here, unlike SQL Server.
                    session.Transaction("commit");
                    w.EnvChangeBytes(9, none, id);
                    break;
                case 8:  // TM_ROLLBACK_XACT
                    session.Transaction("rollback");
                    w.EnvChangeBytes(10, none, id);
                    break;
                default:
                    throw new SqlError(50000, $"Transaction manager request {request} is not supported by this stand-in.");
            }
            w.Done(0xFD, 0, 0, 0);
        }

        /// <summary>Each statement's result and DONE (DONEINPROC inside an RPC), then errors and the final DONE.</summary>
        void Write(TokenWriter w, List<Result> results, SqlError error, bool rpc)
        {
            for (int i = 0; i < results.Count; i++)
            {
                Result result = results[i];
                var part = new TokenWriter();
                try { part.Result(result); }
                catch (SqlError e) { error = e; break; }
                bool count = result.Count >= 0 && !(result.CurCmd != 0xC1 && session.NoCount);
                bool last = !rpc && error == null && i == results.Count - 1;
                part.Done(rpc ? (byte)0xFF : (byte)0xFD, (last ? 0 : 0x01) | (count ? 0x10 : 0), result.CurCmd, Math.Max(0, result.Count));
                w.Append(part);
            }
            if (error != null) w.Error(error);
            if (rpc)
            {
                w.U8(0x79); w.I32(error == null ? 0 : -6);   // RETURNSTATUS
                w.Done(0xFE, error == null ? 0 : 0x02, 0, 0);
            }
            else if (error != null || results.Count == 0)
                w.Done(0xFD, error == null ? 0 : 0x02, 0, 0);
        }
    }

    /// <summary>Builds TDS tokens in a buffer and sends them as tabular-result packets.</summary>
    sealed class TokenWriter
    {
        readonly MemoryStream buffer = new MemoryStream();

        public void U8(int v) => buffer.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Raw(byte[] bytes) => buffer.Write(bytes, 0, bytes.Length);
        public void Append(TokenWriter other) => other.buffer.WriteTo(buffer);
        public void BVarChar(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token whose body is preceded by its 2-byte length.</summary>
        public void Sized(byte token, Action<TokenWriter> body)
        {
            var inner = new TokenWriter();
            body(inner);
            U8(token); U16((int)inner.buffer.Length); inner.buffer.WriteTo(buffer);
        }

        public void Done(byte token, int status, int curCmd, long count) { U8(token); U16(status); U16(curCmd); I64(count); }

        public void EnvChange(int type, string newValue, string oldValue) =>
            Sized(0xE3, t => { t.U8(type); t.BVarChar(newValue); t.BVarChar(oldValue); });

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue) =>
            Sized(0xE3, t => { t.U8(type); t.U8(newValue.Length); t.Raw(newValue); t.U8(oldValue.Length); t.Raw(oldValue); });

        public void Error(SqlError e) => Sized(0xAA, t =>
        {
            // The state and line number are fixed at 1, with server name STANDIN and no procedure
            // name, where SQL Server reports the real state, server, procedure and line.
            t.I32(e.Number); t.U8(1); t.U8(e.Class);
            t.U16(e.Message.Length); t.Raw(Encoding.Unicode.GetBytes(e.Message));
            t.BVarChar("STANDIN"); t.BVarChar(""); t.I32(1);
        });

        /// <summary>A result: database change, or COLMETADATA and ROW tokens (values converted first).</summary>
        public void Result(Result r)
        {
            if (r.NewDatabase != null) EnvChange(1, r.NewDatabase, r.OldDatabase);
            if (r.Columns == null) return;
            var rows = r.Rows.Select(row => r.Columns.Select((c, i) => Types.ToClr(row[i], c)).ToArray()).ToList();
            var maxBytes = new int[r.Columns.Count];   // for nvarchar/varbinary; -1 = sent as (max)
            for (int i = 0; i < r.Columns.Count; i++)
            {
                Col c = r.Columns[i];
                if (c.Type != ColType.NVarChar && c.Type != ColType.VarBinary) continue;
                int longest = rows.Select(row => row[i] is string s ? s.Length * 2 : row[i] is byte[] b ? b.Length : 0).DefaultIfEmpty(0).Max();
                // Declared nvarchar and varbinary lengths are widened to fit the longest value in
                // the rows, up to 8000 bytes, and longer data makes the column (max); SQL Server
                // reports the declared type and length whatever the data.
                int declared = c.Length > 0 ? c.Length * (c.Type == ColType.NVarChar ? 2 : 1) : 8000;
                maxBytes[i] = longest > 8000 ? -1 : Math.Min(8000, Math.Max(declared, longest));
            }
            U8(0x81); U16(r.Columns.Count);
            for (int i = 0; i < r.Columns.Count; i++)
            {
                Col c = r.Columns[i];
                // Every column is sent as nullable with user type 0, while SQL Server reports each
                // column's real nullability.
                I32(0); U16(0x0001);                       // user type, flags: nullable
                switch (c.Type)
                {
                    case ColType.TinyInt: U8(0x26); U8(1); break;
                    case ColType.SmallInt: U8(0x26); U8(2); break;
                    case ColType.Int: U8(0x26); U8(4); break;
                    case ColType.BigInt: U8(0x26); U8(8); break;
                    // Decimal columns always go out with length 17, whereas SQL Server uses 5, 9,
                    // 13 or 17 bytes according to precision.
                    case ColType.Decimal: U8(0x6A); U8(17); U8(c.Precision); U8(c.Scale); break;
                    case ColType.Real: U8(0x6D); U8(4); break;
                    case ColType.Float: U8(0x6D); U8(8); break;
                    case ColType.Bit: U8(0x68); U8(1); break;
                    case ColType.DateTime: U8(0x6F); U8(8); break;
                    case ColType.NVarChar: U8(0xE7); U16(maxBytes[i] < 0 ? 0xFFFF : maxBytes[i]); Raw(Connection.Collation); break;
                    case ColType.VarBinary: U8(0xA5); U16(maxBytes[i] < 0 ? 0xFFFF : maxBytes[i]); break;
                }
                BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
            }
            foreach (object[] row in rows)
            {
                U8(0xD1);
                for (int i = 0; i < row.Length; i++) Value(r.Columns[i], row[i], maxBytes[i] < 0);
            }
        }

        void Value(Col c, object v, bool plp)
        {
            if (v == null)
            {
                if (plp) I64(-1);
                else if (c.Type == ColType.NVarChar || c.Type == ColType.VarBinary) U16(0xFFFF);
                else U8(0);
                return;
            }
            switch (c.Type)
            {
                case ColType.TinyInt: U8(1); U8((int)(long)v); break;
                case ColType.SmallInt: U8(2); U16((int)(long)v); break;
                case ColType.Int: U8(4); I32((int)(long)v); break;
                case ColType.BigInt: U8(8); I64((long)v); break;
                case ColType.Real: U8(4); I32(BitConverter.SingleToInt32Bits((float)(double)v)); break;
                case ColType.Float: U8(8); I64(BitConverter.DoubleToInt64Bits((double)v)); break;
                case ColType.Bit: U8(1); U8((bool)v ? 1 : 0); break;
                case ColType.Decimal:
                    {
                        decimal d = Math.Round((decimal)v, c.Scale, MidpointRounding.AwayFromZero);
                        string digits = Math.Abs(d).ToString("F" + c.Scale, System.Globalization.CultureInfo.InvariantCulture).Replace(".", "");
                        byte[] magnitude = BigInteger.Parse(digits).ToByteArray();
                        U8(17); U8(d < 0 ? 0 : 1);
                        for (int i = 0; i < 16; i++) U8(i < magnitude.Length ? magnitude[i] : 0);
                        break;
                    }
                case ColType.DateTime:
                    {
                        DateTime t = (DateTime)v;
                        int days = (t.Date - new DateTime(1900, 1, 1)).Days;
                        long ticks = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        U8(8); I32(days); I32((int)ticks);
                        break;
                    }
                default:
                    {
                        byte[] bytes = v is string s ? Encoding.Unicode.GetBytes(s) : (byte[])v;
                        if (plp)
                        {
                            I64(bytes.Length);
                            if (bytes.Length > 0) { I32(bytes.Length); Raw(bytes); }
                            I32(0);
                        }
                        else { U16(bytes.Length); Raw(bytes); }
                        break;
                    }
            }
        }

        /// <summary>Sends the buffer as packets of type 4 (tabular result), the last one marked EOM.</summary>
        public void Send(Stream stream, int packetSize)
        {
            byte[] data = buffer.ToArray();
            int offset = 0, id = 1;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - offset);
                var packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(offset + n == data.Length ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                // Header bytes 4 and 5, where SQL Server puts the session id (SPID), stay zero
                // here.
                packet[6] = (byte)id++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
        }
    }

    /// <summary>Reads one RPC parameter (TYPE_INFO and value) into a CLR value or null.</summary>
    static class ParamReader
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1), Base0001 = new DateTime(1, 1, 1);

        public static object Read(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x1F: return null;                                   // NULLTYPE
                case 0x30: return (long)r.ReadByte();                     // INT1
                case 0x34: return (long)r.ReadInt16();                    // INT2
                case 0x38: return (long)r.ReadInt32();                    // INT4
                case 0x7F: return r.ReadInt64();                          // INT8
                case 0x32: return r.ReadByte() != 0;                      // BIT
                case 0x3B: return (double)r.ReadSingle();                 // FLT4
                case 0x3E: return r.ReadDouble();                         // FLT8
                case 0x3D: return DateTime1900(r.ReadInt32(), r.ReadUInt32()); // DATETIME
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {   // INTN, BITN, FLTN, MONEYN, DATETIMN, GUID: max length, then length and bytes
                        r.ReadByte();
                        int n = r.ReadByte();
                        if (n == 0) return null;
                        switch (type)
                        {
                            case 0x26: return n == 1 ? r.ReadByte() : n == 2 ? r.ReadInt16() : n == 4 ? r.ReadInt32() : r.ReadInt64();
                            case 0x68: return r.ReadByte() != 0;
                            case 0x6D: return n == 4 ? r.ReadSingle() : r.ReadDouble();
                            case 0x6E: return n == 4 ? r.ReadInt32() / 10000m : (((long)r.ReadInt32() << 32) | r.ReadUInt32()) / 10000m;
                            case 0x6F: return n == 4 ? Base1900.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()) : DateTime1900(r.ReadInt32(), r.ReadUInt32());
                            default: return new Guid(r.ReadBytes(16)).ToString();
                        }
                    }
                case 0x6A: case 0x6C:
                    {   // DECIMALN, NUMERICN: max length, precision, scale; sign and little-endian magnitude
                        r.ReadByte(); r.ReadByte();
                        int scale = r.ReadByte(), n = r.ReadByte();
                        if (n == 0) return null;
                        bool positive = r.ReadByte() == 1;
                        var magnitude = new BigInteger(r.ReadBytes(n - 1).Concat(new byte[] { 0 }).ToArray());
                        decimal value = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                        return positive ? value : -value;
                    }
                case 0x28:
                    {   // DATEN
                        int n = r.ReadByte();
                        return n == 0 ? null : (object)Base0001.AddDays(Int24(r));
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {   // TIMEN, DATETIME2N, DATETIMEOFFSETN: scale, then time, date, offset
                        int scale = r.ReadByte(), n = r.ReadByte();
                        if (n == 0) return null;
                        int timeBytes = n - (type == 0x29 ? 0 : type == 0x2A ? 3 : 5);
                        long units = 0;
                        for (int i = 0; i < timeBytes; i++) units |= (long)r.ReadByte() << (8 * i);
                        var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                        if (type == 0x29) return time.ToString(@"hh\:mm\:ss\.fffffff");
                        DateTime value = Base0001.AddDays(Int24(r)) + time;
                        return type == 0x2A ? value : value.AddMinutes(r.ReadInt16());
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    {   // NVARCHAR, NCHAR, VARCHAR, CHAR: max length, collation, value
                        int max = r.ReadUInt16();
                        byte[] collation = r.ReadBytes(5);
                        byte[] bytes = Bytes(r, max);
                        if (bytes == null) return null;
                        if (type == 0xE7 || type == 0xEF) return Encoding.Unicode.GetString(bytes);
                        int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
                        // Only the Thai LCID maps to code page 874 and every other collation is
                        // read as code page 1252, unlike SQL Server, which uses each collation's
                        // own code page.
                        return Encoding.GetEncoding(lcid == 0x041E ? 874 : 1252).GetString(bytes);
                    }
                case 0xA5: case 0xAD:
                    return Bytes(r, r.ReadUInt16());                      // VARBINARY, BINARY
                default:
                    // Other types, such as xml, text, image, sql_variant, UDT and table-valued
                    // parameters, are rejected here, although SQL Server accepts them.
                    throw new SqlError(8016, $"The parameter type 0x{type:X2} is not supported by this SQL Server stand-in.");
            }
        }

        static int Int24(BinaryReader r) => r.ReadByte() | (r.ReadByte() << 8) | (r.ReadByte() << 16);

        static DateTime DateTime1900(int days, uint ticks300) =>
            Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks300 * 10 / 3.0));

        /// <summary>A ushort-length value, or a PLP value (chunks) when the type is (max).</summary>
        static byte[] Bytes(BinaryReader r, int max)
        {
            if (max != 0xFFFF)
            {
                int n = r.ReadUInt16();
                return n == 0xFFFF ? null : r.ReadBytes(n);
            }
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            var data = new MemoryStream();
            for (int n; (n = r.ReadInt32()) != 0;) data.Write(r.ReadBytes(n), 0, n);
            return data.ToArray();
        }
    }
}
