// Stands in for SQL Server's TDS 7.4 wire format: packets, LOGIN7, RPC parameters and response tokens.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

/// <summary>A T-SQL type as declared (column, parameter, CONVERT target); Len -1 = MAX or not given.</summary>
sealed class SqlType
{
    public readonly string Name; public readonly int Len;
    public SqlType(string name, int len = -1) { Name = name; Len = len; }
    public static readonly SqlType Int = new("int"), BigInt = new("bigint"), NVarChar = new("nvarchar"), DateTime = new("datetime"), Float = new("float");

    public static SqlType Parse(string s)
    {
        var m = Regex.Match(s.ToLowerInvariant().Replace("[", "").Replace("]", "").Replace(" ", ""), @"^(\w+)(?:\((\w+)\))?");
        return new SqlType(m.Groups[1].Value, int.TryParse(m.Groups[2].Value, out int n) ? n : -1);
    }

    /// <summary>i int, b bit, f float, m money, t datetime, s string.</summary>
    public char Kind => Name switch
    {
        "int" or "integer" or "smallint" or "bigint" => 'i',
        "bit" => 'b', "float" => 'f', "money" => 'm', "datetime" or "date" => 't',
        _ => 's'
    };
    public int IntSize => Name switch { "smallint" => 2, "bigint" => 8, _ => 4 };
    public bool Max => Len < 0 || Len > 4000 || Name == "text";
}

static class Tds
{
    public const int ProgMajor = 11, ProgBuild = 2100;
    // Polish_CI_AS: LCID 0x0415, sort id 0 -> code page 1250 for varchar/text parameters.
    public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
    static readonly DateTime Epoch = new(1900, 1, 1);

    public static byte[] ReadExact(Stream s, int n)
    {
        var b = new byte[n];
        for (int o = 0; o < n;) { int r = s.Read(b, o, n - o); if (r <= 0) return null; o += r; }
        return b;
    }

    /// <summary>One message (packets up to EOM): type, status of the first packet, payload; null at end of stream.</summary>
    public static (byte Type, byte Status, byte[] Data)? ReadMessage(Stream s)
    {
        var ms = new MemoryStream(); byte type = 0, status = 0; bool first = true;
        while (true)
        {
            var h = ReadExact(s, 8); if (h == null) return null;
            var body = ReadExact(s, ((h[2] << 8) | h[3]) - 8); if (body == null) return null;
            ms.Write(body);
            if (first) { type = h[0]; status = h[1]; first = false; }
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }

    public static void Send(Stream s, byte type, byte[] data, int packetSize)
    {
        int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            // Header bytes 4 and 5, the SPID, are always zero here, whereas SQL Server puts the
            // session's process id there.
            s.Write(new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
            s.Write(data, off, n); off += n;
        } while (off < data.Length);
        s.Flush();
    }

    // VERSION 11.0.2100, ENCRYPTION NOT_SUP, INSTOPT 0, THREADID empty, MARS 0.
    public static readonly byte[] PreloginResponse = Convert.FromHexString("00001A000601002000010200210001030022000004002200 01FF0B0008340000020000".Replace(" ", ""));

    static string LoginString(byte[] d, int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);

    public static (string User, string Password, string Database, int PacketSize) ParseLogin7(byte[] d)
    {
        int off = BitConverter.ToUInt16(d, 44), len = BitConverter.ToUInt16(d, 46) * 2;
        var pw = new byte[len];
        for (int i = 0; i < len; i++) { int x = d[off + i] ^ 0xA5; pw[i] = (byte)((x << 4 | x >> 4) & 0xFF); }
        return (LoginString(d, 40), Encoding.Unicode.GetString(pw), LoginString(d, 68), BitConverter.ToInt32(d, 8));
    }

    // ---- values ----
    public static string FormatDateTime(DateTime d)
    {
        // SQL Server datetime: 1/300 s grid, shown as .000/.003/.007
        long n = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3, MidpointRounding.AwayFromZero);
        return d.Date.AddMilliseconds(Math.Round(n * 10 / 3.0)).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    }

    static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss" };
    public static DateTime ParseDateTime(object v) => v switch
    {
        string s => DateTime.TryParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.Parse(s, CultureInfo.InvariantCulture),
        double x => Epoch.AddDays(x),
        long x => Epoch.AddDays(x),
        _ => throw new FormatException("Conversion failed when converting date and/or time from character string.")
    };

