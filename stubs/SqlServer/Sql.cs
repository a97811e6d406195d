// A stand-in for SQL Server, written for this project: T-SQL tokens, statement splitting, result typing and translation to SQLite.
using System.Text;

namespace SqlServerStandIn;

enum K { Id, Str, Num, Var, Op }

sealed class Tok
{
    public K K; public string T; public bool Br;
    public Tok(K k, string t, bool br = false) { K = k; T = t; Br = br; }
    public string U => T.ToUpperInvariant();
    public bool Is(string u) => K == K.Id && !Br && string.Equals(T, u, StringComparison.OrdinalIgnoreCase);
    public bool Op(string o) => K == K.Op && T == o;
    public bool Word => K == K.Id && !Br;
    public string Out => K == K.Id && (Br || Sql.Reserved.Contains(T)) ? "[" + T.Replace("]", "]]") + "]" : T;
    public override string ToString() => Out;
}

static class Sql
{
    // SQLite keywords that T-SQL allows as plain names.
    public static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase) { "ACTION", "KEY", "PLAN", "QUERY", "ROW", "ROWS", "TEMP", "OFFSET", "ABORT", "REPLACE", "FAIL", "IGNORE", "GLOB", "REGEXP", "RAISE", "INDEXED", "ATTACH", "DETACH", "PRAGMA", "VACUUM", "ANALYZE", "REINDEX", "VIRTUAL", "CONFLICT", "INSTEAD", "DO", "NOTHING", "GROUPS", "FILTER", "WINDOW", "RANGE", "OTHERS", "TIES", "EXCLUDE", "FIRST", "LAST", "NULLS", "GENERATED", "ALWAYS", "MATERIALIZED", "RETURNING" };

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                bool nl = c != '\''; if (nl) i++;
                var sb = new StringBuilder("'"); i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append("''"); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.Str, sb.Append('\'').ToString(), nl)); continue; // Br marks an N'' literal
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.Id, sb.ToString(), true)); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i; i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new Tok(K.Num, s[st..i])); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s[st..i])); continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i; i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '$' or '#' or '@')) i++;
                r.Add(new Tok(c == '@' ? K.Var : K.Id, s[st..i])); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "||" or "!<" or "!>") { r.Add(new Tok(K.Op, two)); i += 2; continue; }
            r.Add(new Tok(K.Op, c.ToString())); i++;
        }
        return r;
    }

    public static string Text(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.Out));

    public static int Close(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].Op("(")) d++;
            else if (t[i].Op(")") && --d == 0) return i;
        }
        throw new SqlError(102, "Incorrect syntax near '('.");
    }

    static int Open(List<Tok> t, int close)
    {
        int d = 0;
        for (int i = close; i >= 0; i--)
        {
            if (t[i].Op(")")) d++;
            else if (t[i].Op("(") && --d == 0) return i;
        }
        return 0;
    }

    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) { "CREATE", "ALTER", "DROP", "INSERT", "UPDATE", "DELETE", "USE", "DBCC", "BACKUP", "RECONFIGURE", "EXEC", "EXECUTE", "GO", "BEGIN", "COMMIT", "ROLLBACK", "TRUNCATE", "PRINT", "DECLARE", "SP_CONFIGURE", "SET", "SELECT", "IF" };

    // Splits a batch into statements at ';', GO, and where a new statement plainly begins.
    public static List<List<Tok>> Split(List<Tok> t)
    {
        var res = new List<List<Tok>>(); var cur = new List<Tok>(); int depth = 0, caseDepth = 0;
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); }
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Op("(")) depth++;
            else if (x.Op(")")) depth--;
            else if (x.Is("CASE")) caseDepth++;
            else if (x.Is("END")) caseDepth--;
            if (depth == 0 && x.Op(";")) { Flush(); continue; }
            if (depth == 0 && caseDepth <= 0 && cur.Count > 0 && x.Word && Starts.Contains(x.T) && NewStatement(cur, x, i > 0 ? t[i - 1] : null))
            {
                Flush();
                if (x.Is("GO")) continue;
            }
            if (cur.Count == 0 && x.Is("GO")) continue;
            cur.Add(x);
        }
        Flush();
        return res;
    }

    static bool NewStatement(List<Tok> cur, Tok x, Tok prev)
    {
        string first = cur[0].U, u = x.U;
        if (prev != null && (prev.Is("ON") || prev.Is("WITH") || prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Op("("))) return false;
        if (first is "BEGIN" or "COMMIT" or "ROLLBACK") return !(u is "TRAN" or "TRANSACTION");
        switch (u)
        {
            case "SELECT":
                if (first == "INSERT") return cur.Any(c => c.Is("VALUES"));
                return first is not ("CREATE" or "IF");
            case "SET":
                return first is "SET" or "DBCC" or "USE" or "SELECT" or "INSERT" or "DELETE" or "EXEC" or "EXECUTE" or "BACKUP" or "SP_CONFIGURE" or "RECONFIGURE" || (first == "UPDATE" && cur.Any(c => c.Is("SET")));
            case "UPDATE": case "DELETE": return first != "IF" && !(prev != null && prev.Is("FOR"));
            case "ALTER": case "DROP": return !(first == "ALTER" && cur.Count <= 5 && cur[1].Is("TABLE"));
            default: return first != "IF";
        }
    }

    // Splits tokens [a,b) at depth-0 commas.
    public static List<(int a, int b)> Commas(List<Tok> t, int a, int b)
    {
        var r = new List<(int, int)>(); int d = 0, st = a, cd = 0;
        for (int i = a; i < b; i++)
        {
            if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--;
            else if (t[i].Is("CASE")) cd++; else if (t[i].Is("END")) cd--;
            else if (d == 0 && cd == 0 && t[i].Op(",")) { r.Add((st, i)); st = i + 1; }
        }
        if (b > st) r.Add((st, b));
        return r;
    }

    static readonly HashSet<string> ClauseEnd = new(StringComparer.OrdinalIgnoreCase) { "FROM", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "LIMIT", "OPTION", "INTO", "FOR" };
    static readonly HashSet<string> NotAlias = new(StringComparer.OrdinalIgnoreCase) { "ON", "JOIN", "LEFT", "RIGHT", "INNER", "OUTER", "CROSS", "FULL", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "WITH", "LIMIT", "SET", "OPTION", "EXCEPT", "INTERSECT", "FOR", "END", "AND", "OR", "NOT", "IS", "NULL", "THEN", "ELSE", "WHEN", "FROM", "VALUES", "SELECT", "OUTPUT", "AS", "INTO" };

    // End (exclusive) of the SELECT starting at s: the enclosing ')' or the end of the list.
    static int ScopeEnd(List<Tok> t, int s)
    {
        int d = 0;
        for (int i = s; i < t.Count; i++)
        {
            if (t[i].Op("(")) d++;
            else if (t[i].Op(")") && --d < 0) return i;
        }
        return t.Count;
    }

    // Index of the first token after SELECT [DISTINCT|ALL] [TOP n].
    static int ItemsStart(List<Tok> t, int s)
    {
        int i = s + 1;
        if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
        if (i < t.Count && t[i].Is("TOP")) { i++; i = t[i].Op("(") ? Close(t, i) + 1 : i + 1; if (i < t.Count && t[i].Is("PERCENT")) i++; }
        return i;
    }

    static int ClauseAfter(List<Tok> t, int a, int e, Func<Tok, bool> stop)
    {
        int d = 0;
        for (int i = a; i < e; i++)
        {
            if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--;
            else if (d == 0 && stop(t[i])) return i;
        }
        return e;
    }

    public sealed class Item { public string Name; public int A, B; public bool Star, Eq; public string StarOf; }
    public sealed class Source { public string Alias, Table; public int A, B; }
    public sealed class Scope { public List<Source> Sources = new(); public Scope Parent; }

    public static List<Item> Items(List<Tok> t, int s)
    {
        int e = ScopeEnd(t, s), a = ItemsStart(t, s);
        int end = ClauseAfter(t, a, e, x => x.Word && ClauseEnd.Contains(x.T));
        var r = new List<Item>();
        foreach (var (ia, ib) in Commas(t, a, end))
        {
            var it = new Item { A = ia, B = ib };
            int n = ib - ia;
            if (n >= 2 && t[ib - 2].Is("AS")) { it.Name = Name(t[ib - 1]); it.B = ib - 2; }
            else if (n >= 3 && t[ia].K == K.Id && t[ia + 1].Op("=")) { it.Name = t[ia].T; it.A = ia + 2; it.Eq = true; }
            else if (n >= 2 && (t[ib - 1].K == K.Id || t[ib - 1].K == K.Str) && !t[ib - 2].Op(".") && !(t[ib - 1].Word && NotAlias.Contains(t[ib - 1].T))
                     && (t[ib - 2].K != K.Op || t[ib - 2].Op(")")) && !(t[ib - 2].Word && NotAlias.Contains(t[ib - 2].T) && !t[ib - 2].Is("END")))
            { it.Name = Name(t[ib - 1]); it.B = ib - 1; }
            else if (t[ib - 1].Op("*")) { it.Star = true; if (n == 3) it.StarOf = t[ia].T; }
            else if (t[ib - 1].K == K.Id && (n == 1 || (t[ib - 2].Op(".") && n <= 5))) it.Name = t[ib - 1].T;
            else it.Name = "";
            r.Add(it);
        }
        return r;
    }

    static string Name(Tok x) => x.K == K.Str ? x.T[1..^1].Replace("''", "'") : x.T;

    public static Scope ScopeOf(List<Tok> t, int s, Scope parent)
    {
        var sc = new Scope { Parent = parent };
        int e = ScopeEnd(t, s);
        int from = ClauseAfter(t, ItemsStart(t, s), e, x => x.Is("FROM"));
        if (from >= e) return sc;
        int end = ClauseAfter(t, from + 1, e, x => x.Word && ClauseEnd.Contains(x.T) && !x.Is("FROM"));
        int i = from + 1;
        while (i < end)
        {
            var src = new Source();
            if (t[i].Op("(")) { int c = Close(t, i); src.A = i + 1; src.B = c; i = c + 1; }
            else if (t[i].K == K.Id) { while (i + 2 < end && t[i + 1].Op(".")) i += 2; src.Table = t[i].T; i++; }
            else { i++; continue; }
            if (i < end && t[i].Is("AS")) i++;
            if (i < end && t[i].K == K.Id && !(t[i].Word && NotAlias.Contains(t[i].T))) src.Alias = t[i++].T;
            sc.Sources.Add(src);
            int d = 0;
            for (; i < end; i++)
            {
                if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--;
                else if (d == 0 && (t[i].Is("JOIN") || t[i].Op(","))) { i++; break; }
            }
        }
        return sc;
    }

    // Output columns of the SELECT at s: names and SQL Server types.
    public static List<(string name, SqlType type)> Columns(List<Tok> t, int s, Scope parent, Infer inf)
    {
        var sc = ScopeOf(t, s, parent);
        var r = new List<(string, SqlType)>();
        foreach (var it in Items(t, s))
        {
            if (!it.Star) { r.Add((it.Name, inf.Type(t, it.A, it.B, sc))); continue; }
            foreach (var src in sc.Sources)
            {
                if (it.StarOf != null && !Eq(it.StarOf, src.Alias) && !(src.Alias == null && Eq(it.StarOf, src.Table))) continue;
                if (src.Table != null) r.AddRange(inf.Db.TableCols(src.Table).Select(c => (c.Name, c.Type)));
                else r.AddRange(Columns(t, FirstSelect(t, src.A), sc, inf));
            }
        }
        return r;
    }

    public static int FirstSelect(List<Tok> t, int a)
    {
        int d = 0;
        for (int i = a; i < t.Count; i++)
        {
            if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--;
            else if (d == 0 && t[i].Is("SELECT")) return i;
        }
        return -1;
    }

    public static bool Eq(string a, string b) => a != null && b != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
}

