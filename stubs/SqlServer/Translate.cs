// A stand-in for SQL Server, written for this project: rewrites the T-SQL forms the program uses into SQLite's SQL.
namespace SqlServerStandIn;

static class Translate
{
    public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

    // dbo. prefixes, SELECT alias=expr, TOP n: the shape both the typing and the translation work on.
    public static List<Tok> Prepare(List<Tok> st)
    {
        var t = new List<Tok>();
        for (int i = 0; i < st.Count; i++)
        {
            if (st[i].K == K.Id && st[i].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < st.Count && st[i + 1].Op(".")) { i++; continue; }
            t.Add(st[i]);
        }
        for (int s = t.Count - 1; s >= 0; s--)
        {
            if (!t[s].Is("SELECT")) continue;
            var items = Sql.Items(t, s);
            for (int k = items.Count - 1; k >= 0; k--)
            {
                var it = items[k];
                if (!it.Eq) continue;
                var name = t[it.A - 2];
                t.Insert(it.B, new Tok(K.Id, "AS")); t.Insert(it.B + 1, name);
                t.RemoveRange(it.A - 2, 2);
            }
            int i = s + 1;
            if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
            if (i < t.Count && t[i].Is("TOP"))
            {
                List<Tok> n;
                if (t[i + 1].Op("(")) { int c = Sql.Close(t, i + 1); n = t.GetRange(i + 1, c - i); t.RemoveRange(i, c - i + 1); }
                else { n = new List<Tok> { t[i + 1] }; t.RemoveRange(i, 2); }
                int e = s, d = 0;
                for (; e < t.Count; e++) { if (t[e].Op("(")) d++; else if (t[e].Op(")") && --d < 0) break; }
                t.Insert(e, new Tok(K.Id, "LIMIT")); t.InsertRange(e + 1, n);
            }
        }
        return t;
    }

    // Which '+' join strings: decided from the types of the operands next to them.
    static HashSet<Tok> Concats(List<Tok> t, Infer inf)
    {
        var sc = new Sql.Scope();
        for (int s = 0; s < t.Count; s++)
        {
            if (t[s].Is("SELECT")) sc.Sources.AddRange(Sql.ScopeOf(t, s, null).Sources);
            else if ((t[s].Is("UPDATE") || t[s].Is("INTO") || (t[s].Is("FROM") && s > 0 && t[s - 1].Is("DELETE"))) && s + 1 < t.Count && t[s + 1].K == K.Id)
                sc.Sources.Add(new Sql.Source { Table = t[s + 1].T });
        }
        var r = new HashSet<Tok>();
        var plus = new List<int>();
        for (int i = 1; i < t.Count - 1; i++)
        {
            if (!t[i].Op("+") || (t[i - 1].K == K.Op && !t[i - 1].Op(")"))) continue;
            plus.Add(i);
            try
            {
                int l = Left(t, i), rr = Right(t, i);
                if ((inf.Type(t, l, i, sc)?.IsString ?? false) || (inf.Type(t, i + 1, rr, sc)?.IsString ?? false)) r.Add(t[i]);
            }
            catch (SqlError) { }
        }
        for (bool changed = true; changed;)
        {
            changed = false;
            foreach (int i in plus)
            {
                if (r.Contains(t[i])) continue;
                int l = Left(t, i), rr = Right(t, i);
                if ((l > 0 && r.Contains(t[l - 1])) || (rr < t.Count && r.Contains(t[rr]))) { r.Add(t[i]); changed = true; }
            }
        }
        return r;
    }

    static int Left(List<Tok> t, int i)
    {
        int j = i - 1;
        if (t[j].Op(")")) { int d = 0; for (; j >= 0; j--) { if (t[j].Op(")")) d++; else if (t[j].Op("(") && --d == 0) break; } if (j > 0 && t[j - 1].K == K.Id && !t[j - 1].Is("IN")) j--; }
        else if (t[j].Is("END")) { int d = 0; for (; j >= 0; j--) { if (t[j].Is("END")) d++; else if (t[j].Is("CASE") && --d == 0) break; } }
        while (j >= 2 && t[j - 1].Op(".") && t[j - 2].K == K.Id) j -= 2;
        return j;
    }

