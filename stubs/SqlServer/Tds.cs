// Part of the SQL Server stand-in: TDS 7.4 packets, tokens and data types (reading requests, writing replies).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;
using MySqlConnector;

/// <summary>Reads the fields of a request message.</summary>
sealed class Rd(byte[] b)
{
    public int P;
    public bool More => P < b.Length;
    public byte U8() => b[P++];
    public ushort U16() { P += 2; return BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(P - 2)); }
    public uint U32() { P += 4; return BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(P - 4)); }
    public ulong U64() { P += 8; return BinaryPrimitives.ReadUInt64LittleEndian(b.AsSpan(P - 8)); }
    public byte[] Bytes(int n) { P += n; return b[(P - n)..P]; }
    public string Chars(int n) => Encoding.Unicode.GetString(Bytes(2 * n));
    public string BVar() => Chars(U8());
    public string UsVar() => Chars(U16());

    public byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }

    /// <summary>Reads an RPC parameter's TYPE_INFO and value as a .NET value (null for NULL).</summary>
    public object Value(out bool isString)
    {
        byte t = U8();
        isString = t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0x63 or 0x23 or 0xF1;
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
            {
                U8();
                int n = U8();
                if (n == 0) return null;
                var v = Bytes(n);
                return t switch
                {
                    0x26 => n switch { 1 => v[0], 2 => BitConverter.ToInt16(v), 4 => BitConverter.ToInt32(v), _ => BitConverter.ToInt64(v) },
                    0x68 => v[0] != 0,
                    0x6D => n == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v),
                    0x6E => (n == 4 ? BitConverter.ToInt32(v) : ((long)BitConverter.ToInt32(v) << 32) | BitConverter.ToUInt32(v, 4)) / 10000m,
                    0x6F => n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2))
                                   : Tds.Epoch.AddDays(BitConverter.ToInt32(v)).AddTicks((long)Math.Round(BitConverter.ToUInt32(v, 4) * (TimeSpan.TicksPerSecond / 300.0))),
                    _ => new Guid(v).ToString(),
                };
            }
            case 0x6A: case 0x6C: // DECIMALN NUMERICN
            {
                U8(); U8();
                int scale = U8(), n = U8();
                if (n == 0) return null;
                var v = Bytes(n);
                var m = (decimal)new BigInteger(v.AsSpan(1), isUnsigned: true) / (decimal)BigInteger.Pow(10, scale);
                return v[0] == 1 ? m : -m;
            }
            case 0x28: // DATEN
                return U8() == 0 ? null : Date(Bytes(3));
            case 0x29: case 0x2A: case 0x2B: // TIMEN DATETIME2N DATETIMEOFFSETN
            {
                int scale = U8(), n = U8();
                if (n == 0) return null;
                var v = Bytes(n);
                int tl = n - (t == 0x29 ? 0 : t == 0x2A ? 3 : 5);
                var tb = new byte[8]; v.AsSpan(0, tl).CopyTo(tb);
                var time = TimeSpan.FromTicks(BitConverter.ToInt64(tb) * (long)Math.Pow(10, 7 - scale));
                if (t == 0x29) return time;
                var d = Date(v[tl..(tl + 3)]) + time;
                return t == 0x2A ? d : d.AddMinutes(BitConverter.ToInt16(v, tl + 3));
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // (N)VARCHAR (N)CHAR VARBINARY BINARY
            {
                int max = U16();
                if (t != 0xA5 && t != 0xAD) Bytes(5);
                byte[] v;
                if (max == 0xFFFF) v = Plp();
                else { int n = U16(); v = n == 0xFFFF ? null : Bytes(n); }
                return Decode(t, v);
            }
            case 0x63: case 0x23: case 0x22: // NTEXT TEXT IMAGE
            {
                U32();
                if (t != 0x22) Bytes(5);
                uint n = U32();
                return Decode(t, n == uint.MaxValue ? null : Bytes((int)n));
            }
            case 0xF1: // XML
                if (U8() != 0) { BVar(); BVar(); UsVar(); }
                return Decode(0xE7, Plp());
            // Any type not matched above throws in this stub, whereas SQL Server also accepts
            // others such as sql_variant or table-valued parameters in an RPC.
            default: throw new NotSupportedException($"parameter type 0x{t:X2}");
        }
    }

    static DateTime Date(byte[] v) => DateTime.MinValue.AddDays(v[0] | v[1] << 8 | v[2] << 16);

    static object Decode(byte t, byte[] v) => v == null ? null
        : t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode.GetString(v)
        : t is 0xA7 or 0xAF or 0x23 ? Encoding.Latin1.GetString(v) : v;
}

/// <summary>Kind of column as sent to the client.</summary>
enum K { Int, Big, Bit, Flt, Dt, Dec, Str, Bin }

