// A stand-in for SQL Server, written for this project: one client connection, its requests and the statements they run.
using System.Buffers.Binary;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Serves one TDS client connection on its own thread: it reads each message and answers pre-login,
/// login, SQL batches, sp_executesql calls and transaction requests. Each statement is translated
/// to SQLite and run on one cached connection per database. A connection is tagged with the catalog
/// Version, so CLR functions are registered again after a catalog change. Rows and metadata are
/// written back as TDS tokens.
/// </summary>
sealed class Session
{
    readonly TdsStream io;
    string db = "master", loginDb = "master";
    readonly Dictionary<string, (SqliteConnection c, int ver)> conns = new(StringComparer.OrdinalIgnoreCase);
    SqliteConnection txConn; long txId; static long txCounter;
    Dictionary<string, (SqlType type, object value)> prms = new(StringComparer.OrdinalIgnoreCase);
    static readonly string ServerName = Environment.MachineName.ToUpperInvariant() + "\\" + Server.Instance;

    public Session(Stream s) { io = new TdsStream(s); }

    public void Run()
    {
        try
        {
            while (io.Read() is var (type, data))
            {
                if (io.LastReset) Reset();
                var w = new TokenWriter();
                switch (type)
                {
                    case 0x12: io.Send(0x04, PreLogin()); continue;
                    case 0x10: Login(data, w); break;
                    case 0x01: { var r = new TdsReader(data); r.SkipAllHeaders(); Batch(Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos), false, w); break; }
                    case 0x03: Rpc(data, w); break;
                    case 0x0E: Tm(data, w); break;
                    case 0x06: w.Done(0xFD, TokenWriter.DoneAttn, 0, 0); break;
                    default: return;
                }
                io.Send(0x04, w.ToArray());
            }
        }
        catch (Exception e) when (e is IOException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("session ended: " + e); }
        finally { foreach (var (c, _) in conns.Values) c.Dispose(); }
    }

    void Reset()
    {
        if (txConn != null) { Exec(txConn, "ROLLBACK"); txConn = null; }
        db = loginDb;
    }

    static byte[] PreLogin()
    {
        var w = new TokenWriter();
        // The encryption option is sent as "not supported", so a client that insists on encryption
        // cannot connect, whereas SQL Server can negotiate TLS.
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] ids = { 0, 1, 2, 4 };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { w.U8(ids[i]); w.U8(off >> 8); w.U8(off); w.U8(0); w.U8(opts[i].Length); off += opts[i].Length; }
        w.U8(0xFF);
        foreach (var o in opts) w.Bytes(o);
        return w.ToArray();
    }

    void Login(byte[] d, TokenWriter w)
    {
        uint ver = BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(4));
        int packet = (int)BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(8));
        string Field(int at) { int o = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at)), n = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2)); return Encoding.Unicode.GetString(d, o, n * 2); }
        // Only the requested database is read from the login record. The user name and password
        // are never checked, so any login succeeds if the database exists, where SQL Server would
        // fail it with error 18456.
        string want = Field(68);
        if (want == "") want = "master";
        var info = Server.Find(want);
        if (info == null)
        {
            w.Error(4060, $"Cannot open database \"{want}\" requested by the login. The login failed.", ServerName, 11);
            w.Done(0xFD, TokenWriter.DoneError, 0, 0);
            return;
        }
        db = loginDb = info.Name;
        w.EnvChange(1, db, "master");
        w.EnvChange(7, TokenWriter.Collation, Array.Empty<byte>());
        if (packet >= 512 && packet <= 32767) { w.EnvChange(4, packet.ToString(), io.PacketSize.ToString()); }
        var ack = new TokenWriter();
        ack.U8(1); ack.U8((int)(ver >> 24)); ack.U8((int)(ver >> 16)); ack.U8((int)(ver >> 8)); ack.U8((int)ver);
        ack.BVarchar("Microsoft SQL Server"); ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        var a = ack.ToArray(); w.U8(0xAD); w.U16(a.Length); w.Bytes(a);
        if ((d[27] & 0x10) != 0 && ver >= 0x74000004) { w.U8(0xAE); w.U8(0xFF); } // FEATUREEXTACK: no features
        w.Done(0xFD, 0, 0, 0);
        if (packet >= 512 && packet <= 32767) io.PacketSize = packet;
    }

    void Rpc(byte[] d, TokenWriter w)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        int nl = r.U16(); string proc = nl == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Ucs2(nl);
        r.U16();
        var ps = new List<(string name, SqlType type, object value)>();
        try { while (!r.End && r.Peek() is not (0x80 or 0xFF)) ps.Add(r.Param()); }
        catch (SqlError e) { w.Error(e.Number, e.Message, ServerName); w.Done(0xFE, TokenWriter.DoneError, 0, 0); return; }
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0)
        {
            w.Error(2812, $"Could not find stored procedure '{proc}'.", ServerName);
            w.Done(0xFE, TokenWriter.DoneError, 0, 0); return;
        }
        var decl = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        if (ps.Count > 1 && ps[1].value is string ds)
        {
            var t = Sql.Lex(ds);
            foreach (var (a, b) in Sql.Commas(t, 0, t.Count))
                if (b - a >= 2 && t[a].K == K.Var) try { decl[t[a].T] = Infer.TypeAt(t, a + 1, b); } catch (Exception) { }
        }
        prms = new(StringComparer.OrdinalIgnoreCase);
        foreach (var p in ps.Skip(2)) prms[p.name] = (decl.TryGetValue(p.name, out var dt) ? dt : p.type, p.value);
        Batch(ps[0].value as string ?? "", true, w);
    }

    void Tm(byte[] d, TokenWriter w)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        int type = r.U16();
        try
        {
            switch (type)
            {
                case 5: Begin(w); break;
                case 7: case 8:
                    {
                        r.BVarchar(); int flags = r.End ? 0 : r.U8();
                        End(type == 7, w);
                        if ((flags & 1) != 0) Begin(w);
                        break;
                    }
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (SqlError e) { w.Error(e.Number, e.Message, ServerName); w.Done(0xFD, TokenWriter.DoneError, 0, 0); }
    }

    void Begin(TokenWriter w)
    {
        // A nested BEGIN TRANSACTION does nothing, and one COMMIT or ROLLBACK ends the whole
        // transaction. SQL Server counts nesting in @@TRANCOUNT and commits only at the outermost
        // COMMIT.
        if (txConn != null) return;
        // BEGIN IMMEDIATE takes SQLite's database-wide write lock at once. Another session's
        // writes or transaction then wait up to the 60-second busy timeout, where SQL Server locks
        // only the rows and pages it touches.
        txConn = Conn(); Exec(txConn, "BEGIN IMMEDIATE");
        txId = Interlocked.Increment(ref txCounter);
        w.EnvChange(8, BitConverter.GetBytes(txId), Array.Empty<byte>());
    }

    void End(bool commit, TokenWriter w)
    {
        if (txConn == null) throw new SqlError(commit ? 3902 : 3903, commit ? "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION." : "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        var c = txConn; txConn = null;
        Exec(c, commit ? "COMMIT" : "ROLLBACK");
        w.EnvChange(commit ? 9 : 10, Array.Empty<byte>(), BitConverter.GetBytes(txId));
        if (!commit) Server.Find(db)?.Load(c);
    }

    static void Exec(SqliteConnection c, string sql) { using var cmd = new SqliteCommand(sql, c); cmd.ExecuteNonQuery(); }

    DbInfo Info => Server.Find(db) ?? throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");

    SqliteConnection Conn()
    {
        var info = Info;
        if (!conns.TryGetValue(info.Name, out var e))
        {
            var c = new SqliteConnection(Server.ConnString(info.File)); c.Open();
            Exec(c, "PRAGMA busy_timeout=60000");
            Functions.Register(c);
            e = (c, -1);
        }
        if (e.ver != info.Version)
        {
            foreach (var f in info.Funcs)
            {
                var fi = f;
                e.c.CreateFunction(f.Name, (object[] a) => DbInfo.Invoke(info.Method(fi, e.c), a));
            }
            e.ver = info.Version;
        }
        conns[info.Name] = e;
        return e.c;
    }

    void Batch(string sql, bool rpc, TokenWriter w)
    {
        int done = rpc ? 0xFF : 0xFD; bool failed = false;
        try
        {
            foreach (var st in Sql.Split(Sql.Lex(sql)))
            {
                var sw = new TokenWriter();
                Statement(st, sw, done);
                w.Bytes(sw.ToArray());
            }
        }
        catch (Exception e)
        {
            var (n, m) = e is SqlError se ? (se.Number, se.Message) : e is SqliteException qe ? Map(qe)
                : e is FormatException or InvalidCastException or OverflowException ? (8114, "Error converting data type: " + e.Message)
                : (102, "Incorrect syntax, or a form this stand-in does not handle: " + e.Message);
            w.Error(n, m, ServerName);
            w.Done(done, TokenWriter.DoneError | (rpc ? 0 : TokenWriter.DoneMore), 0, 0);
            failed = true;
        }
        if (rpc) { w.U8(0x79); w.U32(failed ? unchecked((uint)-6) : 0); w.Done(0xFE, 0, 0, 0); }
        else w.Done(0xFD, 0, 0, 0);
    }

    (int, string) Map(SqliteException e)
    {
        var m = e.Message; int q = m.IndexOf('\''); if (q >= 0 && m.EndsWith("'.")) m = m[(q + 1)..^2];
        if (SqlError.Last is { } le && m == le.Message) return (le.Number, m);
        string Tail(string p) => m[(m.IndexOf(p) + p.Length)..].Trim();
        if (m.Contains("UNIQUE constraint failed"))
        {
            var tc = Tail("failed:").Split(',')[0].Trim().Split('.');
            bool pk = tc.Length == 2 && (Info.Col(tc[0], tc[1])?.Pk ?? false);
            return pk ? (2627, $"Violation of PRIMARY KEY constraint 'PK_{tc[0]}'. Cannot insert duplicate key in object 'dbo.{tc[0]}'.")
                      : (2601, $"Cannot insert duplicate key row in object 'dbo.{tc[0]}' with unique index. ({m})");
        }
        if (m.Contains("NOT NULL constraint failed")) { var tc = Tail("failed:").Split('.'); return (515, $"Cannot insert the value NULL into column '{tc.Last()}', table '{db}.dbo.{tc[0]}'; column does not allow nulls. INSERT fails."); }
        if (m.Contains("already exists")) return (2714, $"There is already an object named '{m}' in the database.");
        if (m.Contains("no such index:")) return (3701, $"Cannot drop the index '{Tail("no such index:")}', because it does not exist or you do not have permission.");
        if (m.Contains("CHECK constraint failed")) return (8152, "String or binary data would be truncated.");
        if (m.Contains("no such table:")) return (208, $"Invalid object name '{Tail("no such table:")}'.");
        if (m.Contains("no such column:")) return (207, $"Invalid column name '{Tail("no such column:")}'.");
        if (m.Contains("no such function:")) return (195, $"'{Tail("no such function:")}' is not a recognized built-in function name.");
        if (m.Contains("syntax error")) return (102, "Incorrect syntax: " + m);
        return (50000, m);
    }

    void Statement(List<Tok> st, TokenWriter w, int done)
    {
        string k0 = st[0].U, k1 = st.Count > 1 ? st[1].U : "";
        switch (k0)
        {
            case "USE":
                {
                    var info = Server.Find(st[1].T) ?? throw new SqlError(911, $"Database '{st[1].T}' does not exist. Make sure that the name is entered correctly.");
                    w.EnvChange(1, info.Name, db); db = info.Name; Done(w, done); return;
                }
            // These statements are accepted and ignored: PRINT sends no message, SET options such
            // as DATEFIRST or NOCOUNT have no effect, and sp_configure changes nothing. SQL Server
            // acts on each of them.
            case "DBCC": case "SET": case "RECONFIGURE": case "PRINT": case "SP_CONFIGURE": case "CHECKPOINT": Done(w, done); return;
            case "EXEC": case "EXECUTE":
                if (k1 == "SP_CONFIGURE") { Done(w, done); return; }
                throw new SqlError(2812, $"Could not find stored procedure '{(st.Count > 1 ? st[1].T : "")}'.");
            case "BEGIN" when k1 is "TRAN" or "TRANSACTION" || st.Count == 1: Begin(w); Done(w, done); return;
            case "COMMIT": case "ROLLBACK": End(k0 == "COMMIT", w); Done(w, done); return;
            case "BACKUP": Backup(st); Done(w, done); return;
            case "CREATE": Ddl.Create(this, st, k1); Done(w, done); return;
            case "ALTER": Ddl.Alter(this, st, k1); Done(w, done); return;
            case "DROP": Ddl.Drop(this, st, k1); Done(w, done); return;
            // TRUNCATE runs as a plain DELETE, so the SQLite sequence keeps its value and identity
            // numbering continues. SQL Server resets identity to its seed on TRUNCATE.
            case "TRUNCATE": st = Sql.Lex("DELETE FROM " + st[2].Out); break;
            case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "WITH": break;
            default: throw new SqlError(102, $"Incorrect syntax near '{st[0].T}'.");
        }
        Query(st, w, done);
    }

    static readonly bool Debug = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DEBUG") == "1";

    static void Done(TokenWriter w, int done) => w.Done(done, TokenWriter.DoneMore, 0, 0);

    public Dictionary<string, SqlType> ParamTypes => prms.ToDictionary(p => p.Key, p => p.Value.type, StringComparer.OrdinalIgnoreCase);
    public SqliteConnection Connection => Conn();
    public DbInfo Db => Info;
    public object Param(string name) => prms.TryGetValue(name, out var p) ? p.value : throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");

    public SqliteCommand Command(string sql)
    {
        var cmd = Conn().CreateCommand(); cmd.CommandText = sql;
        foreach (var (n, (_, v)) in prms) cmd.Parameters.AddWithValue(n, Conv.ToSqlite(v));
        return cmd;
    }

    void Query(List<Tok> st, TokenWriter w, int done)
    {
        var info = Info;
        var t = Translate.Prepare(st);
        var inf = new Infer(info, ParamTypes);
        var names = prms.Keys.ToDictionary(n => n, n => n, StringComparer.OrdinalIgnoreCase);
        string sql = Translate.ToSqlite(t, inf, names, info.Name);
        bool select = t[0].Is("SELECT") && !t.Any(x => x.Is("INTO")) || t[0].Is("WITH");
        using var cmd = Command(sql);
        if (!select)
        {
            int n = cmd.ExecuteNonQuery();
            w.Done(done, TokenWriter.DoneMore | TokenWriter.DoneCount, CurCmd(t[0].U), n);
            return;
        }
        List<(string name, SqlType type)> cols = null;
        try { int s = Sql.FirstSelect(t, 0); if (s >= 0) cols = Sql.Columns(t, s, null, inf); } catch (SqlError) { }
        using var r = cmd.ExecuteReader();
        int fc = r.FieldCount;
        var rows = new List<object[]>();
        while (r.Read()) { var row = new object[fc]; r.GetValues(row); rows.Add(row); }
        var meta = new List<(string, SqlType)>();
        System.Data.DataTable schema = null;
        for (int i = 0; i < fc; i++)
        {
            bool mapped = cols != null && cols.Count == fc;
            string name = mapped ? cols[i].name : r.GetName(i);
            SqlType ty = mapped ? cols[i].type : null;
            if (ty == null)
            {
                if (Debug) Console.Error.WriteLine($"column {i} '{name}' typed from {(mapped ? "data" : "SQLite")}: {sql}");
                schema ??= r.GetSchemaTable();
                var bt = schema.Rows[i]["BaseTableName"] as string; var bc = schema.Rows[i]["BaseColumnName"] as string;
                if (bt != null && bc != null) ty = info.Col(bt, bc)?.Type;
            }
            // When no type comes from the query or the base column, it is taken from the returned
            // values. A column with no non-null values is reported as int, where SQL Server always
            // reports the expression's declared type.
            ty ??= rows.Select(x => x[i]).Where(v => v is not DBNull).Select(v => v is long l && rows.Any(x => x[i] is double) ? 0.0 : v)
                       .Select(SqlType.FromValue).Aggregate((SqlType)null, (a, b) => a == null ? b : SqlType.Higher(a, b)) ?? SqlType.Of("int");
            meta.Add((name, ty));
        }
        w.ColMetadata(meta);
        foreach (var row in rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < fc; i++) w.Value(meta[i].Item2, row[i]);
        }
        w.Done(done, TokenWriter.DoneMore | TokenWriter.DoneCount, 0xC1, rows.Count);
    }

    static int CurCmd(string k) => k switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0xC1 };

    void Backup(List<Tok> st)
    {
        int i = st.FindIndex(x => x.Is("DISK"));
        if (st.Count < 3 || i < 0 || i + 2 >= st.Count) throw new SqlError(102, "Incorrect syntax near 'BACKUP'.");
        var info = Server.Find(st[2].T) ?? throw new SqlError(911, $"Database '{st[2].T}' does not exist. Make sure that the name is entered correctly.");
        var v = st[i + 2];
        string path = v.K == K.Var ? Conv.ToText(Param(v.T)) : v.T.Trim('\'').Replace("''", "'");
        path = path.Replace('\\', '/');
        var dir = Path.GetDirectoryName(Path.GetFullPath(path));
        if (!Directory.Exists(dir)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 3(The system cannot find the path specified.).");
        // An existing file is deleted and replaced with a SQLite copy of the database made by
        // VACUUM INTO. SQL Server writes its own backup format and, by default, appends to an
        // existing media set.
        if (File.Exists(path)) File.Delete(path);
        using var c = new SqliteConnection(Server.ConnString(info.File));
        c.Open();
        using var cmd = new SqliteCommand("VACUUM INTO @p", c);
        cmd.Parameters.AddWithValue("@p", Path.GetFullPath(path));
        cmd.ExecuteNonQuery();
    }
}

