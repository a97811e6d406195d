// A stand-in for SQL Server, written for this project: the TDS side (packets, login, tokens, RPC parameters).
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsStream
{
    readonly Stream s;
    public int PacketSize = 4096;
    public bool LastReset;
    public TdsStream(Stream s) { this.s = s; }

    public (byte type, byte[] data)? Read()
    {
        var ms = new MemoryStream(); var h = new byte[8]; bool first = true;
        while (true)
        {
            if (!ReadExact(h)) return null;
            if (first) { LastReset = (h[1] & 0x18) != 0; first = false; }
            int len = (h[2] << 8) | h[3];
            var body = new byte[len - 8];
            if (!ReadExact(body)) return null;
            ms.Write(body);
            if ((h[1] & 1) != 0) return (h[0], ms.ToArray());
        }
    }

    bool ReadExact(byte[] b)
    {
        int off = 0;
        while (off < b.Length) { int n = s.Read(b, off, b.Length - off); if (n <= 0) return false; off += n; }
        return true;
    }

    public void Send(byte type, byte[] data)
    {
        int max = PacketSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            // Bytes 4 and 5 of each packet header, the SPID, stay zero here, while SQL Server puts
            // the session's id there.
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            s.Write(p); off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

// Builds a token stream for one response.
sealed class TokenWriter
{
    public readonly MemoryStream Ms = new();
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public void U8(int v) => Ms.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); Ms.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); Ms.Write(b); }
    public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); Ms.Write(b); }
    public void Bytes(byte[] b) => Ms.Write(b);
    public void BVarchar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => Ms.ToArray();

    public void EnvChange(int type, byte[] newV, byte[] oldV)
    {
        U8(0xE3); U16(3 + newV.Length + oldV.Length); U8(type);
        U8(newV.Length / (type == 1 || type == 4 ? 2 : 1)); Bytes(newV);
        U8(oldV.Length / (type == 1 || type == 4 ? 2 : 1)); Bytes(oldV);
    }
    public void EnvChange(int type, string newV, string oldV) => EnvChange(type, Encoding.Unicode.GetBytes(newV), Encoding.Unicode.GetBytes(oldV));

    public const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    public void Done(int token, int status, int curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); U64((ulong)count);
    }

    public void Error(int number, string msg, string server, int cls = 16)
    {
        var t = new TokenWriter();
        // The state is always 1, the procedure name empty and the line number 1 here. SQL Server
        // sends the error's real state, procedure and line within the batch.
        t.U32((uint)number); t.U8(1); t.U8(cls); t.UsVarchar(msg); t.BVarchar(server); t.BVarchar(""); t.U32(1);
        var b = t.ToArray();
        U8(0xAA); U16(b.Length); Bytes(b);
    }

    public void ColMetadata(IList<(string name, SqlType type)> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var (name, t) in cols)
        {
            // Every column gets user type 0 and the same flags here, while SQL Server sets each
            // column's flags, nullability among them, from that column.
            U32(0); U16(0x09);
            TypeInfo(t);
            BVarchar(name);
        }
    }

    void TypeInfo(SqlType t)
    {
        switch (t.Wire)
        {
            case 0x26: U8(0x26); U8(t.Name switch { "tinyint" => 1, "smallint" => 2, "int" => 4, _ => 8 }); break;
            case 0x68: U8(0x68); U8(1); break;
            case 0x6A: U8(0x6A); U8(DecLen(t.P)); U8(t.P); U8(t.S); break;
            case 0x6E: U8(0x6E); U8(8); break;
            case 0x6D: U8(0x6D); U8(8); break;
            case 0x6F: U8(0x6F); U8(8); break;
            case 0x28: U8(0x28); break;
            case 0xA5: U8(0xA5); U16(t.Len > 0 && t.Len <= 8000 ? t.Len : 0xFFFF); break;
            case 0xA7: U8(0xA7); U16(t.Len > 0 && t.Len <= 8000 ? t.Len : 0xFFFF); Bytes(Collation); break;
            default: U8(0xE7); U16(t.Len > 0 && t.Len <= 4000 ? t.Len * 2 : 0xFFFF); Bytes(Collation); break;
        }
    }

    static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;

    static readonly DateTime Base1900 = new(1900, 1, 1);

    public void Value(SqlType t, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (t.Wire)
        {
            case 0x26:
                {
                    int len = t.Name switch { "tinyint" => 1, "smallint" => 2, "int" => 4, _ => 8 };
                    if (isNull) { U8(0); break; }
                    long l = Conv.ToLong(v); U8(len);
                    for (int i = 0; i < len; i++) U8((int)(l >> (8 * i)));
                    break;
                }
            case 0x68: if (isNull) U8(0); else { U8(1); U8(Conv.ToLong(v) != 0 ? 1 : 0); } break;
            case 0x6A:
                {
                    if (isNull) { U8(0); break; }
                    var bits = decimal.GetBits(Conv.ToDecimal(v));
                    var bi = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    int sc = (bits[3] >> 16) & 0xFF;
                    if (sc <= t.S) bi *= BigInteger.Pow(10, t.S - sc);
                    else { var div = BigInteger.Pow(10, sc - t.S); bi = (bi + div / 2) / div; }
                    int len = DecLen(t.P); U8(len); U8(bits[3] < 0 && !bi.IsZero ? 0 : 1);
                    var mag = bi.ToByteArray(isUnsigned: true, isBigEndian: false);
                    for (int i = 0; i < len - 1; i++) U8(i < mag.Length ? mag[i] : 0);
                    break;
                }
            case 0x6E:
                {
                    if (isNull) { U8(0); break; }
                    long m = (long)Math.Round(Conv.ToDecimal(v) * 10000m, MidpointRounding.AwayFromZero);
                    U8(8); U32((uint)(m >> 32)); U32((uint)m); break;
                }
            case 0x6D: if (isNull) U8(0); else { U8(8); U64((ulong)BitConverter.DoubleToInt64Bits(Conv.ToDouble(v))); } break;
            case 0x6F:
                {
                    if (isNull) { U8(0); break; }
                    var dt = Conv.ToDateTime(v);
                    int days = (dt.Date - Base1900).Days;
                    uint ticks = (uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                    U8(8); U32((uint)days); U32(ticks); break;
                }
            case 0x28:
                {
                    if (isNull) { U8(0); break; }
                    int days = (int)(Conv.ToDateTime(v).Date.Ticks / TimeSpan.TicksPerDay);
                    U8(3); U8(days); U8(days >> 8); U8(days >> 16); break;
                }
            case 0xA5:
                {
                    byte[] b = isNull ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Conv.ToText(v));
                    if (t.Len > 0 && t.Len <= 8000) { if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); } }
                    else Plp(b);
                    break;
                }
            default:
                {
                    bool wide = t.Wire == 0xE7; int max = wide ? 4000 : 8000, cb = wide ? 2 : 1;
                    byte[] b = isNull ? null : (wide ? Encoding.Unicode : TdsReader.Cp1252).GetBytes(Conv.ToText(v));
                    if (t.Len > 0 && t.Len <= max)
                    {
                        if (b != null && b.Length > t.Len * cb) Array.Resize(ref b, t.Len * cb);
                        if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); }
                    }
                    else Plp(b);
                    break;
                }
        }
    }

    void Plp(byte[] b)
    {
        if (b == null) { U64(ulong.MaxValue); return; }
        U64((ulong)b.Length);
        if (b.Length > 0) { U32((uint)b.Length); Bytes(b); }
        U32(0);
    }

}