    static int Right(List<Tok> t, int i)
    {
        int j = i + 1;
        if (j < t.Count && (t[j].Op("-") || t[j].Op("+"))) j++;
        if (j >= t.Count) return j;
        if (t[j].K == K.Id && j + 1 < t.Count && t[j + 1].Op("(")) j = Sql.Close(t, j + 1);
        else if (t[j].Op("(")) j = Sql.Close(t, j);
        else if (t[j].Is("CASE")) { int d = 0; for (; j < t.Count; j++) { if (t[j].Is("CASE")) d++; else if (t[j].Is("END") && --d == 0) break; } }
        while (j + 2 < t.Count && t[j + 1].Op(".") && t[j + 2].K == K.Id) j += 2;
        return j + 1;
    }

    // SQL Server sorts strings without regard to case; SQLite does so only for columns declared NOCASE.
    static List<Tok> OrderNoCase(List<Tok> t, Infer inf)
    {
        t = new List<Tok>(t);
        for (int i = t.Count - 2; i >= 0; i--)
        {
            if (!t[i].Is("ORDER") || !t[i + 1].Is("BY")) continue;
            int s = -1, d = 0;
            for (int j = i - 1; j >= 0; j--)
            {
                if (t[j].Op(")")) d++;
                else if (t[j].Op("(")) { if (d == 0) break; d--; }
                else if (d == 0 && t[j].Is("SELECT")) { s = j; break; }
            }
            int end = i + 2; d = 0;
            for (; end < t.Count; end++)
            {
                if (t[end].Op("(")) d++;
                else if (t[end].Op(")") && --d < 0) break;
                else if (d == 0 && (t[end].Is("LIMIT") || t[end].Is("OPTION") || t[end].Is("FOR"))) break;
            }
            var sc = s >= 0 ? Sql.ScopeOf(t, s, null) : new Sql.Scope();
            var items = s >= 0 ? Sql.Items(t, s) : new List<Sql.Item>();
            var terms = Sql.Commas(t, i + 2, end);
            for (int k = terms.Count - 1; k >= 0; k--)
            {
                var (a, b) = terms[k];
                if (b - a > 1 && (t[b - 1].Is("ASC") || t[b - 1].Is("DESC"))) b--;
                try
                {
                    var it = b - a == 1 ? items.FirstOrDefault(x => Sql.Eq(x.Name, t[a].T) && t[a].K == K.Id) : null;
                    var ty = it != null ? inf.Type(t, it.A, it.B, sc) : inf.Type(t, a, b, sc);
                    if (ty?.IsString == true) t.InsertRange(b, new[] { new Tok(K.Id, "COLLATE"), new Tok(K.Id, "NOCASE") });
                }
                catch (SqlError) { }
            }
        }
        return t;
    }