    public static decimal ToDecimal(object v) => v switch
    {
        long l => l, double d => (decimal)d, string s => decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture),
        _ => throw new FormatException("Error converting data type to numeric.")
    };
    public static long ToInt64(object v) => v switch
    {
        long l => l, double d => (long)Math.Truncate(d),
        string s => long.TryParse(s.Trim(), out long l) ? l : throw new FormatException($"Conversion failed when converting the nvarchar value '{s}' to data type int."),
        _ => throw new FormatException("Conversion failed.")
    };
    public static string ToText(object v) => v switch
    {
        string s => s, long l => l.ToString(CultureInfo.InvariantCulture), double d => d.ToString("R", CultureInfo.InvariantCulture),
        _ => v.ToString()
    };

    /// <summary>
    /// Only these few LCIDs are mapped and the sort id is ignored, so every other collation decodes
    /// as code page 1252, whereas SQL Server derives the code page from the whole collation.
    /// </summary>
    static Encoding CodePage(byte[] coll) =>
        Encoding.GetEncoding((coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16) switch { 0x0415 or 0x0405 or 0x040E or 0x041B => 1250, 0x0419 => 1251, _ => 1252 });

    /// <summary>Reads one RPC parameter value of the given TYPE_INFO; returns the value as SQLite binds it (long, double, string, DBNull).</summary>
    public static object ReadParamValue(BinaryReader r)
    {
        byte t = r.ReadByte();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: // INTN BITN FLTN MONEYN DATETIMN
                {
                    r.ReadByte(); int l = r.ReadByte();
                    if (l == 0) return DBNull.Value;
                    var b = r.ReadBytes(l);
                    return t switch
                    {
                        0x26 => l switch { 1 => (long)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                        0x68 => b[0] != 0 ? 1L : 0L,
                        0x6D => l == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                        0x6E => Dbl(l == 4 ? BitConverter.ToInt32(b) / 10000m : ((long)BitConverter.ToInt32(b) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m),
                        _ => FormatDateTime(l == 4 ? Epoch.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                                     : Epoch.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0)))
                    };
                }
            case 0x6A: case 0x6C: // DECIMALN NUMERICN
                {
                    r.ReadByte(); r.ReadByte(); byte scale = r.ReadByte(); int l = r.ReadByte();
                    if (l == 0) return DBNull.Value;
                    bool pos = r.ReadByte() == 1; var m = new byte[16]; r.ReadBytes(l - 1).CopyTo(m, 0);
                    var d = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), !pos, scale);
                    // DECIMAL, NUMERIC and MONEY parameters are handed on as double, so digits
                    // beyond double precision are lost, whereas SQL Server keeps them exact.
                    return Dbl(d);
                }
            case 0xE7: case 0xA7: case 0xAF: // NVARCHAR VARCHAR CHAR
                {
                    int max = r.ReadUInt16(); byte[] coll = r.ReadBytes(5);
                    byte[] b;
                    if (max == 0xFFFF)
                    {
                        ulong total = r.ReadUInt64(); if (total == ulong.MaxValue) return DBNull.Value;
                        var ms = new MemoryStream(); for (uint c; (c = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)c)); b = ms.ToArray();
                    }
                    else { int l = r.ReadUInt16(); if (l == 0xFFFF) return DBNull.Value; b = r.ReadBytes(l); }
                    return t == 0xE7 ? Encoding.Unicode.GetString(b) : CodePage(coll).GetString(b);
                }
            case 0x23: case 0x63: // TEXT NTEXT
                {
                    r.ReadInt32(); byte[] coll = r.ReadBytes(5);
                    int l = r.ReadInt32(); if (l < 0) return DBNull.Value;
                    var b = r.ReadBytes(l);
                    return t == 0x63 ? Encoding.Unicode.GetString(b) : CodePage(coll).GetString(b);
                }
            // Other types, such as varbinary, uniqueidentifier, date or datetime2, are rejected
            // here, though SQL Server accepts them as RPC parameters.
            default: throw new NotSupportedException($"Parameter type 0x{t:X2} is not supported.");
        }
    }

    static double Dbl(decimal d) => double.Parse(d.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
}

/// <summary>Builds the token stream of one response message.</summary>
sealed class TokenWriter
{
    public readonly MemoryStream Ms = new();
    readonly BinaryWriter W;
    long lastDone = -1;
    public TokenWriter() { W = new BinaryWriter(Ms); }

    public byte[] Take() { var b = Ms.ToArray(); Ms.SetLength(0); lastDone = -1; return b; }
    void BVar(string s) { W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

    public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        lastDone = Ms.Position;
        W.Write(token); W.Write(status); W.Write(curCmd); W.Write(count);
    }
    /// <summary>Clears DONE_MORE on the last DONE token written (the end of a batch).</summary>
    public void EndBatch()
    {
        if (lastDone < 0) { Done(DONE, 0, 0, 0); return; }
        var b = Ms.GetBuffer(); b[lastDone + 1] &= 0xFE;
    }

    public void EnvString(byte type, string nv, string ov)
    {
        W.Write((byte)0xE3); W.Write((ushort)(3 + 2 * (nv.Length + ov.Length))); W.Write(type); BVar(nv); BVar(ov);
    }
    public void EnvBytes(byte type, byte[] nv, byte[] ov)
    {
        W.Write((byte)0xE3); W.Write((ushort)(3 + nv.Length + ov.Length)); W.Write(type);
        W.Write((byte)nv.Length); W.Write(nv); W.Write((byte)ov.Length); W.Write(ov);
    }