/// <summary>A result column: its TDS type, nullability and size.</summary>
sealed class Col
{
    public string Name; public K Kind; public bool Null; public byte Prec, Scale; public int Max;   // Max: chars/bytes, -1 = (max)

    /// <summary>Chooses the TDS type from the MariaDB type and the buffered values (normalizes those values in place).</summary>
    public static Col From(string name, MySqlDbType t, bool allowNull, int size, int prec, int scale, List<object[]> rows, int i, bool actualOnly = false)
    {
        var c = new Col { Name = name };
        c.Kind = t switch
        {
            MySqlDbType.Bool => K.Bit,
            MySqlDbType.Bit => size <= 1 ? K.Bit : K.Big,
            MySqlDbType.Byte or MySqlDbType.UByte or MySqlDbType.Int16 or MySqlDbType.UInt16 or MySqlDbType.Int24
                or MySqlDbType.UInt24 or MySqlDbType.Int32 or MySqlDbType.Year => K.Int,
            MySqlDbType.UInt32 or MySqlDbType.Int64 or MySqlDbType.UInt64 => K.Big,
            MySqlDbType.Float or MySqlDbType.Double => K.Flt,
            MySqlDbType.Decimal or MySqlDbType.NewDecimal => K.Dec,
            MySqlDbType.Date or MySqlDbType.DateTime or MySqlDbType.Timestamp or MySqlDbType.Newdate => K.Dt,
            MySqlDbType.TinyBlob or MySqlDbType.Blob or MySqlDbType.MediumBlob or MySqlDbType.LongBlob
                or MySqlDbType.Binary or MySqlDbType.VarBinary => K.Bin,
            _ => K.Str,
        };
        int longest = 0;
        bool fitsInt = true;
        foreach (var r in rows)
        {
            if (c.Kind == K.Dt && r[i] is DateTime d && d.Year < 1753) r[i] = null;   // outside SQL datetime
            if (c.Kind == K.Str && r[i] != null) r[i] = Tds.Text(r[i]);
            if (c.Kind == K.Bin && r[i] is string s) r[i] = Encoding.UTF8.GetBytes(s);
            var v = r[i];
            if (v == null) { allowNull = true; continue; }
            if (c.Kind == K.Big && v is IConvertible && (Convert.ToDecimal(v) > int.MaxValue || Convert.ToDecimal(v) < int.MinValue)) fitsInt = false;
            longest = Math.Max(longest, v is string str ? str.Length : v is byte[] b ? b.Length : 0);
        }
        if (c.Kind == K.Big && fitsInt) c.Kind = K.Int;
        c.Null = allowNull;
        c.Prec = (byte)Math.Clamp(prec, 1, 38);
        c.Scale = (byte)Math.Clamp(scale, 0, c.Prec);
        int n = Math.Max(actualOnly ? longest : Math.Max(size, longest), 1);
        c.Max = n > (c.Kind == K.Str ? 4000 : 8000) ? -1 : n;
        return c;
    }
}

