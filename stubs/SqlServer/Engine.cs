// Stand-in for SQL Server: runs T-SQL statements on one SQLite file per database name, keeps
// stored procedures in a table of that file, types result columns for the TDS layer and makes
// BACKUP DATABASE copy the file.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

/// <summary>An error that goes to the client as an ERROR token (SqlException there).</summary>
sealed class SqlError : Exception
{
    public readonly int Number; public readonly byte Class;
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

enum CT { Int, Bit, Decimal, Float, DateTime, NVarChar }

sealed class Col { public string Name; public CT Type; public int Scale; }

interface ISink
{
    void Rows(Col[] cols, List<object[]> rows);
    void Done(int curCmd, long count, bool withCount);
}

sealed class Db : IDisposable
{
    public static readonly object Gate = new();   // one statement at a time over all connections
    public const int CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdOther = 0x00;
    const string ProcTable = "__tsql_procedures";

    readonly string FilePath;
    readonly SqliteConnection conn;
    readonly sqlite3 h;

    public static string FileFor(string dataDir, string name)
    {
        foreach (var f in Directory.EnumerateFiles(dataDir, "*.db"))
            if (Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase)) return f;
        return Path.Combine(dataDir, name + ".db");
    }

    public Db(string dataDir, string name)
    {
        FilePath = FileFor(dataDir, name);
        conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FilePath, Pooling = false }.ToString());
        conn.Open();
        // SQL Server's usual collation ignores case (also for non-ASCII letters) and trailing blanks.
        conn.CreateCollation("NOCASE", (a, b) => string.Compare(Fold(a.TrimEnd(' ')), Fold(b.TrimEnd(' ')), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase));
        conn.CreateFunction("like", (object p, object s) => Like(p, s), true);
        h = conn.Handle;
        raw.sqlite3_busy_timeout(h, 10000);   // another process may hold the file briefly
    }

    public void Dispose() => conn.Dispose();

    // Turkish dotted/dotless i match i/I in both directions (Turkish_CI_AS and Latin1 alike).
    static string Fold(string s) => s.Replace('İ', 'I').Replace('ı', 'i');

    static readonly Dictionary<string, Regex> likeCache = new();
    static object Like(object pattern, object value)
    {
        if (pattern is not string p || value is DBNull || value == null) return DBNull.Value;
        p = Fold(p);
        lock (likeCache)
        {
            if (!likeCache.TryGetValue(p, out var rx))
            {
                var sb = new System.Text.StringBuilder("^");
                foreach (char c in p)
                {
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                // Only % and _ are wildcards in this stub; a [ ] character set or an ESCAPE
                // clause, which SQL Server's LIKE supports, is matched as literal text.
                rx = likeCache[p] = new Regex(sb.Append(@"\s*$").ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            }
            return rx.IsMatch(Fold(Convert.ToString(value, CultureInfo.InvariantCulture))) ? 1L : 0L;
        }
    }

    // ---------------- batches ----------------

    static readonly IReadOnlyDictionary<string, object> NoParams = new Dictionary<string, object>();

    public void RunBatch(string sql, IReadOnlyDictionary<string, object> prms, ISink sink)
    {
        prms ??= NoParams;
        foreach (var st in TSql.Split(TSql.Lex(sql))) RunStatement(sql, st, prms, sink);
    }

    void RunStatement(string src, List<Tok> t, IReadOnlyDictionary<string, object> prms, ISink sink)
    {
        if (t[0].Kw("CREATE") && t.Count > 1 && t[1].Kw("PROC", "PROCEDURE")) { CreateProc(src, t, 2); sink.Done(CmdOther, 0, false); return; }
        if (t[0].Kw("CREATE") && t.Count > 1 && t[1].Kw("TABLE")) { Exec(TSql.ToSqlite(TSql.CreateTable(t), n => false), prms, sink, CmdOther); return; }
        if (t[0].Kw("BACKUP")) { Backup(t, prms); sink.Done(CmdOther, 0, false); return; }
        int cmd = t[0].Kw("SELECT") ? CmdSelect : t[0].Kw("INSERT") ? CmdInsert
            : t[0].Kw("UPDATE") ? CmdUpdate : t[0].Kw("DELETE") ? CmdDelete : CmdOther;
        Exec(TSql.ToSqlite(t, n => IsText(prms, n)), prms, sink, cmd);   // also CREATE VIEW
    }

    static bool IsText(IReadOnlyDictionary<string, object> prms, string name) =>
        prms.TryGetValue(name.TrimStart('@'), out var v) && v is string s && !TSql.CanonRx.IsMatch(s);

    /// <summary>Name at t[i] (schema parts dropped): dbo.x, [dbo].[x] → x.</summary>
    static string LastName(List<Tok> t, int i, out int next)
    {
        string name = i < t.Count ? t[i].Name : "";
        while (i + 2 < t.Count && t[i + 1].Is(".")) { i += 2; name = t[i].Name; }
        next = i + 1;
        return name;
    }

    /// <summary>The stand-in's own look-ups and bookkeeping.</summary>
    List<object[]> Run(string sql, params (string name, object value)[] args)
    {
        var sink = new Collect();
        Exec(sql, args.ToDictionary(a => a.name, a => a.value), sink, CmdOther);
        return sink.Rows;
    }

    bool TableExists(string name) => Run("SELECT 1 FROM sqlite_master WHERE name = @n", ("n", name)).Count > 0;

    /// <summary>Runs one SQLite statement and hands its result to the sink.</summary>
    void Exec(string sql, IReadOnlyDictionary<string, object> prms, ISink sink, int cmd)
    {
        int rc = raw.sqlite3_prepare_v2(h, sql, out sqlite3_stmt stmt, out string tail);
        if (rc != raw.SQLITE_OK) throw Fail(sql);
        if (stmt == null || stmt.IsInvalid) { stmt?.Dispose(); return; }
        using (stmt)
        {
            for (int i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++)
            {
                string pn = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                if (pn == null || !prms.TryGetValue(pn.Substring(1), out var v))
                    throw new SqlError(137, $"Must declare the scalar variable \"{pn}\".", 15);
                Bind(stmt, i, v);
            }
            int n = raw.sqlite3_column_count(stmt);
            if (n == 0)
            {
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW) { }
                if (rc != raw.SQLITE_DONE) throw Fail(sql);
                bool dml = cmd is CmdInsert or CmdUpdate or CmdDelete;
                sink.Done(cmd, dml ? raw.sqlite3_changes(h) : 0, dml);
            }
            else
            {
                var names = new string[n]; var decls = new string[n]; var direct = new bool[n];
                for (int i = 0; i < n; i++)
                {
                    names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string() ?? "";
                    decls[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                    direct[i] = raw.sqlite3_column_origin_name(stmt, i).utf8_to_string() != null;
                }
                var rows = new List<object[]>();
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                        row[i] = raw.sqlite3_column_type(stmt, i) switch
                        {
                            raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
                            raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
                            raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
                            _ => null,
                        };
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw Fail(sql);
                sink.Rows(Shape(names, decls, direct, rows), rows);
            }
        }
        if (!string.IsNullOrWhiteSpace(tail)) Exec(tail, prms, sink, cmd);
    }

    static void Bind(sqlite3_stmt s, int i, object v)
    {
        switch (v)
        {
            case null: case DBNull: raw.sqlite3_bind_null(s, i); break;
            case long l: raw.sqlite3_bind_int64(s, i, l); break;
            case double d: raw.sqlite3_bind_double(s, i, d); break;
            default: raw.sqlite3_bind_text(s, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
        }
    }

    Exception Fail(string sql)
    {
        string msg = raw.sqlite3_errmsg(h).utf8_to_string();
        var m = Regex.Match(msg, @"^no such table: (?:main\.)?(.+)$");
        if (m.Success) return new SqlError(208, $"Invalid object name '{m.Groups[1].Value}'.");
        m = Regex.Match(msg, @"^(?:no such column: |table \S+ has no column named )(.+)$");
        if (m.Success) return new SqlError(207, $"Invalid column name '{m.Groups[1].Value}'.");
        if (msg.StartsWith("UNIQUE constraint")) return new SqlError(2627, "Violation of UNIQUE KEY constraint: " + msg, 14);
        if (msg.Contains("syntax error")) return new SqlError(102, "Incorrect syntax (SQLite: " + msg + ").", 15);
        return new SqlError(50000, msg);
    }

    // ---------------- result types ----------------

    static Col[] Shape(string[] names, string[] decls, bool[] direct, List<object[]> rows)
    {
        var cols = new Col[names.Length];
        for (int c = 0; c < names.Length; c++)
        {
            string name = names[c];
            bool named = direct[c] || Regex.IsMatch(name, @"^[\p{L}_#][\p{L}\p{N}_#$@]*$");
            var col = new Col { Name = named ? name : "" };
            // The value comes from SQLite's last_insert_rowid(), which is kept per connection, so
            // it is not limited to the current scope as SCOPE_IDENTITY() is in SQL Server.
            if (Regex.Replace(name, @"\s", "").Equals("last_insert_rowid()", StringComparison.OrdinalIgnoreCase))
            { col.Type = CT.Decimal; col.Scale = 0; }   // SCOPE_IDENTITY() is numeric(38,0)
            else if (!FromDecl(decls[c], out col.Type, out col.Scale) || !rows.All(r => To(r[c], col.Type, col.Scale, out _)))
                Infer(rows, c, col);
            foreach (var r in rows) To(r[c], col.Type, col.Scale, out r[c]);
            cols[c] = col;
        }
        return cols;
    }

    /// <summary>The TDS type for a declared T-SQL column type (kept in the SQLite schema).</summary>
    public static bool FromDecl(string decl, out CT type, out int scale)
    {
        type = CT.NVarChar; scale = 0;
        if (string.IsNullOrEmpty(decl)) return false;
        var m = Regex.Match(decl.ToLowerInvariant(), @"^\s*([a-z0-9_]+)\s*(?:\(\s*\w+\s*(?:,\s*(\d+)\s*)?\))?");
        string b = m.Groups[1].Value;
        if (m.Groups[2].Success) scale = int.Parse(m.Groups[2].Value);
        switch (b)
        {
            case "int": case "integer": type = CT.Int; return true;
            case "bit": type = CT.Bit; return true;
            // The scale is capped at 28, the most a .NET decimal holds, while SQL Server's decimal
            // allows precision and scale up to 38.
            case "decimal": type = CT.Decimal; scale = Math.Min(scale, 28); return true;
            case "datetime": type = CT.DateTime; return true;
            case "nvarchar": case "text": type = CT.NVarChar; return true;
        }
        return false;
    }

    /// <summary>Types a computed column from its values: integers → int, reals → decimal,
    /// canonical date text → datetime, other text → nvarchar, all NULL → int.</summary>
    static void Infer(List<object[]> rows, int c, Col col)
    {
        var vals = rows.Select(r => r[c]).Where(v => v != null).ToList();
        col.Scale = 0;
        if (vals.Count == 0) col.Type = CT.Int;
        else if (vals.Any(v => v is string))
            col.Type = vals.All(v => v is string s && TSql.CanonRx.IsMatch(s)) ? CT.DateTime : CT.NVarChar;
        else if (vals.Any(v => v is double))
        {
            col.Type = CT.Decimal;
            foreach (var v in vals)
            {
                if (!To(v, CT.Decimal, 28, out var d) || Math.Abs((decimal)d) >= 1e20m) { col.Type = CT.Float; break; }
                col.Scale = Math.Max(col.Scale, (decimal.GetBits((decimal)d)[3] >> 16) & 0xFF);
            }
            col.Scale = Math.Min(col.Scale, 18);
        }
        else col.Type = CT.Int;
    }

    /// <summary>Converts a SQLite value to the C# value of a TDS type; false when it can't.</summary>
    static bool To(object v, CT type, int scale, out object r)
    {
        r = null;
        if (v == null) return true;
        var inv = CultureInfo.InvariantCulture;
        try
        {
            switch (type)
            {
                case CT.Int:
                    if (v is string si) v = long.Parse(si, inv);
                    long l = v is double dd ? (long)Math.Truncate(dd) : (long)v;
                    if (l is < int.MinValue or > int.MaxValue) return false;
                    r = (int)l; return true;
                case CT.Bit: r = v is string s3 ? (s3 == "1" || s3.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(v, inv) != 0; return true;
                case CT.Float: r = v is string s4 ? double.Parse(s4, inv) : Convert.ToDouble(v, inv); return true;
                case CT.Decimal:
                    decimal m = v is string s5 ? decimal.Parse(s5, NumberStyles.Float, inv) : v is double d5 ? (decimal)d5 : (long)v;
                    r = Math.Round(m, Math.Min(scale, 28)); return true;
                case CT.DateTime:
                    if (v is string s6 && TSql.TryDate(s6, out var dt) && dt.Year >= 1753) { r = dt; return true; }
                    return false;
                case CT.NVarChar:
                    r = v is double d7 ? d7.ToString("R", inv) : Convert.ToString(v, inv); return true;
            }
        }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException) { }
        return false;
    }

    // ---------------- stored procedures ----------------

    // CREATE PROCEDURE name @p type [= default], ... AS body: the names and types are kept
    // (every caller passes every parameter).
    void CreateProc(string src, List<Tok> t, int i)
    {
        string name = LastName(t, i, out i);
        var ps = new List<string>();
        while (i < t.Count && !t[i].Kw("AS"))
        {
            // Default values are skipped, and at call time every declared parameter must be
            // passed. SQL Server lets a caller leave out a parameter that has a default.
            if (t[i].Kind != K.Var) { i++; continue; }   // also skips ',' and defaults
            string pn = t[i++].Text.TrimStart('@');
            string type = t[i++].Name;
            if (i < t.Count && t[i].Is("(")) { while (i < t.Count && !t[i].Is(")")) type += t[i++].Text; type += ")"; i++; }
            ps.Add(pn + "\t" + type);
        }
        if (i >= t.Count) throw new SqlError(102, $"Incorrect syntax near '{name}': CREATE PROCEDURE needs AS.", 15);
        string body = src.Substring(t[i + 1].Pos, t[^1].End - t[i + 1].Pos);
        // Creating a procedure whose name is already stored fails on the primary key and is
        // reported as error 2627. SQL Server instead reports that an object with that name already
        // exists.
        Run($"CREATE TABLE IF NOT EXISTS {ProcTable} (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT NOT NULL, body TEXT NOT NULL)");
        Run($"INSERT INTO {ProcTable} (name, params, body) VALUES (@n, @p, @b)", ("n", name), ("p", string.Join("\n", ps)), ("b", body));
    }

    /// <summary>Runs a stored procedure: arguments bound by name, converted to the declared types.</summary>
    public void CallProc(string name, List<(string name, object value)> args, ISink sink)
    {
        var found = TableExists(ProcTable) ? Run($"SELECT params, body FROM {ProcTable} WHERE name = @n", ("n", name)) : new();
        if (found.Count == 0) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var decl = ((string)found[0][0]).Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split('\t')).ToList();
        var bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var (an, av) in args)
        {
            var p = decl.FirstOrDefault(x => x[0].Equals(an, StringComparison.OrdinalIgnoreCase))
                ?? throw new SqlError(8145, $"@{an} is not a parameter for procedure {name}.");
            bound[p[0]] = ToDeclared(av, p[1]);
        }
        foreach (var p in decl.Where(p => !bound.ContainsKey(p[0])))
            throw new SqlError(201, $"Procedure or function '{name}' expects parameter '@{p[0]}', which was not supplied.");
        RunBatch((string)found[0][1], bound, sink);
    }

    static object ToDeclared(object v, string type)
    {
        if (v == null || !FromDecl(type, out var ct, out _)) return v;
        if (To(v, ct, 28, out var r))
            return r switch { int i => (long)i, bool bb => bb ? 1L : 0L, decimal d => (double)d, DateTime d2 => TSql.Canon(d2), _ => r };
        throw new SqlError(8114, $"Error converting data type to {type}.");
    }

    // ---------------- BACKUP DATABASE name TO DISK = 'path' (the connection's own database) ----------------

    void Backup(List<Tok> t, IReadOnlyDictionary<string, object> prms)
    {
        string Val(Tok x) => x.Kind == K.Var ? Convert.ToString(prms.TryGetValue(x.Text.TrimStart('@'), out var v) ? v : null) : x.Kind == K.Str ? x.Text : x.Name;
        int eq = t.FindIndex(x => x.Is("="));
        // The database name after BACKUP DATABASE is never read: the file of this connection's own
        // database is copied, whatever name the statement gives.
        if (t.Count < 3 || !t[1].Kw("DATABASE") || eq < 0 || eq + 1 >= t.Count)
            throw new SqlError(102, "Only BACKUP DATABASE name TO DISK = 'path' is supported by the SQL Server stand-in.", 15);
        string disk = Val(t[eq + 1]) ?? "";
        string target = DiskPath(disk);
        try
        {
            // An existing backup file is replaced. SQL Server's default (NOINIT) appends a new
            // backup set to existing media instead.
            if (File.Exists(target)) File.Delete(target);
            using var dest = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = target, Pooling = false }.ToString());
            dest.Open();
            conn.BackupDatabase(dest);
        }
        catch (Exception e) when (e is SqliteException or IOException or UnauthorizedAccessException)
        {
            string os = Directory.Exists(Path.GetDirectoryName(target)) ? "5(Access is denied.)" : "3(The system cannot find the path specified.)";
            throw new SqlError(3201, $"Cannot open backup device '{disk}'. Operating system error {os}.");
        }
    }

    // Backslashes are folder separators (as on Windows); a relative path (also C:\...) is taken
    // from the stand-in's working directory. A folder that exists under the literal Windows name
    // (as Mono on the program's side makes C:\x\y: one folder of that name) is taken as it is.
    static string DiskPath(string disk)
    {
        var m = Regex.Match(disk, @"^(.+?)\\+([^\\]+)$");
        if (m.Success && Directory.Exists(m.Groups[1].Value)) return Path.GetFullPath(Path.Combine(m.Groups[1].Value, m.Groups[2].Value));
        return Path.GetFullPath(Regex.Replace(disk.Replace('\\', '/'), "/{2,}", "/"));
    }
}

/// <summary>Keeps rows in memory (internal look-ups and schema scripts).</summary>
sealed class Collect : ISink
{
    public readonly List<object[]> Rows = new();
    void ISink.Rows(Col[] cols, List<object[]> rows) => Rows.AddRange(rows);
    public void Done(int curCmd, long count, bool withCount) { }
}