    public void Error(int number, byte cls, string msg, byte token = 0xAA)
    {
        if (msg.Length > 2000) msg = msg[..2000];
        const string server = "GARDEVO";
        W.Write(token); W.Write((ushort)(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * server.Length + 1 + 4));
        W.Write(number); W.Write((byte)1); W.Write(cls);
        // The state is always 1, the procedure name always empty and the line number always 1,
        // whereas SQL Server reports the real state and where in the batch or procedure the error
        // arose.
        W.Write((ushort)msg.Length); W.Write(Encoding.Unicode.GetBytes(msg)); BVar(server); BVar(""); W.Write(1);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        W.Write((byte)0xAD); W.Write((ushort)(1 + 4 + 1 + 2 * prog.Length + 4));
        // TDS 7.4 is always acknowledged whatever version the client asked for, whereas SQL Server
        // answers with the version it negotiated.
        W.Write((byte)1); W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVar(prog);
        W.Write(new byte[] { Tds.ProgMajor, 0, Tds.ProgBuild >> 8, Tds.ProgBuild & 0xFF });
    }
    public void FeatureExtAck() { W.Write((byte)0xAE); W.Write((byte)0xFF); }
    public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }

    public void ColMetadata(SqlType[] types, string[] names)
    {
        W.Write((byte)0x81); W.Write((ushort)types.Length);
        for (int i = 0; i < types.Length; i++)
        {
            var t = types[i];
            // Every column is flagged nullable, even one declared NOT NULL, whereas SQL Server
            // clears that flag for NOT NULL columns.
            W.Write(0); W.Write((ushort)0x0009); // user type; flags nullable | updatable-unknown
            switch (t.Kind)
            {
                case 'i': W.Write((byte)0x26); W.Write((byte)t.IntSize); break;
                case 'b': W.Write((byte)0x68); W.Write((byte)1); break;
                case 'f': W.Write((byte)0x6D); W.Write((byte)8); break;
                case 'm': W.Write((byte)0x6E); W.Write((byte)8); break;
                // date columns are also sent as 8-byte datetime, whereas SQL Server sends them as
                // its own 3-byte DATE type.
                case 't': W.Write((byte)0x6F); W.Write((byte)8); break;
                // All other types, including varchar, char, decimal and uniqueidentifier, are sent
                // as nvarchar with the fixed collation, whereas SQL Server sends each in its own
                // type.
                default: W.Write((byte)0xE7); W.Write((ushort)(t.Max ? 0xFFFF : t.Len * 2)); W.Write(Tds.Collation); break;
            }
            BVar(names[i]);
        }
    }

    static readonly DateTime Epoch = new(1900, 1, 1);
    public void Row(SqlType[] types, object[] vals)
    {
        W.Write((byte)0xD1);
        for (int i = 0; i < types.Length; i++)
        {
            var t = types[i]; var v = vals[i];
            bool isNull = v is null or DBNull;
            switch (t.Kind)
            {
                case 'i':
                    if (isNull) { W.Write((byte)0); break; }
                    long l = Tds.ToInt64(v); W.Write((byte)t.IntSize);
                    if (t.IntSize == 8) W.Write(l);
                    else if (t.IntSize == 4) W.Write(checked((int)l)); else W.Write(checked((short)l));
                    break;
                case 'b': if (isNull) W.Write((byte)0); else { W.Write((byte)1); W.Write((byte)(Tds.ToInt64(v) != 0 ? 1 : 0)); } break;
                case 'f': if (isNull) W.Write((byte)0); else { W.Write((byte)8); W.Write(v is string s ? double.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDouble(v)); } break;
                case 'm':
                    if (isNull) { W.Write((byte)0); break; }
                    long mv = (long)Math.Round(Tds.ToDecimal(v) * 10000m);
                    W.Write((byte)8); W.Write((int)(mv >> 32)); W.Write((uint)mv);
                    break;
                case 't':
                    {
                        if (isNull) { W.Write((byte)0); break; }
                        var dt = Tds.ParseDateTime(v);
                        int days = (dt.Date - Epoch).Days;
                        long n = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3, MidpointRounding.AwayFromZero);
                        if (n >= 300L * 86400) { days++; n = 0; }
                        W.Write((byte)8); W.Write(days); W.Write((uint)n);
                        break;
                    }
                default:
                    {
                        byte[] b = isNull ? null : Encoding.Unicode.GetBytes(Tds.ToText(v));
                        if (t.Max)
                        {
                            if (b == null) { W.Write(ulong.MaxValue); break; }
                            W.Write((ulong)b.Length);
                            if (b.Length > 0) { W.Write(b.Length); W.Write(b); }
                            W.Write(0);
                        }
                        else if (b == null) W.Write((ushort)0xFFFF);
                        else { W.Write((ushort)b.Length); W.Write(b); }
                        break;
                    }
            }
        }
    }
}
