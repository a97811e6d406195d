// A stand-in for SQL Server, written for this project: databases as SQLite files, with the declared T-SQL types kept beside the tables.
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Keeps each database as a SQLite file in the data folder and records each column's declared T-SQL
/// type, plus CLR functions and assemblies, in three side tables that Load reads into memory. SQL
/// Server keeps this in its own system catalog. Server finds or creates these files by name and
/// builds SQL Server's error numbers itself. Each Load bumps Version so sessions can notice catalog
/// changes.
/// </summary>
sealed class Col { public string Name; public SqlType Type; public bool NotNull, Ident, Pk; public string Default; public long Seed = 1; }
sealed class FuncInfo { public string Name, Asm, Cls, Method; public SqlType Ret; }

sealed class DbInfo
{
    public string Name, File;
    public int Version;
    static readonly StringComparer CI = StringComparer.OrdinalIgnoreCase;
    Dictionary<string, List<Col>> tables = new(CI);
    Dictionary<string, Col> any = new(CI);
    Dictionary<string, FuncInfo> funcs = new(CI);

    public const string Meta =
        "CREATE TABLE IF NOT EXISTS __tsql_cols (tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, ord INTEGER, type TEXT, nn INTEGER, ident INTEGER, pk INTEGER, dflt TEXT, PRIMARY KEY (tbl, col));" +
        "CREATE TABLE IF NOT EXISTS __tsql_funcs (name TEXT COLLATE NOCASE PRIMARY KEY, asm TEXT, cls TEXT, method TEXT, ret TEXT);" +
        "CREATE TABLE IF NOT EXISTS __tsql_asm (name TEXT COLLATE NOCASE PRIMARY KEY, file TEXT);";

    public List<Col> TableCols(string t) { lock (this) return tables.TryGetValue(t, out var l) ? l : new List<Col>(); }
    public Col Col(string t, string c) => TableCols(t).FirstOrDefault(x => Sql.Eq(x.Name, c));
    public Col AnyCol(string c) { lock (this) return any.TryGetValue(c, out var r) ? r : null; }
    public FuncInfo Func(string n) { lock (this) return funcs.TryGetValue(n, out var f) ? f : null; }
    public IEnumerable<FuncInfo> Funcs { get { lock (this) return funcs.Values.ToList(); } }

    public void Load(SqliteConnection c)
    {
        var t = new Dictionary<string, List<Col>>(CI); var a = new Dictionary<string, Col>(CI); var f = new Dictionary<string, FuncInfo>(CI);
        using (var cmd = new SqliteCommand("SELECT tbl, col, type, nn, ident, pk, dflt FROM __tsql_cols ORDER BY tbl, ord", c))
        using (var r = cmd.ExecuteReader())
            while (r.Read())
            {
                var col = new Col { Name = r.GetString(1), Type = ParseType(r.GetString(2)), NotNull = r.GetInt64(3) != 0, Ident = r.GetInt64(4) != 0, Pk = r.GetInt64(5) != 0, Default = r.IsDBNull(6) ? null : r.GetString(6) };
                string tb = r.GetString(0);
                if (!t.TryGetValue(tb, out var l)) t[tb] = l = new List<Col>();
                l.Add(col); a.TryAdd(col.Name, col);
            }
        using (var cmd = new SqliteCommand("SELECT name, asm, cls, method, ret FROM __tsql_funcs", c))
        using (var r = cmd.ExecuteReader())
            while (r.Read()) f[r.GetString(0)] = new FuncInfo { Name = r.GetString(0), Asm = r.GetString(1), Cls = r.GetString(2), Method = r.GetString(3), Ret = ParseType(r.GetString(4)) };
        lock (this) { tables = t; any = a; funcs = f; Version++; }
    }

    public static SqlType ParseType(string s)
    {
        var m = Regex.Match(s, @"^(\w+)(?:\((\w+)(?:,(\w+))?\))?$");
        var args = new List<string>();
        if (m.Groups[2].Success) args.Add(m.Groups[2].Value);
        if (m.Groups[3].Success) args.Add(m.Groups[3].Value);
        return SqlType.Parse(m.Groups[1].Value, args);
    }

    // SQLite DDL for a table from its catalog entry.
    public static string Ddl(string name, List<Col> cols)
    {
        var parts = new List<string>();
        foreach (var c in cols)
        {
            var s = $"[{c.Name}] {c.Type.Affinity}";
            if (c.Ident) s += " PRIMARY KEY AUTOINCREMENT";
            if (c.NotNull && !c.Ident) s += " NOT NULL";
            if (c.Default != null) s += $" DEFAULT ({c.Default})";
            // Every string column gets SQLite's NOCASE collation, and any COLLATE clause is
            // skipped when columns are parsed. String comparisons are therefore case-insensitive
            // whatever collation is declared, whereas SQL Server follows the declared collation,
            // which can be case-sensitive.
            if (c.Type.IsString) s += " COLLATE NOCASE";
            if (c.Type.Len > 0 && (c.Type.IsString || c.Type.Wire == 0xA5)) s += $" CHECK (length([{c.Name}]) <= {c.Type.Len})";
            parts.Add(s);
        }
        var pk = cols.Where(c => c.Pk && !c.Ident).Select(c => $"[{c.Name}]").ToList();
        if (pk.Count > 0) parts.Add((cols.Any(c => c.Ident) ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk) + ")");
        return $"CREATE TABLE [{name}] ({string.Join(", ", parts)})";
    }