// Infers SQL Server types of expressions from the catalog and the parameters.
sealed class Infer
{
    public readonly DbInfo Db; readonly Dictionary<string, SqlType> prm;
    public Infer(DbInfo db, Dictionary<string, SqlType> prm) { Db = db; this.prm = prm; }

    static bool Additive(Tok x) => x.Op("+") || x.Op("-") || x.Op("||");
    static bool Multiplicative(Tok x) => x.Op("*") || x.Op("/") || x.Op("%");

    public SqlType Type(List<Tok> t, int a, int b, Sql.Scope sc)
    {
        if (a >= b) return null;
        if (t[a].Op("(") && Sql.Close(t, a) == b - 1)
            return t[a + 1].Is("SELECT") ? Sub(t, a + 1, sc) : Type(t, a + 1, b - 1, sc);
        foreach (var level in new Func<Tok, bool>[] { Additive, Multiplicative })
        {
            var ops = new List<int>(); int d = 0, cd = 0;
            for (int i = a; i < b; i++)
            {
                if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--;
                else if (t[i].Is("CASE")) cd++; else if (t[i].Is("END")) cd--;
                else if (d == 0 && cd == 0 && i > a && level(t[i]) && !(t[i - 1].K == K.Op && !t[i - 1].Op(")"))) ops.Add(i);
            }
            if (ops.Count == 0) continue;
            var ty = Type(t, a, ops[0], sc);
            for (int k = 0; k < ops.Count; k++)
            {
                var rt = Type(t, ops[k] + 1, k + 1 < ops.Count ? ops[k + 1] : b, sc);
                string op = t[ops[k]].T;
                if (op == "+" && ((ty?.IsString ?? false) || (rt?.IsString ?? false))) op = "||";
                ty = SqlType.Arith(ty, op, rt);
            }
            return ty;
        }
        var x = t[a];
        if (x.Is("CASE")) return Case(t, a, b, sc);
        if ((x.Op("-") || x.Op("+")) && b - a > 1) return Type(t, a + 1, b, sc);
        if (b - a == 1)
        {
            switch (x.K)
            {
                case K.Num:
                    if (x.T.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) return new SqlType("varbinary", 0, 0, -1);
                    // An integer literal above int.MaxValue, including one too long to parse as
                    // long, is typed bigint here. SQL Server types such a literal as decimal
                    // (numeric) with scale 0, not as bigint.
                    if (!x.T.Contains('.') && !x.T.Contains('e') && !x.T.Contains('E')) return SqlType.Of(long.TryParse(x.T, out var l) && l <= int.MaxValue ? "int" : "bigint");
                    if (x.T.Contains('e') || x.T.Contains('E')) return SqlType.Of("float");
                    { int s = x.T.Length - x.T.IndexOf('.') - 1, p = Math.Max(x.T.Count(char.IsDigit), s); return new SqlType("decimal", Math.Max(p, 1), s); }
                case K.Str: return new SqlType(x.Br ? "nvarchar" : "varchar", 0, 0, Math.Max(1, x.T.Length - 2));
                case K.Var:
                    // Every @@ name other than @@IDENTITY is typed int in this stub. SQL Server
                    // also has @@ functions of other types; for example, @@VERSION and
                    // @@SERVERNAME return nvarchar.
                    if (x.T.StartsWith("@@")) return x.U == "@@IDENTITY" ? new SqlType("decimal", 38, 0) : SqlType.Of("int");
                    return prm.TryGetValue(x.T, out var pt) ? pt : null;
                case K.Id: return x.Is("NULL") ? null : Column(t, null, x.T, sc);
            }
        }
        if (x.K == K.Id && b - a == 3 && t[a + 1].Op(".") && t[a + 2].K == K.Id) return Column(t, x.T, t[a + 2].T, sc);
        if (x.K == K.Id && b - a == 5 && t[a + 1].Op(".") && t[a + 3].Op(".")) return Column(t, t[a + 2].T, t[a + 4].T, sc);
        int fn = a;
        if (x.K == K.Id && b - a >= 5 && t[a + 1].Op(".") && t[a + 3].Op("(")) fn = a + 2;
        if (t[fn].K == K.Id && fn + 1 < b && t[fn + 1].Op("(") && Sql.Close(t, fn + 1) == b - 1) return Func(t[fn].T, t, fn + 2, b - 1, sc);
        return null;
    }