// Functions that T-SQL has and SQLite lacks, computed from their arguments.
static class Functions
{
    static bool N(object o) => o == null || o is DBNull;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("tleft", (object s, object n) => N(s) || N(n) ? null : Left(Conv.ToText(s), (int)Conv.ToLong(n)));
        c.CreateFunction("tright", (object s, object n) => N(s) || N(n) ? null : Right(Conv.ToText(s), (int)Conv.ToLong(n)));
        c.CreateFunction("len", (object s) => N(s) ? null : (object)(long)Conv.ToText(s).TrimEnd(' ').Length);
        // The search is always case-insensitive, while SQL Server's CHARINDEX follows the
        // collation of its arguments.
        c.CreateFunction("charindex", (object[] a) => a.Length < 2 || N(a[0]) || N(a[1]) ? null
            : (object)(long)(Conv.ToText(a[1]).IndexOf(Conv.ToText(a[0]), a.Length > 2 && !N(a[2]) ? Math.Max(0, (int)Conv.ToLong(a[2]) - 1) : 0, StringComparison.OrdinalIgnoreCase) + 1));
        c.CreateFunction("year", (object d) => N(d) ? null : (object)(long)Conv.ToDateTime(d).Year);
        c.CreateFunction("month", (object d) => N(d) ? null : (object)(long)Conv.ToDateTime(d).Month);
        c.CreateFunction("day", (object d) => N(d) ? null : (object)(long)Conv.ToDateTime(d).Day);
        c.CreateFunction("tdate", (object d) => N(d) ? null : Conv.ToDateTime(d).Date.ToString(Conv.DateFormat, Inv));
        c.CreateFunction("tconv", (object v, string type) => N(v) ? null : Conv.Store(v, type));
        c.CreateFunction("tdatetime", (object d) => N(d) ? null : Conv.ToDateTime(d).ToString(Conv.DateFormat, Inv));
        c.CreateFunction("dateadd", (object p, object n, object d) => N(p) || N(n) || N(d) ? null : DateAdd(Conv.ToText(p), Conv.ToLong(n), Conv.ToDateTime(d)).ToString(Conv.DateFormat, Inv));
        c.CreateFunction("datediff", (object p, object a, object b) => N(p) || N(a) || N(b) ? null : (object)DateDiff(Conv.ToText(p), Conv.ToDateTime(a), Conv.ToDateTime(b)));
        c.CreateFunction("datepart", (object p, object d) => N(p) || N(d) ? null : (object)DatePart(Conv.ToText(p), Conv.ToDateTime(d)));
    }

    static string Left(string s, int n) => n < 0 ? throw new SqlError(536, "Invalid length parameter passed to the LEFT or SUBSTRING function.") : s.Length <= n ? s : s[..n];
    static string Right(string s, int n) => n < 0 ? throw new SqlError(536, "Invalid length parameter passed to the RIGHT function.") : s.Length <= n ? s : s[^n..];

    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week",
        "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond",
        _ => throw new SqlError(155, $"'{p}' is not a recognized dateadd option."),
    };

    static DateTime DateAdd(string p, long n, DateTime d) => Part(p) switch
    {
        "year" => d.AddYears((int)n), "quarter" => d.AddMonths((int)n * 3), "month" => d.AddMonths((int)n),
        "dayofyear" or "day" or "weekday" => d.AddDays(n), "week" => d.AddDays(7 * n), "hour" => d.AddHours(n),
        "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n), _ => d.AddMilliseconds(n),
    };

    static long DateDiff(string p, DateTime a, DateTime b) => Part(p) switch
    {
        "year" => b.Year - a.Year,
        "quarter" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
        "month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "dayofyear" or "day" or "weekday" => (b.Date - a.Date).Days,
        "week" => (b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7,
        "hour" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour,
        "minute" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute,
        "second" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond,
        _ => (long)(b - a).TotalMilliseconds,
    };

    static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;

    static long DatePart(string p, DateTime d) => Part(p) switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
        "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, "weekday" => (int)d.DayOfWeek + 1,
        "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, _ => d.Millisecond,
    };
}
