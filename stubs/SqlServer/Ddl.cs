// A stand-in for SQL Server, written for this project: CREATE / ALTER / DROP, kept in SQLite and in the type catalog.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Turns CREATE, ALTER and DROP token lists into SQLite statements, records column types in
/// __tsql_cols and then reloads the catalog so sessions see the change. Only databases, tables,
/// indexes, assemblies and CLR functions can be created, a narrower set than SQL Server accepts.
/// </summary>
static class Ddl
{
    static readonly HashSet<string> TableConstraint = new(StringComparer.OrdinalIgnoreCase) { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" };

    static void Exec(SqliteConnection c, string sql, params (string, object)[] ps)
    {
        using var cmd = new SqliteCommand(sql, c);
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        cmd.ExecuteNonQuery();
    }

    static int Find(List<Tok> t, string word, int from = 0) { for (int i = from; i < t.Count; i++) if (t[i].Is(word)) return i; return -1; }

    public static void Create(Session s, List<Tok> st, string what)
    {
        var t = Translate.Prepare(st);
        switch (what)
        {
            case "DATABASE": Server.Create(t[2].T); return;
            case "TABLE": Table(s, t); return;
            case "ASSEMBLY": Assembly(s, t); return;
            case "FUNCTION": Function(s, t); return;
        }
        int j = 1; bool uq = false;
        if (t[j].Is("UNIQUE")) { uq = true; j++; }
        if (t[j].Is("CLUSTERED") || t[j].Is("NONCLUSTERED")) j++;
        if (!t[j].Is("INDEX")) throw new SqlError(102, $"Incorrect syntax near '{t[1].T}'. This stand-in creates databases, tables, indexes, assemblies and CLR functions.");
        string name = t[j + 1].T, table = t[j + 3].T;
        int open = j + 4, close = Sql.Close(t, open);
        var cols = Sql.Commas(t, open + 1, close).Select(c => t[c.a].Out + (c.b - c.a > 1 && t[c.b - 1].Is("DESC") ? " DESC" : ""));
        Exec(s.Connection, $"CREATE {(uq ? "UNIQUE " : "")}INDEX [{table}__{name}] ON [{table}] ({string.Join(", ", cols)})");
    }

    static Col Column(List<Tok> t, int a, int b, List<List<string>> uniques, string db)
    {
        var c = new Col { Name = t[a].T };
        int tb = a + 2;
        if (tb < b && t[tb].Op("(")) tb = Sql.Close(t, tb) + 1;
        c.Type = Infer.TypeAt(t, a + 1, tb);
        for (int j = tb; j < b; j++)
        {
            var x = t[j];
            // Only the seed is read from IDENTITY(seed, increment). Values always step by 1 here,
            // where SQL Server uses the given increment.
            if (x.Is("IDENTITY")) { c.Ident = true; if (j + 1 < b && t[j + 1].Op("(")) { long.TryParse(t[j + 2].T, out c.Seed); j = Sql.Close(t, j + 1); } }
            else if (x.Is("NOT") && j + 1 < b && t[j + 1].Is("NULL")) { c.NotNull = true; j++; }
            else if (x.Is("PRIMARY")) { c.Pk = true; c.NotNull = true; }
            else if (x.Is("UNIQUE")) uniques.Add(new List<string> { c.Name });
            else if (x.Is("COLLATE") || x.Is("CONSTRAINT")) j++;
            else if (x.Is("DEFAULT"))
            {
                int da = j + 1, db2 = t[da].Op("(") ? Sql.Close(t, da) + 1 : da + 1 < b && t[da + 1].Op("(") ? Sql.Close(t, da + 1) + 1 : da + 1;
                c.Default = Translate.ToSqlite(t.GetRange(da, db2 - da), null, null, db);
                j = db2 - 1;
            }
            else if (x.Op("(")) j = Sql.Close(t, j);
        }
        return c;
    }

    static void Table(Session s, List<Tok> t)
    {
        string name = t[2].T;
        int open = 3; while (!t[open].Op("(")) open++;
        int close = Sql.Close(t, open);
        var cols = new List<Col>(); var uniques = new List<List<string>>();
        foreach (var (a, b) in Sql.Commas(t, open + 1, close))
        {
            if (!(t[a].Word && TableConstraint.Contains(t[a].T))) { cols.Add(Column(t, a, b, uniques, s.Db.Name)); continue; }
            int j = t[a].Is("CONSTRAINT") ? a + 2 : a;
            // FOREIGN KEY, CHECK and INDEX table constraints are skipped and never enforced, while
            // SQL Server creates and enforces them.
            if (!(t[j].Is("PRIMARY") || t[j].Is("UNIQUE"))) continue;
            int o = j; while (o < b && !t[o].Op("(")) o++;
            if (o >= b) continue;
            var names = Sql.Commas(t, o + 1, Sql.Close(t, o)).Select(c => t[c.a].T).ToList();
            if (t[j].Is("UNIQUE")) uniques.Add(names);
            else foreach (var c in cols.Where(c => names.Any(n => Sql.Eq(n, c.Name)))) { c.Pk = true; c.NotNull = true; }
        }
        var conn = s.Connection;
        Exec(conn, "SAVEPOINT ddl");
        try
        {
            Exec(conn, DbInfo.Ddl(name, cols));
            SaveCols(conn, name, cols);
            TypeTriggers(conn, name, cols);
            foreach (var c in cols.Where(c => c.Ident && c.Seed != 1)) Exec(conn, "INSERT INTO sqlite_sequence (name, seq) VALUES (@t, @s)", ("@t", name), ("@s", c.Seed - 1));
            for (int i = 0; i < uniques.Count; i++) Exec(conn, $"CREATE UNIQUE INDEX [{name}__UQ{i}] ON [{name}] ({string.Join(", ", uniques[i].Select(u => $"[{u}]"))})");
            Exec(conn, "RELEASE ddl");
        }
        catch { Exec(conn, "ROLLBACK TO ddl"); Exec(conn, "RELEASE ddl"); throw; }
        s.Db.Load(conn);
    }

    // SQL Server converts a value written to a typed column to that type ('' to 0 in an int, a date string to a datetime,
    // keeping only the date in a date column) or fails: triggers bring stored values to that form, so reads and comparisons match.
    static void TypeTriggers(SqliteConnection c, string table, List<Col> cols)
    {
        Exec(c, $"DROP TRIGGER IF EXISTS [{table}__types_i]"); Exec(c, $"DROP TRIGGER IF EXISTS [{table}__types_u]");
        var typed = cols.Where(x => !x.Ident && (x.Type.Name is "date" or "datetime" or "decimal" or "money" or "float" || x.Type.IsInt)).ToList();
        if (typed.Count == 0) return;
        string sets = string.Join(", ", typed.Select(x => $"[{x.Name}] = " + (x.Type.Name is "date" or "datetime" ? $"t{x.Type.Name}([{x.Name}])" : $"tconv([{x.Name}], '{x.Type.Name}')")));
        Exec(c, $"CREATE TRIGGER [{table}__types_i] AFTER INSERT ON [{table}] BEGIN UPDATE [{table}] SET {sets} WHERE rowid = NEW.rowid; END");
        Exec(c, $"CREATE TRIGGER [{table}__types_u] AFTER UPDATE OF {string.Join(", ", typed.Select(x => $"[{x.Name}]"))} ON [{table}] BEGIN UPDATE [{table}] SET {sets} WHERE rowid = NEW.rowid; END");
    }

    static void SaveCols(SqliteConnection c, string table, List<Col> cols)
    {
        Exec(c, "DELETE FROM __tsql_cols WHERE tbl=@t", ("@t", table));
        for (int i = 0; i < cols.Count; i++)
        {
            var x = cols[i];
            Exec(c, "INSERT INTO __tsql_cols VALUES (@t, @c, @o, @ty, @nn, @id, @pk, @d)", ("@t", table), ("@c", x.Name), ("@o", i), ("@ty", x.Type.ToString()),
                ("@nn", x.NotNull ? 1 : 0), ("@id", x.Ident ? 1 : 0), ("@pk", x.Pk ? 1 : 0), ("@d", x.Default));
        }
    }

    // SQLite cannot change a column's type in place, so the table is made again with the new declaration.
    static void Rebuild(SqliteConnection c, string table, List<Col> cols)
    {
        var idx = new List<string>();
        using (var cmd = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type='index' AND tbl_name=@t AND sql IS NOT NULL", c))
        {
            cmd.Parameters.AddWithValue("@t", table);
            using var r = cmd.ExecuteReader(); while (r.Read()) idx.Add(r.GetString(0));
        }
        string tmp = table + "__rebuild", names = string.Join(", ", cols.Select(x => $"[{x.Name}]"));
        Exec(c, "SAVEPOINT ddl");
        try
        {
            Exec(c, DbInfo.Ddl(tmp, cols));
            // The values are converted to the new types as they are copied, failing as SQL Server does (error 245).
            string values = string.Join(", ", cols.Select(x => x.Ident ? $"[{x.Name}]" : x.Type.Name is "date" or "datetime" ? $"t{x.Type.Name}([{x.Name}])"
                : x.Type.Name is "decimal" or "money" or "float" || x.Type.IsInt ? $"tconv([{x.Name}], '{x.Type.Name}')" : $"[{x.Name}]"));
            Exec(c, $"INSERT INTO [{tmp}] ({names}) SELECT {values} FROM [{table}]");
            Exec(c, $"DROP TABLE [{table}]");
            Exec(c, $"ALTER TABLE [{tmp}] RENAME TO [{table}]");
            foreach (var i in idx) Exec(c, i);
            SaveCols(c, table, cols);
            TypeTriggers(c, table, cols);
            Exec(c, "RELEASE ddl");
        }
        catch { Exec(c, "ROLLBACK TO ddl"); Exec(c, "RELEASE ddl"); throw; }
    }

    public static void Alter(Session s, List<Tok> st, string what)
    {
        var t = Translate.Prepare(st);
        if (what != "TABLE") return; // ALTER INDEX ... REBUILD, ALTER DATABASE ...: nothing to do here
        string table = t[2].T; var conn = s.Connection;
        var cols = s.Db.TableCols(table).Select(c => new Col { Name = c.Name, Type = c.Type, NotNull = c.NotNull, Ident = c.Ident, Pk = c.Pk, Default = c.Default }).ToList();
        if (cols.Count == 0) throw new SqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        if (t[3].Is("ALTER") && t[4].Is("COLUMN"))
        {
            var col = cols.FirstOrDefault(c => Sql.Eq(c.Name, t[5].T)) ?? throw new SqlError(4924, $"ALTER TABLE ALTER COLUMN failed because column '{t[5].T}' does not exist in table '{table}'.");
            var nc = Column(t, 5, t.Count, new List<List<string>>(), s.Db.Name);
            col.Type = nc.Type; col.NotNull = nc.NotNull;
            Rebuild(conn, table, cols);
        }
        else if (t[3].Is("ADD") && !(t[4].Word && TableConstraint.Contains(t[4].T)))
        {
            foreach (var (a, b) in Sql.Commas(t, 4, t.Count))
            {
                var c = Column(t, t[a].Is("COLUMN") ? a + 1 : a, b, new List<List<string>>(), s.Db.Name);
                cols.Add(c);
                var def = DbInfo.Ddl("x", new List<Col> { c }); def = def[(def.IndexOf('(') + 1)..^1];
                Exec(conn, $"ALTER TABLE [{table}] ADD COLUMN {def}");
            }
            SaveCols(conn, table, cols);
            TypeTriggers(conn, table, cols);
        }
        else if (t[3].Is("DROP") && t[4].Is("COLUMN"))
        {
            cols.RemoveAll(c => Sql.Eq(c.Name, t[5].T));
            TypeTriggers(conn, table, cols);
            Exec(conn, $"ALTER TABLE [{table}] DROP COLUMN [{t[5].T}]");
            SaveCols(conn, table, cols);
        }
        // An ALTER TABLE ADD of a table constraint, and any other form not matched above, reaches
        // this point with nothing changed, where SQL Server would apply it.
        s.Db.Load(conn);
    }

    public static void Drop(Session s, List<Tok> st, string what)
    {
        var t = Translate.Prepare(st); var conn = s.Connection;
        bool ifExists = t.Count > 3 && t[2].Is("IF") && t[3].Is("EXISTS");
        int n = ifExists ? 4 : 2;
        switch (what)
        {
            case "INDEX":
                {
                    string name = t[n].T, table = n + 2 < t.Count && t[n + 1].Is("ON") ? t[n + 2].T : null;
                    if (table == null && n + 2 < t.Count && t[n + 1].Op(".")) { table = name; name = t[n + 2].T; }
                    Exec(conn, $"DROP INDEX {(ifExists ? "IF EXISTS " : "")}[{table}__{name}]");
                    return;
                }
            case "TABLE":
                Exec(conn, $"DROP TABLE {(ifExists ? "IF EXISTS " : "")}[{t[n].T}]");
                Exec(conn, "DELETE FROM __tsql_cols WHERE tbl=@t", ("@t", t[n].T));
                break;
            // Deleting a function or assembly that does not exist succeeds silently here, where
            // SQL Server raises error 3701. The assembly file written to the data folder is also
            // left in place.
            case "FUNCTION": Exec(conn, "DELETE FROM __tsql_funcs WHERE name=@n", ("@n", t[n].T)); break;
            case "ASSEMBLY": Exec(conn, "DELETE FROM __tsql_asm WHERE name=@n", ("@n", t[n].T)); break;
            default: throw new SqlError(102, $"Incorrect syntax near '{what}'.");
        }
        s.Db.Load(conn);
    }

    static void Assembly(Session s, List<Tok> t)
    {
        string name = t[2].T; int f = Find(t, "FROM");
        if (f < 0) throw new SqlError(102, "Incorrect syntax near 'ASSEMBLY'.");
        var v = t[f + 1]; object src = v.K == K.Var ? s.Param(v.T) : v.K == K.Num ? Convert.FromHexString(v.T[2..]) : v.T[1..^1].Replace("''", "'");
        byte[] bytes = src as byte[];
        if (bytes == null)
        {
            string p = Conv.ToText(src), fn = Path.GetFileName(p.Replace('\\', '/'));
            var file = new[] { Server.AsmDir == null ? null : Path.Combine(Server.AsmDir, fn), p.Replace('\\', '/'), Path.Combine(Server.DataDir, fn) }
                .FirstOrDefault(x => x != null && File.Exists(x))
                ?? throw new SqlError(6501, $"CREATE ASSEMBLY failed because it could not open the physical file '{p}': 2(The system cannot find the file specified.).");
            bytes = File.ReadAllBytes(file);
        }
        string stored = $"{s.Db.Name}.{name}.dll";
        File.WriteAllBytes(Path.Combine(Server.DataDir, stored), bytes);
        // INSERT OR REPLACE silently replaces an assembly of the same name, as the same pattern
        // does for CREATE FUNCTION below. SQL Server instead reports that the object already
        // exists.
        Exec(s.Connection, "INSERT OR REPLACE INTO __tsql_asm VALUES (@n, @f)", ("@n", name), ("@f", stored));
    }

    static void Function(Session s, List<Tok> t)
    {
        int r = Find(t, "RETURNS"), e = Find(t, "EXTERNAL");
        if (r < 0 || e < 0 || e + 6 >= t.Count) throw new SqlError(102, "Incorrect syntax near 'FUNCTION'. This stand-in runs only CLR functions (EXTERNAL NAME [assembly].[class].[method]).");
        var ret = Infer.TypeAt(t, r + 1, t.Count);
        Exec(s.Connection, "INSERT OR REPLACE INTO __tsql_funcs VALUES (@n, @a, @c, @m, @r)", ("@n", t[2].T), ("@a", t[e + 2].T), ("@c", t[e + 4].T), ("@m", t[e + 6].T), ("@r", ret.ToString()));
        s.Db.Load(s.Connection);
    }
}