    SqlType Sub(List<Tok> t, int s, Sql.Scope sc)
    {
        var cols = Sql.Columns(t, s, sc, this);
        return cols.Count > 0 ? cols[0].type : null;
    }

    SqlType Case(List<Tok> t, int a, int b, Sql.Scope sc)
    {
        SqlType r = null; int d = 0, cd = 0, st = -1;
        for (int i = a + 1; i < b; i++)
        {
            var x = t[i];
            if (x.Op("(")) d++; else if (x.Op(")")) d--;
            if (d != 0) continue;
            if (x.Is("CASE")) { cd++; continue; }
            if (x.Is("END") && cd > 0) { cd--; continue; }
            if (cd > 0) continue;
            if (x.Is("WHEN") || x.Is("ELSE") || x.Is("END")) { if (st >= 0) r = SqlType.Higher(r, Type(t, st, i, sc)); st = x.Is("ELSE") ? i + 1 : -1; }
            else if (x.Is("THEN")) st = i + 1;
        }
        return r;
    }

    public SqlType Column(List<Tok> t, string qual, string col, Sql.Scope sc)
    {
        for (var s = sc; s != null; s = s.Parent)
            foreach (var src in s.Sources)
            {
                if (qual != null && !Sql.Eq(qual, src.Alias) && !(src.Alias == null && Sql.Eq(qual, src.Table))) continue;
                if (src.Table != null) { var c = Db.Col(src.Table, col); if (c != null) return c.Type; continue; }
                int sel = Sql.FirstSelect(t, src.A);
                if (sel < 0 || sel >= src.B) continue;
                foreach (var (n, ty) in Sql.Columns(t, sel, s, this)) if (Sql.Eq(n, col)) return ty;
            }
        return Db.AnyCol(col)?.Type;
    }

