// Stand-in for Microsoft SQL Server, the database server Fenrador reaches through System.Data.SqlClient.
// It listens on 127.0.0.1:1433 (argument 1 or TDS_PORT), speaks the part of TDS 7.4 that Mono's SqlClient uses
// (login, SQL batches, RPC: sp_executesql and stored procedures, transactions, attention) and runs the statements,
// translated from T-SQL (Translator.cs), on MariaDB at 127.0.0.1:3307 (MARIADB_PORT) with the login's user,
// password and database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

int port = args.Length > 0 ? int.Parse(args[0]) : int.TryParse(Environment.GetEnvironmentVariable("TDS_PORT"), out var p) ? p : 1433;
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, MariaDB on 127.0.0.1:{Session.MariaDbPort}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() =>
    {
        try { using (client) new Session(client.GetStream()).Run(); }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
    }) { IsBackground = true }.Start();
}

/// <summary>An RPC parameter as the client sent it.</summary>
record Param(string Name, object Value, bool IsString, bool Output, int Ordinal);

/// <summary>One client connection, backed by one MariaDB connection.</summary>
sealed class Session(Stream net)
{
    public static readonly int MariaDbPort = int.TryParse(Environment.GetEnvironmentVariable("MARIADB_PORT"), out var p) ? p : 3307;
    static long transactions;
    static readonly Regex ExecRx = new(@"^EXEC(?:UTE)?\s+(?<name>[^\s(]+)(?<args>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex NamedArg = new(@"^@(?<name>\w+)\s*=\s*(?<value>.*)$", RegexOptions.Singleline);

    MySqlConnection db;
    int packetSize = 4096;
    byte[] tx;   // descriptor of the open transaction

    public void Run()
    {
        try
        {
            while (Read() is var (type, status, msg))
            {
                var w = new Tds();
                // A reset request only rolls back an open transaction. SQL Server also resets the
                // rest of the session state, such as temporary tables and SET options, which
                // persist here on the same MariaDB connection.
                if ((status & 0x08) != 0 && tx != null) { Sql("ROLLBACK"); tx = null; }   // RESETCONNECTION of a pooled connection
                switch (type)
                {
                    case 0x12: Prelogin(w); break;
                    case 0x10: if (!Login(msg, w)) { w.Send(net, packetSize); return; } break;
                    case 0x01: Batch(msg, w); break;
                    case 0x03: Rpc(msg, w); break;
                    case 0x0E: Transaction(msg, w); break;
                    // An attention is acknowledged only after the earlier request has finished,
                    // because a session reads one request at a time. Nothing running is ever
                    // interrupted, as it would be in SQL Server.
                    case 0x06: w.Done(Tds.DoneTok, Tds.Attn, 0, 0); break;
                    // Other request types, such as bulk load, get error 50000 here, where SQL
                    // Server accepts them.
                    default: w.Message(true, 50000, 16, $"Unsupported request type {type}."); w.Done(Tds.DoneTok, Tds.Error, 0, 0); break;
                }
                w.Send(net, packetSize);
            }
        }
        finally { db?.Dispose(); }
    }

    (byte, byte, byte[])? Read()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        byte type, status = 0;
        do
        {
            if (!Fill(h)) return null;
            type = h[0]; status |= h[1];
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(body)) return null;
            ms.Write(body);
        } while ((h[1] & 0x01) == 0);
        return (type, status, ms.ToArray());
    }

    bool Fill(byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = net.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    /// <summary>
    /// Reports encryption as not supported, so a client that requires encryption cannot connect.
    /// SQL Server can offer TLS.
    /// </summary>
    static void Prelogin(Tds w)
    {
        // VERSION 15.0.2000, ENCRYPTION NOT_SUP, INSTOPT ok, THREADID, MARS off
        byte[][] options = [[0x0F, 0x00, 0x07, 0xD0, 0, 0], [0x02], [0x00], [], [0x00]];
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            w.U8(i); w.U8(offset >> 8); w.U8(offset); w.U8(0); w.U8(options[i].Length);
            offset += options[i].Length;
        }
        w.U8(0xFF);
        foreach (var o in options) w.Bytes(o);
    }

    bool Login(byte[] msg, Tds w)
    {
        string Field(int at, bool password = false)
        {
            int off = BitConverter.ToUInt16(msg, at), n = BitConverter.ToUInt16(msg, at + 2) * 2;
            var b = msg[off..(off + n)];
            if (password) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4 | x >> 4) & 0xFF); }
            return Encoding.Unicode.GetString(b);
        }
        packetSize = (int)Math.Clamp(BitConverter.ToUInt32(msg, 8), 512, 32767);
        string user = Field(40), database = Field(68);
        var cs = new MySqlConnectionStringBuilder
        {
            Server = "127.0.0.1", Port = (uint)MariaDbPort, UserID = user, Password = Field(44, true), Database = database,
            AllowUserVariables = true, ConvertZeroDateTime = true, GuidFormat = MySqlGuidFormat.None, DefaultCommandTimeout = 0,
            SslMode = MySqlSslMode.None, AllowPublicKeyRetrieval = true,
        };
        try
        {
            db = new MySqlConnection(cs.ConnectionString);
            db.Open();
        }
        catch (MySqlException e)
        {
            db = null;
            bool denied = e.Number == 1045;
            // Only MariaDB errors 1045 and 1049 are mapped to SQL Server numbers 18456 and 4060.
            // Any other login failure keeps its MariaDB number and message.
            w.Message(true, denied ? 18456 : e.Number == 1049 ? 4060 : e.Number, 14, denied ? $"Login failed for user '{user}'." : e.Message);
            w.Done(Tds.DoneTok, Tds.Error, 0, 0);
            return false;
        }
        // An empty database name is reported as master, while MariaDB is opened with no database
        // selected.
        w.EnvChange(1, database == "" ? "master" : database, "master");
        w.EnvChangeBytes(7, Tds.Collation, []);
        w.EnvChange(2, "us_english", "");
        // The login acknowledgement carries a fixed server name and version, not those of MariaDB.
        w.Framed(0xAD, t => { t.U8(1); t.Bytes([0x74, 0, 0, 0x04]); t.BVar("Microsoft SQL Server"); t.Bytes([0x0F, 0, 0x07, 0xD0]); });
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(Tds.DoneTok, 0, 0, 0);
        return true;
    }

    static Rd AfterHeaders(byte[] msg)
    {
        var r = new Rd(msg);
        r.P = (int)r.U32();   // ALL_HEADERS (the transaction descriptor is not needed: one session, one transaction)
        return r;
    }

    void Batch(byte[] msg, Tds w)
    {
        var r = AfterHeaders(msg);
        bool ok = Run(Encoding.Unicode.GetString(msg, r.P, msg.Length - r.P), [], w, Tds.DoneTok);
        if (!ok || w.Dones == 0) w.Done(Tds.DoneTok, ok ? 0 : Tds.Error, 0, 0);
    }

    void Rpc(byte[] msg, Tds w)
    {
        var r = AfterHeaders(msg);
        int n = r.U16();
        string proc = n == 0xFFFF ? null : r.Chars(n);
        int procId = proc == null ? r.U16() : 0;
        r.U16();
        var ps = new List<Param>();
        while (r.More && r.U8() is var len && len != 0x80 && len != 0xFF)
        {
            r.P--;
            string name = r.BVar();
            int status = r.U8();
            var value = r.Value(out bool isString);
            ps.Add(new Param(name, (status & 0x02) != 0 ? null : value, isString, (status & 0x01) != 0, ps.Count));
        }
        var outs = new List<(Param, Col, object)>();
        // Only sp_executesql (by name or by id 10) and named procedures are run. Other system
        // procedures, such as sp_prepare, fail here, unlike in SQL Server.
        bool ok = procId == 10 || "sp_executesql".Equals(proc, StringComparison.OrdinalIgnoreCase)
            ? Run((string)ps[0].Value, ps.Skip(2).ToList(), w, Tds.DoneInProc)
            : proc != null ? Guard(w, () => Call(proc, null, ps, w, outs))
            : Guard(w, () => throw new NotSupportedException($"System procedure {procId} is not supported."));
        if (ok)
        {
            // The return status is always 0. SQL Server sends the procedure's RETURN value.
            w.U8(0x79); w.I32(0);   // RETURNSTATUS 0
            foreach (var (p, c, v) in outs)
            {
                w.U8(0xAC); w.U16(p.Ordinal); w.BVar(p.Name); w.U8(1); w.I32(0); w.U16(1); w.TypeInfo(c); w.Value(c, v);
            }
        }
        w.Done(Tds.DoneProc, ok ? 0 : Tds.Error, 0, 0);
    }

    void Transaction(byte[] msg, Tds w)
    {
        var r = AfterHeaders(msg);
        int type = r.U16();
        bool ok = Guard(w, () =>
        {
            // Savepoint requests (type 9) and any other type not handled here still report
            // success, while SQL Server acts on them.
            if (type == 5) Begin(r.U8(), w);
            else if (type is 7 or 8)
            {
                // The transaction or savepoint name is read and dropped. A named rollback
                // therefore undoes the whole transaction, where SQL Server rolls back only to that
                // savepoint.
                r.BVar();
                Sql(type == 7 ? "COMMIT" : "ROLLBACK");
                w.EnvChangeBytes(type == 7 ? 9 : 10, [], tx ?? new byte[8]);
                tx = null;
                if (r.More && r.U8() == 1) Begin(r.U8(), w);
            }
        });
        w.Done(Tds.DoneTok, ok ? 0 : Tds.Error, 0, 0);
    }

    void Begin(int isolation, Tds w)
    {
        // Snapshot (5) runs as REPEATABLE READ, because MariaDB has no snapshot level. Any code
        // not listed runs as READ COMMITTED.
        var level = isolation switch { 1 => "READ UNCOMMITTED", 3 or 5 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => "READ COMMITTED" };
        Sql($"SET TRANSACTION ISOLATION LEVEL {level}; START TRANSACTION");
        tx = BitConverter.GetBytes(Interlocked.Increment(ref transactions));
        w.EnvChangeBytes(8, tx, []);
    }

    void Sql(string sql)
    {
        using var cmd = new MySqlCommand(sql, db);
        cmd.ExecuteNonQuery();
    }

    /// <summary>Runs an action; a failure becomes an error token and the connection stays usable.</summary>
    bool Guard(Tds w, Action action)
    {
        try { action(); return true; }
        catch (Exception e)
        {
            // Errors not raised by MariaDB get number 50000, and every error gets severity 16. So
            // the numbers the client sees are MariaDB's, not SQL Server's.
            w.Message(true, e is MySqlException m && m.Number != 0 ? m.Number : 50000, 16, e.Message);
            if (db.State != ConnectionState.Open) { db.Close(); db.Open(); }
            return false;
        }
    }

    /// <summary>Translates and runs a T-SQL batch with its parameters.</summary>
    bool Run(string sql, List<Param> ps, Tds w, byte token) => Guard(w, () =>
    {
        var strings = new HashSet<string>(ps.Where(x => x.IsString).Select(x => x.Name), StringComparer.OrdinalIgnoreCase);
        var values = ps.Select(x => (x.Name, x.Value)).ToList();
        foreach (var stmt in Translator.Translate(sql, strings))
        {
            var m = ExecRx.Match(stmt);
            if (m.Success) Call(m.Groups["name"].Value, Translator.SplitArgs(m.Groups["args"].Value), ps, w, null, token);
            else Exec(stmt, values, w, token, false);
        }
    });

    /// <summary>CALLs a MariaDB procedure, mapping its declared parameters (p_Name) to the caller's (by name, or by
    /// position for text EXEC); missing ones are NULL; OUT parameters come back through user variables.</summary>
    void Call(string name, List<string> textArgs, List<Param> ps, Tds w, List<(Param, Col, object)> outs, byte token = Tds.DoneInProc)
    {
        var parts = name.Split('.').Select(x => x.Trim('[', ']', '`', '"')).Where(x => x != "" && !x.Equals("dbo", StringComparison.OrdinalIgnoreCase)).ToList();
        string schema = parts.Count > 1 ? parts[0] : null, proc = parts[^1];
        var decl = new List<(string Name, string Mode)>();
        using (var q = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = IFNULL(@__db, DATABASE()) " +
            "AND SPECIFIC_NAME = @__proc AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", db))
        {
            q.Parameters.AddWithValue("@__db", (object)schema ?? DBNull.Value);
            q.Parameters.AddWithValue("@__proc", proc);
            using var r = q.ExecuteReader();
            while (r.Read()) decl.Add((r.GetString(0), r.GetString(1)));
        }
        static string Bare(string s) => s.TrimStart('@') is var b && b.StartsWith("p_", StringComparison.OrdinalIgnoreCase) ? b[2..] : b.TrimStart('@');
        bool Same(string caller, string declared) =>
            caller.TrimStart('@').Equals(Bare(declared), StringComparison.OrdinalIgnoreCase) || caller.TrimStart('@').Equals(declared, StringComparison.OrdinalIgnoreCase);

        var args = new List<string>();
        var values = textArgs != null ? ps.Select(x => (x.Name, x.Value)).ToList() : new List<(string, object)>();
        var pre = new StringBuilder();
        var outVars = new List<(Param, string)>();
        var positional = textArgs?.TakeWhile(a => !NamedArg.IsMatch(a)).ToList();
        for (int i = 0; i < decl.Count; i++)
        {
            var (dName, mode) = decl[i];
            if (textArgs != null)
            {
                var named = textArgs.Select(a => NamedArg.Match(a)).FirstOrDefault(m => m.Success && Same(m.Groups["name"].Value, dName));
                var expr = named != null ? named.Groups["value"].Value : i < positional.Count ? positional[i] : "NULL";
                args.Add(Regex.Replace(expr, @"\s+OUT(PUT)?\s*$", "", RegexOptions.IgnoreCase));
                continue;
            }
            var p = ps.FirstOrDefault(x => Same(x.Name, dName));
            if (p != null) values.Add(($"@__a{i}", p.Value));
            // Declared defaults are never applied. SQL Server would use a parameter's default, or
            // fail when a parameter without one is missing.
            if (mode == "IN") { args.Add(p != null ? $"@__a{i}" : "NULL"); continue; }
            pre.Append($"SET @__o{i} = {(p != null ? $"@__a{i}" : "NULL")}; ");
            args.Add($"@__o{i}");
            if (p != null && p.Output) outVars.Add((p, $"@__o{i}"));
        }
        var target = schema != null ? $"`{schema}`.`{proc}`" : $"`{proc}`";
        Exec($"{pre}CALL {target}({string.Join(", ", args)})", values, w, token, true);
        if (outVars.Count == 0) return;
        using var cmd = new MySqlCommand("SELECT " + string.Join(", ", outVars.Select(o => o.Item2)), db);
        using var rd = cmd.ExecuteReader();
        var (cols, rows) = Buffer(rd, true);
        for (int i = 0; i < outVars.Count; i++) outs.Add((outVars[i].Item1, cols[i], rows[0][i]));
    }

    /// <summary>Runs MariaDB statements; each result set is sent whole (COLMETADATA, ROWs, DONE with its row count).</summary>
    void Exec(string sql, List<(string Name, object Value)> ps, Tds w, byte token, bool proc)
    {
        using var cmd = new MySqlCommand(sql, db);
        foreach (var (name, value) in ps) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        bool sets = false;
        int affected;
        using (var r = cmd.ExecuteReader())
        {
            do
            {
                if (r.FieldCount == 0) continue;
                sets = true;
                var (cols, rows) = Buffer(r, false);
                w.ColMeta(cols);
                foreach (var row in rows) w.Row(cols, row);
                w.Done(token, Tds.Count, 0xC1, rows.Count);
            } while (r.NextResult());
            affected = r.RecordsAffected;
        }
        var verb = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
        bool dml = verb is "INSERT" or "UPDATE" or "DELETE" or "REPLACE";
        if (dml || (proc && affected > 0)) w.Done(token, Tds.Count, 0xC3, Math.Max(affected, 0));
        else if (!sets) w.Done(token, 0, 0, 0);
    }

    static (Col[], List<object[]>) Buffer(MySqlDataReader r, bool actualOnly)
    {
        var schema = r.GetColumnSchema();
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            // MariaDB zero dates, which SQL Server cannot hold, come back as NULL.
            for (int i = 0; i < row.Length; i++)
                row[i] = r.IsDBNull(i) ? null : r.GetValue(i) switch
                {
                    DateOnly d => d.ToDateTime(TimeOnly.MinValue),
                    MySqlDateTime m => m.IsValidDateTime ? m.GetDateTime() : null,
                    var v => v,
                };
            rows.Add(row);
        }
        var cols = schema.Select((c, i) => Col.From(c.ColumnName, ((MySqlDbColumn)c).ProviderType, actualOnly || (c.AllowDBNull ?? true),
            c.ColumnSize ?? 0, c.NumericPrecision ?? 18, c.NumericScale ?? 0, rows, i, actualOnly)).ToArray();
        return (cols, rows);
    }
}