// Reads request payloads.
sealed class TdsReader
{
    readonly byte[] b; public int Pos;
    public TdsReader(byte[] b, int pos = 0) { this.b = b; Pos = pos; }
    public bool End => Pos >= b.Length;
    public int U8() => b[Pos++];
    public int Peek() => b[Pos];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Ucs2(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarchar() => Ucs2(U8());
    public void SkipAllHeaders() { Pos += (int)BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(Pos)); }

    static readonly DateTime Base1900 = new(1900, 1, 1);
    public static readonly Encoding Cp1252 = CodePagesEncodingProvider.Instance.GetEncoding(1252); // the collation's code page, of varchar values both ways

    // One RPC parameter: name, declared type and value.
    public (string name, SqlType type, object value) Param()
    {
        string name = BVarchar();
        U8(); // status flags
        int tt = U8();
        SqlType t; object v;
        switch (tt)
        {
            case 0x30: t = SqlType.Of("tinyint"); v = (long)U8(); break;
            case 0x32: t = SqlType.Of("bit"); v = (long)U8(); break;
            case 0x34: t = SqlType.Of("smallint"); v = (long)(short)U16(); break;
            case 0x38: t = SqlType.Of("int"); v = (long)(int)U32(); break;
            case 0x7F: t = SqlType.Of("bigint"); v = (long)U64(); break;
            case 0x3E: t = SqlType.Of("float"); v = BitConverter.Int64BitsToDouble((long)U64()); break;
            case 0x3D: t = SqlType.Of("datetime"); v = DateTime8(); break;
            case 0x26: { int ml = U8(); t = SqlType.Of(ml switch { 1 => "tinyint", 2 => "smallint", 4 => "int", _ => "bigint" }); int l = U8(); long x = 0; for (int i = 0; i < l; i++) x |= (long)U8() << (8 * i); v = l == 0 ? null : l == 1 ? x : l == 2 ? (short)x : l == 4 ? (int)x : x; if (v != null) v = Convert.ToInt64(v); break; }
            case 0x68: { U8(); t = SqlType.Of("bit"); int l = U8(); v = l == 0 ? null : (long)U8(); break; }
            // A 4-byte value, which is a real, is still typed as float here, while SQL Server
            // keeps real as its own type.
            case 0x6D: { U8(); t = SqlType.Of("float"); int l = U8(); v = l == 0 ? null : l == 4 ? BitConverter.Int32BitsToSingle((int)U32()) : BitConverter.Int64BitsToDouble((long)U64()); break; }
            case 0x6E: { U8(); t = SqlType.Of("money"); int l = U8(); if (l == 0) v = null; else if (l == 4) v = (int)U32() / 10000m; else { long hi = (int)U32(); uint lo = U32(); v = ((hi << 32) | lo) / 10000m; } break; }
            case 0x6F: { U8(); t = SqlType.Of("datetime"); int l = U8(); v = l == 0 ? null : l == 8 ? DateTime8() : Base1900.AddDays(U16()).AddMinutes(U16()); break; }
            case 0x28: { t = SqlType.Of("date"); int l = U8(); v = l == 0 ? null : Date3(); break; }
            // datetime2 and datetimeoffset both come out typed as datetime. For datetimeoffset,
            // the offset minutes are added into the value and then dropped. SQL Server keeps both
            // types, their precision and the offset.
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = U8(); t = SqlType.Of(tt == 0x29 ? "time" : "datetime"); int l = U8();
                    if (l == 0) { v = null; break; }
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; long x = 0;
                    for (int i = 0; i < tl; i++) x |= (long)U8() << (8 * i);
                    var time = TimeSpan.FromTicks(x * (long)Math.Pow(10, 7 - scale));
                    if (tt == 0x29) { v = time; break; }
                    var d = Date3().Add(time);
                    if (tt == 0x2B) { short off = (short)U16(); d = d.AddMinutes(off); }
                    v = d; break;
                }
            case 0x6A: case 0x6C:
                {
                    U8(); int p = U8(), s = U8(); t = new SqlType("decimal", p, s); int l = U8();
                    if (l == 0) { v = null; break; }
                    int sign = U8(); var mag = new BigInteger(Bytes(l - 1), isUnsigned: true);
                    decimal d = (decimal)mag; for (int i = 0; i < s; i++) d /= 10;
                    v = sign == 0 ? -d : d; break;
                }
            // A uniqueidentifier parameter becomes nvarchar text here, while SQL Server keeps it
            // as uniqueidentifier.
            case 0x24: { U8(); t = SqlType.Of("nvarchar"); int l = U8(); v = l == 0 ? null : new Guid(Bytes(16)).ToString(); break; }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int ml = U16(); bool bin = tt == 0xA5 || tt == 0xAD;
                    if (!bin) Bytes(5);
                    t = new SqlType(bin ? "varbinary" : (tt == 0xA7 || tt == 0xAF) ? "varchar" : "nvarchar", 0, 0, ml == 0xFFFF ? -1 : (tt == 0xE7 || tt == 0xEF ? ml / 2 : ml));
                    byte[] data;
                    if (ml == 0xFFFF) data = PlpRead();
                    else { int l = U16(); data = l == 0xFFFF ? null : Bytes(l); }
                    v = data == null ? null : bin ? data : (tt == 0xE7 || tt == 0xEF) ? Encoding.Unicode.GetString(data) : Cp1252.GetString(data);
                    break;
                }
            case 0x23: case 0x63: case 0x22:
                {
                    U32(); if (tt != 0x22) Bytes(5);
                    int l = (int)U32();
                    t = SqlType.Of(tt == 0x22 ? "varbinary" : tt == 0x63 ? "nvarchar" : "varchar");
                    var data = l == -1 ? null : Bytes(l);
                    v = data == null ? null : tt == 0x22 ? data : tt == 0x63 ? Encoding.Unicode.GetString(data) : Cp1252.GetString(data);
                    break;
                }
            default: throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter \"{name}\": data type 0x{tt:X2} is unknown.");
        }
        return (name, t, v);
    }

    byte[] PlpRead()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int l = (int)U32(); if (l == 0) break; ms.Write(Bytes(l)); }
        return ms.ToArray();
    }

    DateTime DateTime8() { int days = (int)U32(); uint ticks = U32(); return Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)); }
    DateTime Date3() { int d = U8() | (U8() << 8) | (U8() << 16); return new DateTime(d * TimeSpan.TicksPerDay); }
}

sealed class SqlError : Exception
{
    public readonly int Number;
    [ThreadStatic] public static SqlError Last; // the latest raised on this thread, e.g. inside a SQLite function
    public SqlError(int number, string msg) : base(msg) { Number = number; Last = this; }
}