    SqlType Func(string name, List<Tok> t, int a, int b, Sql.Scope sc)
    {
        var args = Sql.Commas(t, a, b);
        SqlType Arg(int i) => i < args.Count ? Type(t, args[i].a, args[i].b, sc) : null;
        switch (name.ToUpperInvariant())
        {
            case "COUNT": return SqlType.Of("int");
            case "COUNT_BIG": return SqlType.Of("bigint");
            case "SUM": return SqlType.Sum(Arg(0));
            case "AVG": return SqlType.Avg(Arg(0));
            case "MIN": case "MAX": case "ABS": case "ROUND": case "NULLIF": return Arg(0);
            case "FLOOR": case "CEILING": { var x = Arg(0); return x?.Name == "decimal" ? new SqlType("decimal", x.P, 0) : x; }
            case "ISNULL": return Arg(0) ?? Arg(1);
            case "COALESCE": return Enumerable.Range(0, args.Count).Select(Arg).Aggregate((SqlType)null, SqlType.Higher);
            case "IIF": return SqlType.Higher(Arg(1), Arg(2));
            // SYSDATETIME is typed datetime here, like GETDATE. In SQL Server, SYSDATETIME returns
            // datetime2(7).
            case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": return SqlType.Of("datetime");
            case "DATEADD": { var x = Arg(2); return x == null || x.IsString ? SqlType.Of("datetime") : x; }
            // This stub types all of these as int for any argument. In SQL Server, SIGN returns a
            // type that follows its argument, such as float for float or decimal for decimal. LEN,
            // CHARINDEX and DATALENGTH return bigint when given a max-length argument.
            case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "LEN": case "CHARINDEX": case "DATALENGTH": case "SIGN": return SqlType.Of("int");
            case "LEFT": case "RIGHT": case "SUBSTRING": case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "REPLACE": case "STUFF": case "REVERSE": case "TRIM":
                { var x = Arg(0); return new SqlType(x?.IsUnicode == true ? "nvarchar" : "varchar", 0, 0, x != null && x.IsString ? x.Len : -1); }
            // CHAR is typed varchar(1) here. SQL Server's CHAR function returns char(1).
            case "CHAR": return new SqlType("varchar", 0, 0, 1);
            case "STR": case "DATENAME": return new SqlType("nvarchar", 0, 0, 30);
            case "CONCAT": return new SqlType("nvarchar", 0, 0, -1);
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return new SqlType("decimal", 38, 0);
            case "DB_ID": case "OBJECT_ID": return SqlType.Of("int");
            case "DB_NAME": return new SqlType("nvarchar", 0, 0, 128);
            case "CAST": { int i = LastAs(t, a, b); return i < 0 ? null : TypeAt(t, i + 1, b, true); }
            case "CONVERT": return args.Count > 0 ? TypeAt(t, args[0].a, args[0].b, true) : null;
        }
        return Db.Func(name)?.Ret;
    }

    public static int LastAs(List<Tok> t, int a, int b)
    {
        int d = 0, r = -1;
        for (int i = a; i < b; i++) { if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--; else if (d == 0 && t[i].Is("AS")) r = i; }
        return r;
    }

    // A type written in T-SQL, e.g. [decimal](18, 2) or VARCHAR(max). A string type without a length is 1 long, or 30 in CAST/CONVERT.
    public static SqlType TypeAt(List<Tok> t, int a, int b, bool cast = false)
    {
        var args = new List<string>();
        if (a + 1 < b && t[a + 1].Op("(")) for (int i = a + 2; i < b && !t[i].Op(")"); i++) if (!t[i].Op(",")) args.Add(t[i].T);
        var ty = SqlType.Parse(t[a].T, args);
        return cast && args.Count == 0 && ty.Len == 1 ? new SqlType(ty.Name, 0, 0, 30) : ty;
    }
}