    // A CLR function declared with CREATE FUNCTION ... EXTERNAL NAME, run from the stored assembly.
    static readonly Dictionary<string, MethodInfo> methods = new();
    /// <summary>
    /// The stored assembly is loaded and its static method run with no 'clr enabled' check or
    /// permission set. SQL Server refuses to run CLR routines until that option is turned on.
    /// </summary>
    public MethodInfo Method(FuncInfo f, SqliteConnection c)
    {
        string key = File + "|" + f.Name;
        lock (methods)
        {
            if (methods.TryGetValue(key, out var m)) return m;
            using var cmd = new SqliteCommand("SELECT file FROM __tsql_asm WHERE name=@n", c);
            cmd.Parameters.AddWithValue("@n", f.Asm);
            var file = cmd.ExecuteScalar() as string ?? throw new SqlError(6528, $"Assembly '{f.Asm}' was not found in database '{Name}'.");
            var asm = new System.Runtime.Loader.AssemblyLoadContext(key).LoadFromStream(new MemoryStream(System.IO.File.ReadAllBytes(Path.Combine(Server.DataDir, file))));
            var type = asm.GetTypes().FirstOrDefault(x => x.FullName == f.Cls) ?? asm.GetTypes().FirstOrDefault(x => x.Name == f.Cls)
                ?? throw new SqlError(6505, $"Could not find Type '{f.Cls}' in assembly '{f.Asm}'.");
            m = type.GetMethod(f.Method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                ?? throw new SqlError(6573, $"Method '{f.Method}' of class '{f.Cls}' in assembly '{f.Asm}' is not static or was not found.");
            return methods[key] = m;
        }
    }

    public static object Invoke(MethodInfo m, object[] args)
    {
        var ps = m.GetParameters(); var a = new object[ps.Length];
        for (int i = 0; i < ps.Length; i++)
        {
            var pt = ps[i].ParameterType; object v = i < args.Length ? args[i] : null;
            if (v is DBNull) v = null;
            if (pt.Namespace == "System.Data.SqlTypes")
            {
                var vt = pt.GetProperty("Value").PropertyType;
                a[i] = v == null ? pt.GetField("Null").GetValue(null) : pt.GetConstructor(new[] { vt }).Invoke(new[] { ChangeType(v, vt) });
            }
            else a[i] = v == null ? null : ChangeType(v, Nullable.GetUnderlyingType(pt) ?? pt);
        }
        object r;
        try { r = m.Invoke(null, a); }
        catch (TargetInvocationException e) { throw new SqlError(6522, $"A .NET Framework error occurred during execution of user-defined routine or aggregate \"{m.Name}\": {e.InnerException?.Message}"); }
        if (r is System.Data.SqlTypes.INullable n) r = n.IsNull ? null : r.GetType().GetProperty("Value").GetValue(r);
        return Conv.ToSqlite(r);
    }

    static object ChangeType(object v, Type t) => t == typeof(DateTime) ? Conv.ToDateTime(v) : t == typeof(string) ? Conv.ToText(v)
        : t == typeof(decimal) ? Conv.ToDecimal(v) : Convert.ChangeType(v is string s && t != typeof(string) ? decimal.Parse(s, CultureInfo.InvariantCulture) : v, t, CultureInfo.InvariantCulture);
}

static class Server
{
    public static string DataDir, AsmDir, Instance = "CALROVEX";
    static readonly Dictionary<string, DbInfo> dbs = new(StringComparer.OrdinalIgnoreCase);

    static string FileOf(string name) => Directory.GetFiles(DataDir, "*.db").FirstOrDefault(f => Sql.Eq(Path.GetFileNameWithoutExtension(f), name));

    public static string ConnString(string file) => new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 60 }.ToString();

    public static DbInfo Find(string name)
    {
        lock (dbs)
        {
            if (dbs.TryGetValue(name, out var d) && System.IO.File.Exists(d.File)) return d;
            var file = FileOf(name);
            if (file == null && !Sql.Eq(name, "master")) return null;
            return Open(file ?? Path.Combine(DataDir, "master.db"), file == null ? "master" : Path.GetFileNameWithoutExtension(file));
        }
    }

    public static DbInfo Create(string name)
    {
        lock (dbs)
        {
            if (Sql.Eq(name, "master") || FileOf(name) != null) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new SqlError(102, $"Incorrect syntax near '{name}'.");
            return Open(Path.Combine(DataDir, name + ".db"), name);
        }
    }

    static DbInfo Open(string file, string name)
    {
        var d = new DbInfo { Name = name, File = file };
        using (var c = new SqliteConnection(ConnString(file)))
        {
            c.Open();
            using (var cmd = new SqliteCommand("PRAGMA journal_mode=WAL;" + DbInfo.Meta, c)) cmd.ExecuteNonQuery();
            d.Load(c);
        }
        return dbs[name] = d;
    }
}
