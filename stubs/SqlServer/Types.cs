// A stand-in for SQL Server, written for this project: SQL Server data types, their rules and value conversions.
using System.Globalization;

namespace SqlServerStandIn;

sealed class SqlType
{
    public readonly string Name; public readonly byte P, S; public readonly int Len;
    public SqlType(string name, int p = 0, int s = 0, int len = 0) { Name = name; P = (byte)p; S = (byte)s; Len = len; }

    public static SqlType Of(string name) => name switch
    {
        "decimal" or "numeric" => new SqlType("decimal", 18, 0),
        "money" or "smallmoney" => new SqlType("money", 19, 4),
        _ => new SqlType(name),
    };

    // Parses "decimal(18, 2)", "varchar(max)", "int" and the like.
    public static SqlType Parse(string name, IList<string> args)
    {
        name = name.ToLowerInvariant();
        int A(int i, int d) => args.Count > i && int.TryParse(args[i], out var v) ? v : d;
        switch (name)
        {
            case "decimal": case "numeric": return new SqlType("decimal", A(0, 18), A(1, 0));
            case "varchar": case "char": case "nvarchar": case "nchar": case "varbinary": case "binary":
                return new SqlType(name, 0, 0,
                    args.Count > 0 && args[0].Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : A(0, 1));
            case "text": case "ntext": case "xml": return new SqlType(name, 0, 0, -1);
            // In this stub, image, real, smallmoney, smalldatetime, datetime2 and datetimeoffset
            // are folded into varbinary(max), float, money and datetime. In SQL Server each is its
            // own type with its own range, precision or storage, and datetimeoffset keeps a time
            // zone offset.
            case "image": return new SqlType("varbinary", 0, 0, -1);
            case "smallmoney": return new SqlType("money", 10, 4);
            case "real": return new SqlType("float");
            case "smalldatetime": case "datetime2": case "datetimeoffset": return new SqlType("datetime");
            case "integer": return new SqlType("int");
            case "sysname": return new SqlType("nvarchar", 0, 0, 128);
            default: return Of(name);
        }
    }

    public override string ToString() => Name == "decimal" ? $"decimal({P},{S})" : Len != 0 ? $"{Name}({(Len < 0 ? "max" : Len.ToString())})" : Name;

    public bool IsString => Name is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "xml";
    public bool IsUnicode => Name is "nvarchar" or "nchar" or "ntext" or "xml";
    public bool IsInt => Name is "tinyint" or "smallint" or "int" or "bigint" or "bit";

    // TDS type used for the column on the wire.
    public int Wire => Name switch
    {
        "tinyint" or "smallint" or "int" or "bigint" => 0x26,
        "bit" => 0x68, "decimal" => 0x6A, "money" => 0x6E, "float" => 0x6D,
        "datetime" => 0x6F, "date" => 0x28,
        "varbinary" or "binary" or "image" => 0xA5,
        "varchar" or "char" or "text" => 0xA7,
        _ => 0xE7,
    };

    // SQLite column affinity for the declared type.
    public string Affinity => IsInt ? "INTEGER" : Name is "decimal" or "money" or "float" ? "REAL"
        : Wire == 0xA5 ? "BLOB" : "TEXT";

    static readonly string[] Order = { "datetime", "date", "time", "float", "decimal", "money", "bigint", "int", "smallint", "tinyint", "bit", "ntext", "text", "nvarchar", "nchar", "varchar", "char", "varbinary", "binary" };
    public int Rank { get { int i = Array.IndexOf(Order, Name); return i < 0 ? 100 : i; } }

    // Precision and scale of an exact numeric type, as SQL Server uses in arithmetic.
    (int p, int s) Exact => Name switch { "tinyint" => (3, 0), "smallint" => (5, 0), "int" => (10, 0), "bigint" => (19, 0), "bit" => (1, 0), "money" => (19, 4), _ => (P, S) };

    public static SqlType Higher(SqlType a, SqlType b)
    {
        if (a == null || b == null) return a ?? b;
        if (a.Name == "decimal" && b.Name == "decimal") return new SqlType("decimal", Math.Min(38, Math.Max(a.P - a.S, b.P - b.S) + Math.Max(a.S, b.S)), Math.Max(a.S, b.S));
        var h = a.Rank <= b.Rank ? a : b;
        if (a.IsString && b.IsString) return new SqlType(h.Name, 0, 0, a.Len < 0 || b.Len < 0 ? -1 : Math.Max(a.Len, b.Len));
        return h;
    }

    public static SqlType Arith(SqlType a, string op, SqlType b)
    {
        if (a == null || b == null) return a ?? b;
        if (op == "||") return new SqlType(a.IsUnicode || b.IsUnicode ? "nvarchar" : "varchar", 0, 0, -1);
        var h = Higher(a, b);
        if (h.Name == "int" && (a.Name == "bigint" || b.Name == "bigint")) h = SqlType.Of("bigint");
        // Integer arithmetic below bigint gives int in this stub, unlike SQL Server, where for
        // example tinyint plus tinyint stays tinyint and 255 plus 1 overflows.
        if (h.IsInt && h.Name != "bigint") return SqlType.Of("int");
        if (h.Name == "money" && (a.Name == "decimal" || b.Name == "decimal")) h = SqlType.Of("decimal");
        // Two strings joined with + get the longer of their two lengths here, unlike SQL Server,
        // which gives the sum of both lengths.
        if (h.Name != "decimal") return h;
        var (p1, s1) = a.Exact; var (p2, s2) = b.Exact;
        int p, s;
        switch (op)
        {
            case "*": p = p1 + p2 + 1; s = s1 + s2; break;
            case "/": s = Math.Max(6, s1 + p2 + 1); p = p1 - s1 + s2 + s; break;
            default: s = Math.Max(s1, s2); p = Math.Max(p1 - s1, p2 - s2) + s + 1; break;
        }
        if (p > 38) { int whole = p - s; s = Math.Max(38 - whole, Math.Min(s, 6)); p = 38; }
        return new SqlType("decimal", p, s);
    }