    // Emits SQLite text for prepared tokens.
    public static string ToSqlite(List<Tok> t, Infer inf, Dictionary<string, string> paramNames, string dbName)
    {
        var concat = inf == null ? new HashSet<Tok>() : Concats(t, inf);
        if (inf != null) t = OrderNoCase(t, inf);
        var o = new List<Tok>();
        var at = new Dictionary<int, (int next, string emit)>();
        for (int i = 0; i < t.Count; i++)
        {
            if (at.TryGetValue(i, out var rep)) { o.AddRange(Sql.Lex(rep.emit)); i = rep.next - 1; continue; }
            var x = t[i];
            bool call = i + 1 < t.Count && t[i + 1].Op("(") && x.Word;
            if (x.K == K.Var)
            {
                if (x.U == "@@IDENTITY") o.AddRange(Sql.Lex("last_insert_rowid()"));
                else o.Add(paramNames != null && paramNames.TryGetValue(x.T, out var pn) ? new Tok(K.Var, pn) : x);
                continue;
            }
            if (x.K == K.Num && x.T.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) { o.Add(new Tok(K.Str, "X'" + x.T[2..] + "'")); continue; }
            if (x.Op("+") && concat.Contains(x)) { o.Add(new Tok(K.Op, "||")); continue; }
            if (x.Is("INFORMATION_SCHEMA") && i + 2 < t.Count && t[i + 2].Is("TABLES"))
            {
                // This lists only tables, and the schema is always dbo. SQL Server's
                // INFORMATION_SCHEMA.TABLES also lists views, with TABLE_TYPE VIEW, and reports
                // each table's own schema.
                o.AddRange(Sql.Lex($"(SELECT '{dbName}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%' AND substr(name,1,2)<>'__')"));
                i += 2; continue;
            }
            // The hints NOLOCK, ROWLOCK, UPDLOCK and READPAST are dropped along with their WITH
            // clause, so they have no effect here, while SQL Server applies them to locking and
            // reading.
            if (x.Is("WITH") && i + 2 < t.Count && t[i + 1].Op("(") && (t[i + 2].Is("NOLOCK") || t[i + 2].Is("ROWLOCK") || t[i + 2].Is("UPDLOCK") || t[i + 2].Is("READPAST")))
            { i = Sql.Close(t, i + 1); continue; }
            if (!call) { o.Add(x); continue; }
            switch (x.U)
            {
                case "ISNULL": o.Add(new Tok(K.Id, "ifnull")); break;
                case "LEFT": o.Add(new Tok(K.Id, "tleft")); break;
                case "RIGHT": o.Add(new Tok(K.Id, "tright")); break;
                case "SUBSTRING": o.Add(new Tok(K.Id, "substr")); break;
                // All three get the same local time, as text with milliseconds. In SQL Server,
                // SYSDATETIME returns datetime2 with 100-nanosecond precision.
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP":
                    o.AddRange(Sql.Lex(Now)); i = Sql.Close(t, i + 1); break;
                case "SCOPE_IDENTITY": o.AddRange(Sql.Lex("last_insert_rowid()")); i = Sql.Close(t, i + 1); break;
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                    o.Add(x); o.Add(t[i + 1]);
                    if (i + 2 < t.Count && t[i + 2].K == K.Id) { o.Add(new Tok(K.Str, "'" + t[i + 2].T.ToLowerInvariant() + "'")); i += 2; }
                    else i++;
                    break;
                case "CAST":
                    {
                        int c = Sql.Close(t, i + 1), a = Infer.LastAs(t, i + 2, c);
                        if (a < 0) { o.Add(x); break; }
                        var (pre, post) = Conversion(Infer.TypeAt(t, a + 1, c));
                        o.AddRange(Sql.Lex(pre)); at[a] = (c + 1, post); i++;
                        break;
                    }
                case "CONVERT":
                    {
                        int c = Sql.Close(t, i + 1); var args = Sql.Commas(t, i + 2, c);
                        if (args.Count < 2) { o.Add(x); break; }
                        var (pre, post) = Conversion(Infer.TypeAt(t, args[0].a, args[0].b));
                        o.AddRange(Sql.Lex(pre)); at[args[1].b] = (c + 1, post); i = args[1].a - 1;
                        break;
                    }
                default: o.Add(x); break;
            }
        }
        return Sql.Text(o);
    }

    /// <summary>
    /// Casts to decimal, money and float all become a floating-point REAL, and decimal is then
    /// rounded to its scale. In SQL Server, decimal and money stay exact fixed-point values.
    /// </summary>
    static (string pre, string post) Conversion(SqlType ty) => ty.Name switch
    {
        "date" => ("tdate(", ")"),
        "datetime" => ("tdatetime(", ")"),
        _ when ty.IsInt => ("CAST(", " AS INTEGER)"),
        "decimal" => ("round(CAST(", $" AS REAL),{ty.S})"),
        "money" or "float" => ("CAST(", " AS REAL)"),
        _ when ty.IsString => ("CAST(", " AS TEXT)"),
        _ => ("CAST(", " AS BLOB)"),
    };
}