/// <summary>Builds a reply message: tokens, then sent in packets.</summary>
sealed class Tds
{
    public static readonly DateTime Epoch = new(1900, 1, 1);
    /// <summary>
    /// Every nvarchar column is described with this one collation, whereas SQL Server sends each
    /// column's own collation.
    /// </summary>
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];   // SQL_Latin1_General_CP1_CI_AS
    public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
    public const byte DoneTok = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;

    readonly MemoryStream ms = new();
    readonly List<long> dones = new();
    public int Dones => dones.Count;

    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); ms.Write(s); }
    public void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); ms.Write(s); }
    public void Bytes(byte[] b) => ms.Write(b);
    public void UStr(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVar(string s) { U8(s.Length); UStr(s); }
    public void UsVar(string s) { U16(s.Length); UStr(s); }

    /// <summary>A token with a 2-byte length before its body.</summary>
    public void Framed(byte token, Action<Tds> body)
    {
        var inner = new Tds();
        body(inner);
        U8(token); U16((int)inner.ms.Length); inner.ms.WriteTo(ms);
    }

    public void EnvChange(int type, string newValue, string oldValue) => Framed(0xE3, t => { t.U8(type); t.BVar(newValue); t.BVar(oldValue); });
    public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue) =>
        Framed(0xE3, t => { t.U8(type); t.U8(newValue.Length); t.Bytes(newValue); t.U8(oldValue.Length); t.Bytes(oldValue); });

    public void Message(bool error, int number, int cls, string text) => Framed(error ? (byte)0xAA : (byte)0xAB, t =>
    {
        // The state and line number are always 1 and the server and procedure names are fixed
        // here, whereas SQL Server reports the actual state, line, server and procedure of the
        // message.
        t.I32(number); t.U8(1); t.U8(cls); t.UsVar(text.Length > 4000 ? text[..4000] : text); t.BVar("FENRADOR"); t.BVar(""); t.I32(1);
    });

    public void Done(byte token, int status, int curCmd, long count)
    {
        U8(token);
        dones.Add(ms.Position);
        U16(status); U16(curCmd); I64(count);
    }

    public void ColMeta(Col[] cols)
    {
        U8(0x81); U16(cols.Length);
        foreach (var c in cols) { I32(0); U16(c.Null ? 1 : 0); TypeInfo(c); BVar(c.Name); }
    }

    public void TypeInfo(Col c)
    {
        switch (c.Kind)
        {
            case K.Int: if (c.Null) { U8(0x26); U8(4); } else U8(0x38); break;
            case K.Big: if (c.Null) { U8(0x26); U8(8); } else U8(0x7F); break;
            case K.Bit: if (c.Null) { U8(0x68); U8(1); } else U8(0x32); break;
            case K.Flt: if (c.Null) { U8(0x6D); U8(8); } else U8(0x3E); break;
            // Date, datetime and timestamp values all go out as DATETIME, at 1/300-second
            // precision, whereas SQL Server describes a date column as DATE.
            case K.Dt: if (c.Null) { U8(0x6F); U8(8); } else U8(0x3D); break;
            case K.Dec: U8(0x6A); U8(DecLen(c.Prec)); U8(c.Prec); U8(c.Scale); break;
            case K.Str: U8(0xE7); U16(c.Max < 0 ? 0xFFFF : c.Max * 2); Bytes(Collation); break;
            case K.Bin: U8(0xA5); U16(c.Max < 0 ? 0xFFFF : c.Max); break;
        }
    }

    static int DecLen(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

    public void Row(Col[] cols, object[] row)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Length; i++) Value(cols[i], row[i]);
    }

    public void Value(Col c, object v)
    {
        if (v == null)
        {
            if (c.Kind is K.Str or K.Bin) { if (c.Max < 0) I64(-1); else U16(0xFFFF); } else U8(0);
            return;
        }
        switch (c.Kind)
        {
            case K.Int: if (c.Null) U8(4); I32(Convert.ToInt32(v)); break;
            case K.Big: if (c.Null) U8(8); I64(Convert.ToInt64(v)); break;
            case K.Bit: if (c.Null) U8(1); U8(v is bool b ? (b ? 1 : 0) : Convert.ToInt64(v) != 0 ? 1 : 0); break;
            case K.Flt: if (c.Null) U8(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
            case K.Dt:
            {
                var d = (DateTime)v;
                long ticks = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                int days = (d.Date - Epoch).Days;
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                if (c.Null) U8(8);
                I32(days); I32((int)ticks);
                break;
            }
            case K.Dec:
            {
                var m = decimal.Round(Convert.ToDecimal(v), c.Scale);
                int[] bits = decimal.GetBits(m);
                var mag = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                mag *= BigInteger.Pow(10, c.Scale - ((bits[3] >> 16) & 0xFF));
                int len = DecLen(c.Prec);
                var buf = new byte[len - 1];
                mag.TryWriteBytes(buf, out _, isUnsigned: true);
                U8(len); U8(m < 0 ? 0 : 1); Bytes(buf);
                break;
            }
            default:
            {
                var bytes = c.Kind == K.Str ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                if (c.Max >= 0) { U16(bytes.Length); Bytes(bytes); break; }
                I64(bytes.Length);
                if (bytes.Length > 0) { I32(bytes.Length); Bytes(bytes); }
                I32(0);
                break;
            }
        }
    }

    /// <summary>Text form of a value sent as nvarchar.</summary>
    public static string Text(object v) => v switch
    {
        string s => s,
        byte[] b => Encoding.UTF8.GetString(b),
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString(),
    };

    /// <summary>Sends the message in packets of the given size; every DONE but the last gets DONE_MORE.</summary>
    public void Send(Stream net, int packetSize)
    {
        var buf = ms.GetBuffer();
        for (int i = 0; i < dones.Count - 1; i++) buf[dones[i]] |= (byte)More;
        int len = (int)ms.Length, pos = 0, id = 1, chunk = packetSize - 8;
        var packet = new byte[packetSize];
        do
        {
            int n = Math.Min(chunk, len - pos);
            packet[0] = 0x04; packet[1] = (byte)(pos + n == len ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)(n + 8));
            // The SPID field is fixed at 51 for every connection, whereas SQL Server writes the
            // session's own SPID into each packet header.
            packet[4] = 0; packet[5] = 51; packet[6] = (byte)id++; packet[7] = 0;
            Buffer.BlockCopy(buf, pos, packet, 8, n);
            net.Write(packet, 0, n + 8);
            pos += n;
        } while (pos < len);
        net.Flush();
    }
}