    public static SqlType Sum(SqlType a) => a == null ? null : a.IsInt ? SqlType.Of(a.Name == "bigint" ? "bigint" : "int")
        : a.Name == "decimal" ? new SqlType("decimal", 38, a.S) : a;
    public static SqlType Avg(SqlType a) => a != null && a.Name == "decimal" ? new SqlType("decimal", 38, Math.Max((int)a.S, 6)) : Sum(a);

    // The type SQL Server would give a value of this kind, used when nothing better is known.
    public static SqlType FromValue(object v) => v switch
    {
        long l => SqlType.Of(l is >= int.MinValue and <= int.MaxValue ? "int" : "bigint"),
        double => SqlType.Of("float"),
        byte[] => new SqlType("varbinary", 0, 0, -1),
        null => null,
        _ => new SqlType("nvarchar", 0, 0, -1),
    };
}

static class Conv
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] DateFormats = { DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.fffffff", "yyyyMMdd", "yyyy-M-d", "yyyy-M-d HH:mm:ss" };
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static long ToLong(object v) => v switch
    {
        long l => l, double d => (long)d, bool b => b ? 1 : 0, decimal m => (long)m,
        string s when s.Equals("true", StringComparison.OrdinalIgnoreCase) => 1,
        string s when s.Equals("false", StringComparison.OrdinalIgnoreCase) => 0,
        string s => (long)decimal.Parse(s, NumberStyles.Float, Inv),
        _ => Convert.ToInt64(v, Inv),
    };
    public static decimal ToDecimal(object v) => v switch
    {
        long l => l, double d => (decimal)d, decimal m => m,
        string s => decimal.Parse(s, NumberStyles.Float, Inv), _ => Convert.ToDecimal(v, Inv),
    };
    public static double ToDouble(object v) => v is string s ? double.Parse(s, NumberStyles.Float, Inv) : Convert.ToDouble(v, Inv);

    public static DateTime ToDateTime(object v)
    {
        if (v is DateTime d) return d;
        if (v is string s)
        {
            if (s.Trim() == "") return new DateTime(1900, 1, 1);
            if (DateTime.TryParseExact(s.Trim(), DateFormats, Inv, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }
        if (v is long or double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
        return Convert.ToDateTime(v, Inv);
    }

    // A value written to a column of an integer, bit or numeric type, converted as SQL Server does on INSERT/UPDATE.
    public static object Store(object v, string type)
    {
        bool isInt = SqlType.Of(type).IsInt;
        if (v is string s)
        {
            const NumberStyles Ws = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign;
            if (type == "bit" && bool.TryParse(s, out var b)) v = b ? 1L : 0L;
            else if (s.Trim() == "" && type != "decimal") v = 0L;
            else if (isInt) v = long.TryParse(s, Ws, Inv, out var l) ? l : throw new SqlError(245, $"Conversion failed when converting the varchar value '{s}' to data type {type}.");
            else if (double.TryParse(s, type == "float" ? NumberStyles.Float : type == "money" ? NumberStyles.Number : Ws | NumberStyles.AllowDecimalPoint, Inv, out var d)) v = d;
            else throw type == "money" ? new SqlError(235, "Cannot convert a char value to money. The char value has incorrect syntax.")
                : new SqlError(8114, $"Error converting data type varchar to {(type == "float" ? "float" : "numeric")}.");
        }
        // Strings parsed for decimal and money columns are kept as double here, unlike SQL Server,
        // which stores exact fixed-point values rounded to the column's scale.
        if (!isInt || v is not (long or double)) return v;
        long n = type == "bit" ? (Convert.ToDouble(v) != 0 ? 1 : 0) : v is double x ? (long)Math.Truncate(x) : (long)v;
        var (lo, hi) = type switch { "tinyint" => (0L, 255L), "smallint" => (short.MinValue, short.MaxValue), "int" => (int.MinValue, int.MaxValue), _ => (long.MinValue, long.MaxValue) };
        return n >= lo && n <= hi ? n : throw new SqlError(220, $"Arithmetic overflow error for data type {type}, value = {n}.");
    }

    public static string ToText(object v) => v switch
    {
        string s => s, double d => d.ToString("R", Inv), byte[] b => Convert.ToHexString(b),
        DateTime dt => dt.ToString(DateFormat, Inv), _ => Convert.ToString(v, Inv),
    };

    // A parameter value as it is stored in SQLite.
    public static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value, DBNull => v,
        DateTime d => d.ToString(DateFormat, Inv),
        TimeSpan t => t.ToString("c", Inv),
        decimal m => (double)m,
        bool b => b ? 1L : 0L,
        _ => v,
    };
}
