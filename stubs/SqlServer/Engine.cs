// Stand-in for Microsoft SQL Server written for this project: one client session over one SQLite
// connection. Runs batches, stored procedures, variables and transactions, and types result sets.
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed class Var { public SqlType Type; public object Value; }

sealed class Scope
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public object ScopeIdentity; public string Proc = ""; public bool InProc; public int? Return;
}

/// <summary>A value passed to a procedure or sp_executesql: by name or position, maybe OUTPUT.</summary>
sealed class Arg
{
    public string Name; public SqlType Type; public object Value; public bool Output, Default; public string OutVar; public int Ordinal;
    public Var Bound;
}

sealed class ProcParam { public string Name; public SqlType Type; public List<Tok> Default; public bool Output; }

sealed class Session : IDisposable
{
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";
    public readonly SqliteConnection Db;
    public Reply R = new();
    public bool NoCount; public int TranCount, Spid; public object Identity; public long RowCount;
    long tranId, schemaVersion = -1;
    int nextHandle = 1;
    readonly Dictionary<int, (string Stmt, string Decl)> prepared = new();
    readonly List<string> savepoints = new();
    readonly HashSet<string> identityInsert = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, List<(string Name, string Decl, bool Hidden, bool Pk)>> colCache = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, bool> autoCache = new(StringComparer.OrdinalIgnoreCase);
    Dictionary<(string, string), string> typeHints;
    string batchText = "";

    public Session(string path, int spid = 51)
    {
        Spid = spid;
        Db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, DefaultTimeout = 30, Pooling = false }.ToString());
        Db.Open();
        Run("PRAGMA foreign_keys = ON");
        // SQL Server's default collation: case-insensitive for every alphabet, trailing spaces ignored.
        Db.CreateCollation("NOCASE", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        Db.CreateFunction("upper", (string x) => x?.ToUpperInvariant(), true);
        Db.CreateFunction("lower", (string x) => x?.ToLowerInvariant(), true);
        Db.CreateFunction("like", (string pattern, string value) => Like(pattern, value, null), true);
        Db.CreateFunction("like", (string pattern, string value, string esc) => Like(pattern, value, esc), true);
    }

    static readonly Dictionary<string, Regex> likeCache = new();

    /// <summary>T-SQL LIKE: % _ [set] [^set], case-insensitive.</summary>
    static bool? Like(string pattern, string value, string esc)
    {
        if (pattern == null || value == null) return null;
        Regex re;
        lock (likeCache)
            if (!likeCache.TryGetValue(pattern + "\0" + esc, out re))
            {
                var sb = new System.Text.StringBuilder("^");
                for (int i = 0; i < pattern.Length; i++)
                {
                    char c = pattern[i];
                    if (esc != null && esc.Length > 0 && c == esc[0] && i + 1 < pattern.Length) sb.Append(Regex.Escape(pattern[++i].ToString()));
                    else if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (c == '[' && pattern.IndexOf(']', i + 1) is int e && e > i + 1)
                    {
                        var set = pattern[(i + 1)..e];
                        sb.Append('[').Append(set.StartsWith('^') ? "^" + Regex.Escape(set[1..]).Replace("\\-", "-") : Regex.Escape(set).Replace("\\-", "-")).Append(']');
                        i = e;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                likeCache[pattern + "\0" + esc] = re = new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            }
        return re.IsMatch(value.TrimEnd(' ')) || re.IsMatch(value);
    }

    public void Dispose() { try { if (TranCount > 0) Run("ROLLBACK"); } catch (SqliteException) { } Db.Dispose(); }

    public void Init()
    {
        Run("PRAGMA journal_mode = WAL");
        Run("CREATE TABLE IF NOT EXISTS __tds_procs (name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT NOT NULL)");
        Run("CREATE TABLE IF NOT EXISTS __tds_types (obj TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT)");
    }

    public bool HasUserTables() => (long)Scalar("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name NOT LIKE '\\_\\_tds\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\'") > 0;

    // ------------------------------------------------------------ SQLite helpers
    void Run(string sql, params (string, object)[] ps)
    {
        using var c = Db.CreateCommand(); c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        c.ExecuteNonQuery();
    }

    object Scalar(string sql, params (string, object)[] ps)
    {
        using var c = Db.CreateCommand(); c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        var r = c.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    /// <summary>As Map; a column whose qualifier names a table of the statement is an invalid column (207).</summary>
    static SqlError Map(SqliteException e, Translated tr)
    {
        var m = Map(e);
        var q = Regex.Match(m.Message, "^The multi-part identifier \"(.*)\\.(.*)\" could not be bound");
        return q.Success && tr.Tables.Any(x => string.Equals(x.A ?? x.T, q.Groups[1].Value.Trim('[', ']'), StringComparison.OrdinalIgnoreCase))
            ? new SqlError(207, $"Invalid column name '{q.Groups[2].Value.Trim('[', ']')}'.") : m;
    }

    /// <summary>SQLite's error as the SQL Server error the client would get.</summary>
    public static SqlError Map(SqliteException e)
    {
        var m = Regex.Match(e.Message, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
        string msg = m.Success ? m.Groups[1].Value : e.Message;
        Match x;
        string Last(string s) => (s.Contains('.') ? s[(s.LastIndexOf('.') + 1)..] : s).Trim('[', ']', '"');
        if ((x = Regex.Match(msg, "^near \"(.*)\": syntax error")).Success) return new SqlError(102, $"Incorrect syntax near '{x.Groups[1].Value}'.");
        if (msg.Contains("incomplete input")) return new SqlError(102, "Incorrect syntax near the end of the batch.");
        if ((x = Regex.Match(msg, "^no such table: (.*)")).Success) return new SqlError(208, $"Invalid object name '{Last(x.Groups[1].Value)}'.");
        if ((x = Regex.Match(msg, "^no such column: (.*)")).Success)
            return x.Groups[1].Value.Contains('.') ? new SqlError(4104, $"The multi-part identifier \"{x.Groups[1].Value}\" could not be bound.")
                : new SqlError(207, $"Invalid column name '{Last(x.Groups[1].Value)}'.");
        if (msg.StartsWith("CHECK constraint failed: __len_")) return new SqlError(8152, "String or binary data would be truncated.");
        if ((x = Regex.Match(msg, "^no such function: (.*)")).Success) return new SqlError(195, $"'{x.Groups[1].Value}' is not a recognized built-in function name.");
        if ((x = Regex.Match(msg, "^(UNIQUE|PRIMARY KEY) constraint failed: ([^.]*)\\.?(.*)")).Success)
            return new SqlError(2627, $"Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo.{x.Groups[2].Value}'.") { Class = 14 };
        if ((x = Regex.Match(msg, "^NOT NULL constraint failed: ([^.]*)\\.(.*)")).Success)
            return new SqlError(515, $"Cannot insert the value NULL into column '{x.Groups[2].Value}', table 'dbo.{x.Groups[1].Value}'; column does not allow nulls.");
        if (msg.Contains("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
        if ((x = Regex.Match(msg, "^CHECK constraint failed: (.*)")).Success) return new SqlError(547, $"The statement conflicted with the CHECK constraint \"{x.Groups[1].Value}\".");
        if (msg.Contains("database is locked") || msg.Contains("table is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
        if ((x = Regex.Match(msg, "^(?:table|view|index) (.*) already exists")).Success) return new SqlError(2714, $"There is already an object named '{Last(x.Groups[1].Value)}' in the database.");
        if ((x = Regex.Match(msg, "^no such (?:view|index): (.*)")).Success) return new SqlError(3701, $"Cannot drop '{Last(x.Groups[1].Value)}', because it does not exist or you do not have permission.") { Class = 11 };
        if (msg.Contains("values were supplied") || msg.Contains("values for")) return new SqlError(213, "Column name or number of supplied values does not match table definition.");
        if ((x = Regex.Match(msg, "^wrong number of arguments to function (\\w+)")).Success) return new SqlError(174, $"The {x.Groups[1].Value} function requires a different number of arguments.");
        // Any SQLite message not matched above reaches the client as error 50000, with the SQLite
        // text after a prefix. SQL Server would raise its own numbered error for the same fault.
        return new SqlError(50000, "SQLite: " + msg);
    }

    // ------------------------------------------------------------ catalog
    /// <summary>Called at the start of each request: forgets cached column types when the schema changed.</summary>
    public void CheckSchema()
    {
        var v = (long)Scalar("PRAGMA schema_version");
        if (v != schemaVersion) { colCache.Clear(); autoCache.Clear(); typeHints = null; schemaVersion = v; }
    }

    void SchemaChanged() { colCache.Clear(); autoCache.Clear(); typeHints = null; schemaVersion = -1; }

    List<(string Name, string Decl, bool Hidden, bool Pk)> Cols(string table)
    {
        if (colCache.TryGetValue(table, out var l)) return l;
        l = new();
        using (var c = Db.CreateCommand())
        {
            c.CommandText = "SELECT name, type, hidden, pk FROM pragma_table_xinfo(@t)";
            c.Parameters.AddWithValue("@t", table);
            using var r = c.ExecuteReader();
            while (r.Read()) l.Add((r.GetString(0), r.IsDBNull(1) ? "" : r.GetString(1), r.GetInt64(2) != 0, r.GetInt64(3) != 0));
        }
        return colCache[table] = l;
    }

    (string, List<string>) Shape(string table)
    {
        if (!AutoInc(table)) return (null, null);
        var cols = Cols(table);
        var id = cols.FirstOrDefault(c => c.Pk).Name;
        return (id, cols.Where(c => !c.Hidden && c.Name != id).Select(c => c.Name).ToList());
    }

    /// <summary>Declared SQL Server type of a column of a table or view: a recorded type (view
    /// expressions, identity columns other than int) first, else the SQLite declaration.</summary>
    public SqlType ColType(string table, string col)
    {
        if (table == null || col == null) return null;
        if (typeHints == null)
        {
            typeHints = new();
            using var c = Db.CreateCommand(); c.CommandText = "SELECT obj, col, type FROM __tds_types";
            using var r = c.ExecuteReader();
            while (r.Read()) typeHints[(r.GetString(0).ToLowerInvariant(), r.GetString(1).ToLowerInvariant())] = r.GetString(2);
        }
        if (typeHints.TryGetValue((table.ToLowerInvariant(), col.ToLowerInvariant()), out var h)) return SqlType.Parse(h);
        foreach (var (n, d, _, _) in Cols(table))
            if (n.Equals(col, StringComparison.OrdinalIgnoreCase)) return SqlType.Parse(d);
        return null;
    }

    void RecordType(string obj, string col, SqlType t) =>
        Run("INSERT INTO __tds_types (obj, col, type) VALUES (@o, @c, @t)", ("@o", obj), ("@c", col), ("@t", t.ToString()));

    bool AutoInc(string table)
    {
        if (table == null) return false;
        if (!autoCache.TryGetValue(table, out var a))
            autoCache[table] = a = (Scalar("SELECT sql FROM sqlite_schema WHERE name = @t COLLATE NOCASE UNION ALL SELECT sql FROM sqlite_temp_schema WHERE name = @t COLLATE NOCASE", ("@t", table)) as string ?? "")
                .Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase);
        return a;
    }

    Rewriter NewRewriter(Func<string, SqlType> vars) => new() { VarType = vars, ColType = ColType, Shape = Shape, IdentityInsert = identityInsert.Contains };
    static Func<string, SqlType> TypesOf(Scope sc) => n => sc.Vars.TryGetValue(n, out var v) ? v.Type : null;
    static Func<string, SqlType> TypesOf(Dictionary<string, SqlType> d) => n => d.TryGetValue(n, out var v) ? v : null;

    // ------------------------------------------------------------ batches
    /// <summary>Runs a batch: a batch starting with a bare name is a procedure call, as in SQL Server.</summary>
    public void RunBatch(string text, Scope sc)
    {
        var toks = TSql.Tokenize(text);
        if (toks.Count == 0) return;
        if (toks[0].Kind == TK.Quoted || toks[0].Kind == TK.Word && !TSql.Starts.Contains(toks[0].Text) && !toks[0].Is("WITH"))
            toks.Insert(0, new Tok(TK.Word, "EXEC") { Line = toks[0].Line, Pos = toks[0].Pos });
        var stmts = TSql.Parse(toks);
        var saved = batchText; batchText = text;
        try
        {
            Compile(stmts, sc.Vars.ToDictionary(v => v.Key, v => v.Value.Type, StringComparer.OrdinalIgnoreCase), false);
            foreach (var s in stmts) if (!Exec(s, sc)) break;
        }
        finally { batchText = saved; }
    }

    /// <summary>What SQL Server finds before running a batch: syntax errors, undeclared variables,
    /// unknown columns of existing tables. Nothing runs when one is found.</summary>
    void Compile(List<Stmt> stmts, Dictionary<string, SqlType> types, bool syntaxOnly)
    {
        foreach (var s in stmts)
        {
            try { CompileOne(s, types, syntaxOnly); }
            catch (SqlError e) when (syntaxOnly && e.Number is not (102 or 156 or 105 or 134 or 137 or 141 or 40000)) { }
        }
    }

    void CompileOne(Stmt s, Dictionary<string, SqlType> types, bool syntaxOnly)
    {
        switch (s)
        {
            case Block b: Compile(b.Body, types, syntaxOnly); return;
            case Cond c:
                CheckVars(NewRewriter(TypesOf(types)), c.Test, 0, c.Test.Count, types);
                CompileOne(c.Then, types, syntaxOnly);
                if (c.Else != null) CompileOne(c.Else, types, syntaxOnly);
                return;
        }
        var t = ((Simple)s).T; var first = t[0];
        if (first.Is("SELECT") || first.Is("WITH") || first.Is("INSERT") || first.Is("UPDATE") || first.Is("DELETE"))
        {
            var rw = NewRewriter(TypesOf(types));
            rw.Compiling = true;
            var tr = rw.Statement(t);
            foreach (var v in tr.Vars) if (!v.StartsWith("__") && !types.ContainsKey(v)) throw Undeclared(v, first.Line);
            if (tr.Assign != null) foreach (var v in tr.Assign) if (!types.ContainsKey(v)) throw Undeclared(v, first.Line);
            try { using var c = Db.CreateCommand(); c.CommandText = tr.Sql; c.Prepare(); }
            catch (SqliteException e)
            {
                var m = Map(e, tr);
                if (m.Number != 208) { m.Line = first.Line; throw m; }
            }
        }
        else if (first.Is("DECLARE"))
            foreach (var d in Declarations(t))
            {
                if (types.ContainsKey(d.Name)) throw new SqlError(134, $"The variable name '@{d.Name}' has already been declared. Variable names must be unique within a query batch or stored procedure.") { Line = first.Line };
                if (d.Init != null) CheckVars(NewRewriter(TypesOf(types)), t, d.Init.Value.A, d.Init.Value.B, types);
                types[d.Name] = d.Type;
            }
        else if (first.Is("SET") && t.Count > 1 && t[1].Kind == TK.Var)
        {
            if (!types.ContainsKey(t[1].Text[1..])) throw Undeclared(t[1].Text[1..], first.Line);
            CheckVars(NewRewriter(TypesOf(types)), t, 3, t.Count, types);
        }
        else if (first.Is("EXEC") || first.Is("EXECUTE")) ParseExec(t, null, types);
    }

    static SqlError Undeclared(string v, int line) => new(137, $"Must declare the scalar variable \"@{v}\".") { Line = line };

    void CheckVars(Rewriter rw, List<Tok> t, int a, int b, Dictionary<string, SqlType> types)
    {
        if (a >= b) throw TSql.Syntax(a < t.Count ? t[a] : null);
        rw.Expr(t, a, b);
        foreach (var v in rw.Vars) if (!v.StartsWith("__") && !types.ContainsKey(v)) throw Undeclared(v, t[a].Line);
    }

    /// <summary>Runs one statement; false once RETURN is reached.</summary>
    bool Exec(Stmt s, Scope sc)
    {
        switch (s)
        {
            case Block b:
                foreach (var x in b.Body) if (!Exec(x, sc)) return false;
                return true;
            case Cond c:
                for (int guard = 0; ; guard++)
                {
                    bool yes = Convert.ToInt64(Eval(c.Test, 0, c.Test.Count, sc, true) ?? 0L) != 0;
                    if (!c.Loop) return yes ? Exec(c.Then, sc) : c.Else == null || Exec(c.Else, sc);
                    if (!yes) return true;
                    // A WHILE loop whose test stays true for more than a million passes stops with
                    // error 40000. SQL Server puts no limit on the number of passes.
                    if (guard > 1_000_000) throw new SqlError(40000, "WHILE loop ran more than a million times.");
                    if (!Exec(c.Then, sc)) return false;
                }
        }
        var t = ((Simple)s).T; var w = t[0].Kind == TK.Word ? t[0].Text.ToUpperInvariant() : "";
        try
        {
            switch (w)
            {
                case "SELECT": case "WITH": case "INSERT": case "UPDATE": case "DELETE": RunSql(t, sc); return true;
                case "DECLARE":
                    foreach (var d in Declarations(t)) // run again in a loop, a declaration keeps the value unless it initializes
                    {
                        if (!sc.Vars.TryGetValue(d.Name, out var v)) sc.Vars[d.Name] = v = new Var { Type = d.Type };
                        if (d.Init != null) v.Value = Conv.ToSqlite(Eval(t, d.Init.Value.A, d.Init.Value.B, sc), d.Type);
                    }
                    return true;
                case "SET": Set(t, sc); return true;
                case "EXEC": case "EXECUTE": RunExec(t, sc); return true;
                case "RETURN":
                    sc.Return = t.Count > 1 ? Convert.ToInt32(Conv.ToWire(Eval(t, 1, t.Count, sc), SqlType.Int) ?? 0L) : 0;
                    return false;
                case "PRINT": R.Info(0, Convert.ToString(Conv.ToWire(Eval(t, 1, t.Count, sc), SqlType.NVarChar)) ?? "", sc.Proc, t[0].Line); return true;
                case "RAISERROR":
                    {
                        int c = TSql.Close(t, 1);
                        var args = TSql.Split(t, 2, c);
                        var msg = Convert.ToString(Conv.ToWire(Eval(t, args[0].A, args[0].B, sc), SqlType.NVarChar));
                        int sev = args.Count > 1 ? Convert.ToInt32(Eval(t, args[1].A, args[1].B, sc)) : 16;
                        int argi = 3;
                        // Each format specifier is replaced by the next argument, converted to
                        // text, and any width, precision or flags it carries are dropped; SQL
                        // Server's RAISERROR applies them, so %5d pads to five characters there.
                        // Substitution starts at the fourth argument, and the third, the state, is
                        // never evaluated.
                        msg = Regex.Replace(msg ?? "", "%[-+ 0#]*[0-9]*(?:\\.[0-9]+)?[hl]?([dius%])", m =>
                            m.Groups[1].Value == "%" ? "%" : argi < args.Count ? Convert.ToString(Conv.ToWire(Eval(t, args[argi].A, args[argi++].B, sc), SqlType.NVarChar)) ?? "(null)" : m.Value);
                        if (sev <= 10) { R.Info(50000, msg, sc.Proc, t[0].Line); return true; }
                        // Severities above 18 are lowered to 18 here. In SQL Server, severity 20
                        // or higher raised WITH LOG ends the connection.
                        throw new SqlError(50000, msg, (byte)Math.Min(sev, 18));
                    }
                case "THROW":
                    {
                        var args = TSql.Split(t, 1, t.Count);
                        // THROW with no arguments is refused here, while SQL Server accepts it
                        // inside a CATCH block to re-raise the caught error. With arguments, the
                        // third one, the state, is never evaluated.
                        if (args.Count < 3) throw TSql.Unsupported("THROW without arguments", t[0]);
                        throw new SqlError(Convert.ToInt32(Eval(t, args[0].A, args[0].B, sc)), Convert.ToString(Eval(t, args[1].A, args[1].B, sc)));
                    }
                case "BEGIN": Begin(); return true;
                case "COMMIT": Commit(); return true;
                case "ROLLBACK":
                    {
                        int i = 1; if (i < t.Count && (t[i].Is("TRAN") || t[i].Is("TRANSACTION") || t[i].Is("WORK"))) i++;
                        Rollback(i < t.Count ? t[i].Name : null); return true;
                    }
                case "SAVE": if (t.Count < 3) throw TSql.Syntax(t[^1]); Save(t[2].Name); return true;
                case "CREATE": case "ALTER": case "DROP": case "TRUNCATE":
                    try { Ddl(t, sc); } finally { SchemaChanged(); }
                    return true;
                // USE is accepted and ignored, so every statement keeps running against the one
                // SQLite file. SQL Server switches the current database.
                case "USE": return true;
                default: throw TSql.Syntax(t[0]);
            }
        }
        catch (SqlError e) { if (e.Line == 0) e.Line = t[0].Line; throw; }
        catch (SqliteException e) { var m = Map(e); m.Line = t[0].Line; throw m; }
    }

    record Decl(string Name, SqlType Type, (int A, int B)? Init);

    static List<Decl> Declarations(List<Tok> t)
    {
        var r = new List<Decl>();
        foreach (var (a, b) in TSql.Split(t, 1, t.Count))
        {
            if (b - a < 2 || t[a].Kind != TK.Var) throw TSql.Syntax(a < t.Count ? t[a] : null);
            int k = a + 1; if (t[k].Is("AS")) k++;
            if (t[k].Is("TABLE") || t[k].Is("CURSOR")) throw TSql.Unsupported("table variables and cursors", t[k]);
            var ty = TSql.ReadType(t, k, out int e) ?? throw new SqlError(2715, $"Column, parameter, or variable #{r.Count + 1}: Cannot find data type {t[k].Name}.") { Line = t[k].Line };
            if (e < b && !t[e].IsOp("=")) throw TSql.Syntax(t[e]);
            r.Add(new Decl(t[a].Text[1..].ToLowerInvariant(), ty, e < b ? (e + 1, b) : null));
        }
        return r;
    }

    /// <summary>Value of the expression t[a..b) as SQLite computes it (condition: true → 1).</summary>
    object Eval(List<Tok> t, int a, int b, Scope sc, bool condition = false)
    {
        if (a >= b) throw TSql.Syntax(a < t.Count ? t[a] : null);
        var rw = NewRewriter(TypesOf(sc));
        var e = rw.Expr(t, a, b);
        using var c = Db.CreateCommand();
        c.CommandText = condition ? $"SELECT CASE WHEN {e} THEN 1 ELSE 0 END" : $"SELECT {e}";
        Bind(c, rw.Vars, sc);
        try { var r = c.ExecuteScalar(); return r is DBNull ? null : r; }
        catch (SqliteException ex) { throw Map(ex); }
    }

    void Bind(SqliteCommand c, IEnumerable<string> vars, Scope sc)
    {
        foreach (var v in vars)
        {
            object val = v switch
            {
                "__identity" => Identity, "__scope_identity" => sc.ScopeIdentity, "__rowcount" => RowCount, "__trancount" => (long)TranCount, "__spid" => (long)Spid,
                _ => sc.Vars.TryGetValue(v, out var x) ? x.Value : throw Undeclared(v, 0),
            };
            c.Parameters.AddWithValue("@" + v, val ?? DBNull.Value);
        }
    }

    void Set(List<Tok> t, Scope sc)
    {
        if (t.Count > 1 && t[1].Kind == TK.Var)
        {
            if (t.Count < 4) throw TSql.Syntax(t[^1]);
            var name = t[1].Text[1..];
            if (!sc.Vars.TryGetValue(name, out var v)) throw Undeclared(name, t[0].Line);
            var op = t[2].Text;
            object val;
            if (op == "=") val = Eval(t, 3, t.Count, sc);
            else if (op is "+=" or "-=" or "*=" or "/=")
            {
                var e = new List<Tok> { t[1], new(TK.Op, op[..1]), new(TK.Op, "(") };
                e.AddRange(t.GetRange(3, t.Count - 3)); e.Add(new Tok(TK.Op, ")"));
                val = Eval(e, 0, e.Count, sc);
            }
            else throw TSql.Syntax(t[2]);
            v.Value = Conv.ToSqlite(val, v.Type);
            return;
        }
        if (t.Count > 2 && t[1].Is("NOCOUNT")) { NoCount = t[2].Is("ON"); return; }
        if (t.Count > 3 && t[1].Is("IDENTITY_INSERT"))
        {
            var n = Rewriter.Names(t.GetRange(2, t.Count - 2));
            var table = n[0].Name;
            if (!AutoInc(table)) throw new SqlError(8106, $"Table '{table}' does not have the identity property. Cannot perform SET operation.");
            if (n[^1].Is("ON")) identityInsert.Add(table); else identityInsert.Remove(table);
            return;
        }
        // ANSI_NULLS, QUOTED_IDENTIFIER, XACT_ABORT, DATEFORMAT, TRANSACTION ISOLATION LEVEL, ...: accepted, no effect.
    }

    // ------------------------------------------------------------ SELECT / INSERT / UPDATE / DELETE
    void RunSql(List<Tok> t, Scope sc)
    {
        var tr = NewRewriter(TypesOf(sc)).Statement(t);
        if (Trace) Console.Error.WriteLine($"[{Spid}] {tr.Sql}");
        using var cmd = Db.CreateCommand();
        cmd.CommandText = tr.Sql;
        Bind(cmd, tr.Vars, sc);
        try { Execute(cmd, tr, sc, t); }
        catch (SqliteException e) { throw Map(e, tr); }
    }

    void Execute(SqliteCommand cmd, Translated tr, Scope sc, List<Tok> t)
    {
        if (tr.Kind == "SELECT")
        {
            List<Col> cols; List<object[]> rows;
            using (var rd = cmd.ExecuteReader()) (cols, rows) = Read(rd, tr);
            RowCount = rows.Count;
            if (tr.Assign != null)
            {
                if (rows.Count > 0)
                    for (int i = 0; i < tr.Assign.Count; i++)
                    {
                        if (!sc.Vars.TryGetValue(tr.Assign[i], out var v)) throw Undeclared(tr.Assign[i], t[0].Line);
                        v.Value = Conv.ToSqlite(rows[^1][i], v.Type);
                    }
                return;
            }
            R.Result(cols, rows);
            R.Done(sc.InProc, 0xC1, NoCount ? null : rows.Count);
            return;
        }
        int n = cmd.ExecuteNonQuery();
        RowCount = n;
        // SQLite's last_insert_rowid() reverts when a trigger ends, so rows inserted by a trigger
        // never reach Identity, and @@IDENTITY and SCOPE_IDENTITY always get the same value here.
        // In SQL Server, @@IDENTITY gives the trigger's last identity value, while SCOPE_IDENTITY
        // gives the statement's own.
        if (tr.Kind == "INSERT" && n > 0 && AutoInc(tr.Target)) Identity = sc.ScopeIdentity = Scalar("SELECT last_insert_rowid()");
        R.Done(sc.InProc, tr.Kind switch { "INSERT" => 0xC3, "DELETE" => 0xC4, _ => 0xC5 }, NoCount ? null : n);
    }

    /// <summary>Reads all rows and gives each column a SQL Server type: the declared type of its source
    /// column, else the type of its select-list expression, else a same-named column of a table in
    /// the statement, else the type of its values.</summary>
    (List<Col>, List<object[]>) Read(SqliteDataReader rd, Translated tr)
    {
        int n = rd.FieldCount;
        var schema = rd.GetSchemaTable();
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var v = new object[n];
            for (int i = 0; i < n; i++) v[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
            rows.Add(v);
        }
        bool mapItems = tr.Items != null && tr.Items.Count == n && !tr.Items.Any(x => x.Star);
        var cols = new List<Col>();
        for (int i = 0; i < n; i++)
        {
            var name = rd.GetName(i);
            var cands = new List<SqlType>();
            var sr = schema.Rows[i];
            cands.Add(ColType(sr["BaseTableName"] as string, sr["BaseColumnName"] as string));
            if (mapItems) { cands.Add(tr.Items[i].Type); if (tr.Items[i].Unnamed) name = ""; }
            foreach (var (T, _) in tr.Tables) cands.Add(ColType(T, name));
            SqlType type = null;
            foreach (var c in cands.Where(c => c != null))
            {
                try { foreach (var r in rows) Conv.ToWire(r[i], c); type = c; break; }
                catch (SqlError) { }
            }
            if (type == null)
            {
                var kinds = rows.Select(r => r[i]).Where(v => v != null).Select(Conv.TypeOfValue).ToList();
                // A column with no usable declared type and only NULL values is reported as int.
                // Other untyped columns take nvarchar, varbinary(max), float, bigint or int from
                // the values returned, whereas SQL Server types every result column from its
                // expression, whatever the rows hold.
                type = kinds.Count == 0 ? SqlType.Int
                    : kinds.Any(k => k.Kind == K.Str) ? SqlType.NVarChar
                    : kinds.Any(k => k.Kind == K.Bin) ? new SqlType(K.Bin, -1)
                    : kinds.Any(k => k.Kind == K.Float) ? SqlType.Float
                    : kinds.Any(k => k.Size == 8) ? SqlType.BigInt : SqlType.Int;
            }
            type = new SqlType(type.Kind, type.Size, type.Prec, type.Scale) { DateOnly = type.DateOnly };
            foreach (var r in rows) r[i] = Conv.ToWire(r[i], type);
            if (type.Kind is K.Str or K.Bin)
            {
                int max = rows.Select(r => r[i] is string s ? s.Length : r[i] is byte[] b ? b.Length : 0).DefaultIfEmpty(0).Max();
                int limit = type.Kind == K.Str ? 4000 : 8000;
                // The reported string or binary length grows to the longest value returned, with 1
                // as the least, and becomes max past 4000 characters or 8000 bytes. For example,
                // an nvarchar(10) column holding a 12-character value gives min(4000, max(10, 12,
                // 1)) = 12, so it is reported as nvarchar(12), where SQL Server reports the
                // declared length.
                type.Size = type.Size < 0 || max > limit ? -1 : Math.Min(limit, Math.Max(Math.Max(type.Size, max), 1));
            }
            if (type.Kind == K.Dec)
            {
                int digits = rows.Select(r => r[i] is decimal d ? Math.Truncate(Math.Abs(d)).ToString(System.Globalization.CultureInfo.InvariantCulture).TrimStart('0').Length : 0).DefaultIfEmpty(0).Max();
                if (digits + type.Scale > type.Prec) type.Prec = Math.Min(38, digits + type.Scale);
            }
            // An int, smallint or tinyint column that holds a value outside its range is reported
            // as bigint. SQL Server would have failed the query with an arithmetic overflow
            // instead.
            if (type.Kind == K.Int && type.Size < 8 && rows.Any(r => r[i] is long l && (type.Size == 4 ? l is < int.MinValue or > int.MaxValue : type.Size == 2 ? l is < short.MinValue or > short.MaxValue : l is < 0 or > 255)))
                type.Size = 8;
            cols.Add(new Col { Name = name, Type = type });
        }
        return (cols, rows);
    }

    // ------------------------------------------------------------ procedures
    /// <summary>EXEC [@r =] name [args] | EXEC sp_executesql ... | EXEC ('sql'). With sc null only checks the syntax.</summary>
    void RunExec(List<Tok> t, Scope sc) => ParseExec(t, sc, null);

    void ParseExec(List<Tok> src, Scope sc, Dictionary<string, SqlType> types)
    {
        var t = Rewriter.Names(src);
        int i = 1; string retVar = null;
        if (i + 1 < t.Count && t[i].Kind == TK.Var && t[i + 1].IsOp("=")) { retVar = t[i].Text[1..]; i += 2; }
        if (i >= t.Count) throw TSql.Syntax(null);
        bool Known(string v) => types != null ? types.ContainsKey(v) : sc.Vars.ContainsKey(v);
        if (retVar != null && !Known(retVar)) throw Undeclared(retVar, t[0].Line);
        if (t[i].IsOp("("))
        {
            int c = TSql.Close(t, i);
            if (c < 0) throw TSql.Syntax(t[i]);
            if (types != null) { CheckVars(NewRewriter(TypesOf(types)), t, i + 1, c, types); return; }
            var text = Convert.ToString(Eval(t, i + 1, c, sc));
            RunBatch(text ?? "", new Scope { InProc = sc.InProc });
            return;
        }
        if (!(t[i].Kind is TK.Word or TK.Quoted)) throw TSql.Syntax(t[i]);
        string name = t[i].Name;
        var args = new List<Arg>();
        if (i + 1 < t.Count)
            foreach (var (a, b) in TSql.Split(t, i + 1, t.Count))
            {
                if (a >= b) throw TSql.Syntax(t[a < t.Count ? a : t.Count - 1]);
                var arg = new Arg { Ordinal = args.Count }; int k = a;
                if (b - a >= 3 && t[a].Kind == TK.Var && t[a + 1].IsOp("=")) { arg.Name = t[a].Text[1..]; k = a + 2; }
                int e = b;
                if (t[e - 1].Is("OUTPUT") || t[e - 1].Is("OUT")) { arg.Output = true; e--; }
                var x = t[k];
                if (e - k == 2 && (x.IsOp("-") || x.IsOp("+")) && t[k + 1].Kind == TK.Num) { arg.Value = Number(t[k + 1].Text, x.IsOp("-")); }
                else if (e - k != 1) throw TSql.Syntax(t[k + 1 < e ? k + 1 : k]);
                else if (x.Kind == TK.Num) arg.Value = Number(x.Text, false);
                else if (x.Kind == TK.Str) { arg.Value = x.Name; arg.Type = new SqlType(K.Str, -1); }
                else if (x.Is("NULL")) arg.Value = null;
                else if (x.Is("DEFAULT")) arg.Default = true;
                else if (x.Kind == TK.Var)
                {
                    var vn = x.Text[1..].ToLowerInvariant();
                    if (!Known(vn)) throw Undeclared(vn, x.Line);
                    if (sc != null) { var v = sc.Vars[vn]; arg.Value = v.Value; arg.Type = v.Type; }
                    if (arg.Output) arg.OutVar = vn;
                }
                else if (x.Kind is TK.Word or TK.Quoted) { arg.Value = x.Name; arg.Type = new SqlType(K.Str, -1); }
                else throw TSql.Syntax(x);
                args.Add(arg);
            }
        if (sc == null) return;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            ExecuteSql(Convert.ToString(args[0].Value), args.Count > 1 ? Convert.ToString(args[1].Value) : "", args.Skip(2).ToList(), sc.InProc);
            return;
        }
        int status = CallProc(name, args, sc);
        foreach (var a in args.Where(a => a.OutVar != null && a.Bound != null))
            sc.Vars[a.OutVar].Value = Conv.ToSqlite(a.Bound.Value, sc.Vars[a.OutVar].Type);
        if (retVar != null) sc.Vars[retVar].Value = (long)status;
        if (!sc.InProc) { R.ReturnStatus(status); R.Done(0xFE, 0, 0, null); }
    }

    static object Number(string s, bool neg)
    {
        var ci = System.Globalization.CultureInfo.InvariantCulture;
        object v = s.Contains('e') || s.Contains('E') ? double.Parse(s, ci) : s.Contains('.') ? decimal.Parse(s, ci) : long.TryParse(s, out var l) ? l : decimal.Parse(s, ci);
        return !neg ? v : v switch { double d => -d, decimal m => -m, long x => -x, _ => v };
    }

    /// <summary>Parses CREATE PROCEDURE text: name, parameters, body tokens.</summary>
    static (string Name, List<ProcParam> Params, List<Tok> Body) ProcDef(string src)
    {
        var t = TSql.Tokenize(src);
        int i = 1;
        if (t[i].Is("OR")) i += 2;
        i++; // PROC / PROCEDURE
        var named = Rewriter.Names(t.GetRange(i, Math.Min(5, t.Count - i)));
        if (named.Count == 0 || !named[0].IsName) throw TSql.Syntax(i < t.Count ? t[i] : null);
        string name = named[0].Name;
        while (i < t.Count && !(t[i].Kind == TK.Var || t[i].IsOp("(") || t[i].Is("AS") || t[i].Is("WITH"))) i++;
        var ps = new List<ProcParam>();
        bool paren = i < t.Count && t[i].IsOp("(");
        if (paren) i++;
        while (i < t.Count && t[i].Kind == TK.Var)
        {
            var p = new ProcParam { Name = t[i].Text[1..].ToLowerInvariant() }; i++;
            if (t[i].Is("AS")) i++;
            p.Type = TSql.ReadType(t, i, out i) ?? throw new SqlError(2715, $"Column, parameter, or variable #{ps.Count + 1}: Cannot find data type {t[i].Name}.") { Line = t[i].Line };
            if (i < t.Count && t[i].IsOp("="))
            {
                int a = ++i;
                if (i < t.Count && (t[i].IsOp("-") || t[i].IsOp("+"))) i++;
                i++;
                p.Default = t.GetRange(a, i - a);
            }
            while (i < t.Count && (t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].Is("READONLY"))) { if (!t[i].Is("READONLY")) p.Output = true; i++; }
            ps.Add(p);
            if (i < t.Count && t[i].IsOp(",")) i++;
        }
        if (paren) { if (i >= t.Count || !t[i].IsOp(")")) throw TSql.Syntax(i < t.Count ? t[i] : null); i++; }
        if (i < t.Count && t[i].Is("WITH")) while (i < t.Count && !t[i].Is("AS")) i++;
        if (i >= t.Count || !t[i].Is("AS")) throw TSql.Syntax(i < t.Count ? t[i] : null);
        return (name, ps, t.GetRange(i + 1, t.Count - i - 1));
    }

    /// <summary>Runs a stored procedure with the given arguments; returns its RETURN status.</summary>
    public int CallProc(string name, List<Arg> args, Scope caller)
    {
        var src = Scalar("SELECT src FROM __tds_procs WHERE name = @n", ("@n", name)) as string
            ?? throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var (pname, ps, body) = ProcDef(src);
        var sc = new Scope { InProc = true, Proc = pname };
        bool named = false; int pos = 0;
        foreach (var a in args)
        {
            ProcParam p;
            if (!string.IsNullOrEmpty(a.Name))
            {
                named = true;
                var key = a.Name.TrimStart('@');
                p = ps.FirstOrDefault(q => q.Name.Equals(key, StringComparison.OrdinalIgnoreCase))
                    ?? throw new SqlError(8145, $"@{key} is not a parameter for procedure {pname}.");
            }
            else
            {
                if (named) throw new SqlError(119, $"Must pass parameter number {a.Ordinal + 1} and subsequent parameters as '@name = value'. After the form '@name = value' has been used, all subsequent parameters must be passed in the form '@name = value'.");
                if (pos >= ps.Count) throw new SqlError(8144, $"Procedure or function {pname} has too many arguments specified.");
                p = ps[pos++];
            }
            if (a.Default) continue;
            var v = sc.Vars[p.Name] = new Var { Type = p.Type, Value = Conv.ToSqlite(a.Value, p.Type) };
            if (p.Output) a.Bound = v;
        }
        foreach (var p in ps.Where(p => !sc.Vars.ContainsKey(p.Name)))
            sc.Vars[p.Name] = new Var { Type = p.Type, Value = p.Default == null ? null : Conv.ToSqlite(Eval(p.Default, 0, p.Default.Count, sc), p.Type) };
        bool nocount = NoCount;
        try
        {
            var stmts = TSql.Parse(body);
            Compile(stmts, sc.Vars.ToDictionary(v => v.Key, v => v.Value.Type, StringComparer.OrdinalIgnoreCase), false);
            foreach (var s in stmts) if (!Exec(s, sc)) break;
        }
        catch (SqlError e) { if (e.Proc == "") e.Proc = pname; throw; }
        finally { NoCount = nocount; }
        return sc.Return ?? 0;
    }

    /// <summary>sp_executesql: declares the parameters, binds the values, runs the statement as a batch.</summary>
    public void ExecuteSql(string stmt, string decl, List<Arg> args, bool inProc = true)
    {
        var sc = new Scope { InProc = true };
        var declared = new List<string>();
        if (!string.IsNullOrWhiteSpace(decl))
        {
            var t = TSql.Tokenize(decl);
            foreach (var (a, b) in TSql.Split(t, 0, t.Count))
            {
                if (b - a < 2 || t[a].Kind != TK.Var) throw TSql.Syntax(t[a < t.Count ? a : 0]);
                int k = a + 1; if (t[k].Is("AS")) k++;
                var ty = TSql.ReadType(t, k, out _) ?? throw new SqlError(2715, $"Column, parameter, or variable #{declared.Count + 1}: Cannot find data type {t[k].Name}.");
                var n = t[a].Text[1..].ToLowerInvariant();
                sc.Vars[n] = new Var { Type = ty }; declared.Add(n);
            }
        }
        var given = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Count; i++)
        {
            var a = args[i];
            var n = string.IsNullOrEmpty(a.Name) ? (i < declared.Count ? declared[i] : throw new SqlError(8144, "Procedure or function sp_executesql has too many arguments specified.")) : a.Name.TrimStart('@').ToLowerInvariant();
            if (!sc.Vars.TryGetValue(n, out var v)) sc.Vars[n] = v = new Var { Type = a.Type ?? SqlType.NVarChar };
            v.Value = a.Default ? null : Conv.ToSqlite(a.Value, v.Type);
            a.Bound = v; given.Add(n);
        }
        foreach (var n in declared)
            if (!given.Contains(n)) throw new SqlError(8178, $"The parameterized query '({decl})' expects the parameter '@{n}', which was not supplied.");
        RunBatch(stmt ?? "", sc);
    }

    // ------------------------------------------------------------ RPC requests
    public sealed class RpcParam { public string Name; public SqlType Type; public object Value; public bool Output; }

    /// <summary>One RPC: sp_executesql / sp_prepexec / sp_execute / sp_prepare / sp_unprepare by id or name, else a stored procedure.</summary>
    public void Rpc(string name, int id, List<RpcParam> ps, bool last)
    {
        int status = 0; bool error = false;
        var outs = new List<(int Ord, RpcParam P, Func<object> Get)>();
        string Str(int i) => i < ps.Count ? Convert.ToString(ps[i].Value) : null;
        List<Arg> Args(int from) => ps.Skip(from).Select((p, i) => new Arg { Name = p.Name, Type = p.Type, Value = p.Value, Output = p.Output, Ordinal = from + i }).ToList();
        void Outs(List<Arg> args) { foreach (var a in args) if (a.Output && a.Bound != null) { var v = a.Bound; outs.Add((a.Ordinal, ps[a.Ordinal], () => v.Value)); } }
        try
        {
            CheckSchema();
            if (name != null)
                id = name.ToLowerInvariant() switch { "sp_executesql" => 10, "sp_prepare" => 11, "sp_execute" => 12, "sp_prepexec" => 13, "sp_unprepare" => 15, _ => 0 };
            switch (id)
            {
                case 10: { var a = Args(2); ExecuteSql(Str(0), Str(1), a); Outs(a); break; }
                case 11: case 13:
                    {
                        int h = nextHandle++;
                        prepared[h] = (Str(2), Str(1));
                        if (ps.Count > 0) outs.Add((0, ps[0], () => (long)h));
                        if (id == 13) { var a = Args(3); ExecuteSql(Str(2), Str(1), a); Outs(a); }
                        break;
                    }
                case 12:
                    {
                        int h = Convert.ToInt32(ps.Count > 0 ? ps[0].Value : 0);
                        if (!prepared.TryGetValue(h, out var p)) throw new SqlError(8179, $"Could not find prepared statement with handle {h}.");
                        var a = Args(1); ExecuteSql(p.Stmt, p.Decl, a); Outs(a);
                        break;
                    }
                case 15: prepared.Remove(Convert.ToInt32(ps.Count > 0 ? ps[0].Value : 0)); break;
                case 0: { var a = Args(0); status = CallProc(name, a, new Scope()); Outs(a); break; }
                default: throw new SqlError(2812, $"Could not find stored procedure with id {id}.");
            }
        }
        catch (SqlError e) { R.Error(e); error = true; }
        catch (SqliteException e) { R.Error(Map(e)); error = true; }
        if (!error) R.ReturnStatus(status);
        if (!error) foreach (var (ord, p, get) in outs) R.ReturnValue(ord, p.Name, p.Type ?? SqlType.Int, get());
        R.Done(0xFE, (ushort)(error ? 0x02 : 0), 0, null, last);
    }

    public void Batch(string text)
    {
        try { CheckSchema(); RunBatch(text, new Scope()); R.FinishBatch(false); }
        catch (SqlError e) { R.Error(e); R.FinishBatch(true); }
        catch (SqliteException e) { R.Error(Map(e)); R.FinishBatch(true); }
    }

    // ------------------------------------------------------------ transactions
    public void Begin()
    {
        if (TranCount == 0)
        {
            // BEGIN IMMEDIATE takes SQLite's single write lock for the whole database file.
            // Another session's transaction therefore cannot begin until this one commits or rolls
            // back, even if it uses other tables, and a lock timeout is mapped to 1222. SQL Server
            // locks only the rows, pages or tables that each statement uses.
            try { Run("BEGIN IMMEDIATE"); } catch (SqliteException e) { throw Map(e); }
            R.Env(8, BitConverter.GetBytes(++tranId), Array.Empty<byte>());
        }
        TranCount++;
    }

    public void Commit()
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount > 0) return;
        savepoints.Clear();
        try { Run("COMMIT"); } catch (SqliteException e) { TranCount = 1; throw Map(e); }
        R.Env(9, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
    }

    public void Rollback(string name)
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (!string.IsNullOrEmpty(name) && savepoints.Contains(name, StringComparer.OrdinalIgnoreCase))
        {
            Run($"ROLLBACK TO \"{name.Replace("\"", "\"\"")}\"");
            return;
        }
        try { Run("ROLLBACK"); } catch (SqliteException) { }
        TranCount = 0; savepoints.Clear();
        R.Env(10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
    }

    public void Save(string name)
    {
        if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
        Run($"SAVEPOINT \"{name.Replace("\"", "\"\"")}\"");
        savepoints.Add(name);
    }

    /// <summary>The reset-connection request of a pooled connection: back to a fresh session.</summary>
    public void Reset()
    {
        if (TranCount > 0) { try { Run("ROLLBACK"); } catch (SqliteException) { } }
        TranCount = 0; savepoints.Clear(); NoCount = false; Identity = null; RowCount = 0; prepared.Clear(); identityInsert.Clear();
        var temps = new List<string>();
        using (var c = Db.CreateCommand())
        {
            c.CommandText = "SELECT name FROM sqlite_temp_schema WHERE type = 'table'";
            using var r = c.ExecuteReader();
            while (r.Read()) temps.Add(r.GetString(0));
        }
        foreach (var n in temps) Run($"DROP TABLE temp.[{n}]");
        if (temps.Count > 0) SchemaChanged();
    }

    // ------------------------------------------------------------ DDL
    void Ddl(List<Tok> src, Scope sc)
    {
        var t = Rewriter.Names(src);
        var w0 = t[0].Text.ToUpperInvariant();
        int i = 1; bool orAlter = false;
        if (i + 1 < t.Count && t[i].Is("OR") && t[i + 1].Is("ALTER")) { orAlter = true; i += 2; }
        if (i >= t.Count) throw TSql.Syntax(null);
        var what = t[i].Text.ToUpperInvariant();
        var rw = NewRewriter(TypesOf(sc));
        SchemaChanged();
        if (w0 == "TRUNCATE")
        {
            if (!t[1].Is("TABLE") || t.Count < 3) throw TSql.Syntax(t[^1]);
            // TRUNCATE runs as DELETE FROM, so SQLite still fires the delete triggers made by
            // Trigger for every row, while SQL Server's TRUNCATE TABLE fires no triggers. The
            // identity counter is reset by clearing the table's sqlite_sequence row.
            Run($"DELETE FROM [{t[2].Name}]");
            try { Run("DELETE FROM sqlite_sequence WHERE name = @n", ("@n", t[2].Name)); } catch (SqliteException) { }
            return;
        }
        if (w0 == "DROP")
        {
            if (what is not ("TABLE" or "VIEW" or "PROC" or "PROCEDURE" or "INDEX" or "TRIGGER")) throw TSql.Unsupported("DROP " + what, t[i]);
            int k = i + 1; bool ifExists = false;
            if (k + 1 < t.Count && t[k].Is("IF") && t[k + 1].Is("EXISTS")) { ifExists = true; k += 2; }
            foreach (var (a, b) in TSql.Split(t, k, t.Count))
            {
                var n = t[a].Name;
                if (what is "PROC" or "PROCEDURE")
                {
                    if (Scalar("SELECT count(*) FROM __tds_procs WHERE name = @n", ("@n", n)) is long c && c == 0 && !ifExists)
                        throw new SqlError(3701, $"Cannot drop the procedure '{n}', because it does not exist or you do not have permission.") { Class = 11 };
                    Run("DELETE FROM __tds_procs WHERE name = @n", ("@n", n));
                    continue;
                }
                if (what == "TRIGGER") { DropTrigger(n); continue; }
                Run($"DROP {what} {(ifExists ? "IF EXISTS " : "")}[{n}]");
                if (what is "VIEW" or "TABLE") Run("DELETE FROM __tds_types WHERE obj = @n", ("@n", n));
            }
            return;
        }
        bool alter = w0 == "ALTER";
        switch (what)
        {
            case "TABLE" when alter:
                {
                    if (t.Count < 5) throw TSql.Syntax(t[^1]);
                    var table = t[i + 1].Name; int k = i + 2;
                    if (t[k].Is("DROP") && k + 1 < t.Count && t[k + 1].Is("COLUMN"))
                    {
                        foreach (var (a, _) in TSql.Split(t, k + 2, t.Count)) Run($"ALTER TABLE [{table}] DROP COLUMN [{t[a].Name}]");
                        return;
                    }
                    if (!t[k].Is("ADD") || t[k + 1].Is("CONSTRAINT") || t[k + 1].Is("PRIMARY") || t[k + 1].Is("FOREIGN")) throw TSql.Unsupported("this ALTER TABLE form (only ADD column and DROP COLUMN)", t[k]);
                    foreach (var (a, b) in TSql.Split(t, k + 1, t.Count))
                    {
                        var fake = new List<Tok> { new(TK.Word, "CREATE"), new(TK.Word, "TABLE"), new(TK.Word, "x"), new(TK.Op, "(") };
                        fake.AddRange(t.GetRange(a, b - a)); fake.Add(new Tok(TK.Op, ")"));
                        var sql = rw.CreateTable(fake, out _);
                        Run($"ALTER TABLE [{table}] ADD COLUMN {sql[(sql.IndexOf('(') + 1)..^1]}");
                    }
                    SchemaChanged(); DateTriggers(table);
                    return;
                }
            case "TABLE":
                {
                    Run(rw.CreateTable(t, out var table));
                    SchemaChanged(); DateTriggers(table);
                    Run("DELETE FROM __tds_types WHERE obj = @n", ("@n", table));
                    if (rw.Identity is { } id && !(id.Type.Kind == K.Int && id.Type.Size == 4)) RecordType(table, id.Col, id.Type);
                    return;
                }
            case "UNIQUE": case "INDEX": case "CLUSTERED": case "NONCLUSTERED": Run(Rewriter.CreateIndex(t)); return;
            case "VIEW":
                {
                    var name = t[i + 1].Name; int k = i + 2; string colList = "";
                    if (t[k].IsOp("(")) { int c = TSql.Close(t, k); colList = " " + TSql.Render(t.GetRange(k, c - k + 1)); k = c + 1; }
                    if (t[k].Is("WITH")) while (k < t.Count && !t[k].Is("AS")) k++;
                    if (k >= t.Count || !t[k].Is("AS")) throw TSql.Syntax(k < t.Count ? t[k] : null);
                    var body = t.GetRange(k + 1, t.Count - k - 1);
                    if (body.Count == 0 || !(body[0].Is("SELECT") || body[0].Is("WITH"))) throw TSql.Syntax(body.Count > 0 ? body[0] : null);
                    if (TSql.Parse(body).Count > 1) throw new SqlError(111, "'CREATE VIEW' must be the first statement in a query batch.");
                    var tr = rw.Statement(body);
                    if (tr.Vars.Count > 0) throw new SqlError(137, $"Must declare the scalar variable \"@{tr.Vars.First()}\".");
                    if (alter || orAlter) Run($"DROP VIEW IF EXISTS [{name}]");
                    Run($"CREATE VIEW [{name}]{colList} AS {tr.Sql}");
                    Run("DELETE FROM __tds_types WHERE obj = @n", ("@n", name));
                    foreach (var item in NewRewriter(TypesOf(sc)).ItemsOf(Rewriter.Names(body)))
                        if (item.Type != null && item.Alias != null) RecordType(name, item.Alias, item.Type);
                    return;
                }
            case "PROC": case "PROCEDURE":
                {
                    // Leading line breaks keep line numbers counted from the batch start, as SQL Server counts them.
                    var text = new string('\n', batchText[..src[0].Pos].Count(ch => ch == '\n')) + batchText[src[0].Pos..];
                    var (name, ps, body) = ProcDef(text);
                    var types = ps.ToDictionary(p => p.Name, p => p.Type, StringComparer.OrdinalIgnoreCase);
                    Compile(TSql.Parse(body), types, true);
                    bool exists = Scalar("SELECT count(*) FROM __tds_procs WHERE name = @n", ("@n", name)) is long c && c > 0;
                    if (exists && !alter && !orAlter) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
                    if (!exists && alter) throw new SqlError(208, $"Invalid object name '{name}'.");
                    Run("INSERT OR REPLACE INTO __tds_procs (name, src) VALUES (@n, @s)", ("@n", name), ("@s", text));
                    return;
                }
            case "TRIGGER": Trigger(t, i, alter || orAlter, rw); return;
            default: throw TSql.Unsupported($"{w0} {what}", t[i]);
        }
    }

    /// <summary>datetime/date columns keep SQL Server's value, not the text written: SQLite row triggers
    /// store any date text strftime reads (e.g. '2024-01-05') as 'yyyy-MM-dd HH:mm:ss.fff'.</summary>
    void DateTriggers(string table)
    {
        if (table.StartsWith('#')) return;
        foreach (var (col, decl, hidden, _) in Cols(table))
        {
            if (hidden || SqlType.Parse(decl) is not { Kind: K.Date } ty) continue;
            var f = $"strftime('{(ty.DateOnly ? "%Y-%m-%d 00:00:00.000" : "%Y-%m-%d %H:%M:%f")}', NEW.[{col}])";
            foreach (var (suffix, ev) in new[] { ("i", "INSERT"), ("u", $"UPDATE OF [{col}]") })
            {
                var name = $"__date_{table}_{col}_{suffix}";
                Run($"DROP TRIGGER IF EXISTS [{name}]");
                // Stored times keep whole milliseconds, so a time ending in .001 seconds stays
                // .001. SQL Server's datetime rounds to .000, .003 or .007 and would store .000
                // for it.
                Run($"CREATE TRIGGER [{name}] AFTER {ev} ON [{table}] FOR EACH ROW WHEN typeof(NEW.[{col}]) = 'text' AND {f} IS NOT NULL AND {f} <> NEW.[{col}] " +
                    $"BEGIN UPDATE [{table}] SET [{col}] = {f} WHERE rowid = NEW.rowid; END");
            }
        }
    }

    static readonly string[] Events = { "INSERT", "UPDATE", "DELETE" };

    /// <summary>CREATE TRIGGER name ON table AFTER|FOR INSERT[, UPDATE, DELETE] AS statements: one SQLite
    /// row trigger per event; "inserted" and "deleted" read the row's NEW and OLD values.</summary>
    void Trigger(List<Tok> t, int i, bool replace, Rewriter rw)
    {
        if (i + 3 >= t.Count || !t[i + 2].Is("ON")) throw TSql.Syntax(i + 2 < t.Count ? t[i + 2] : null);
        string name = t[i + 1].Name, table = t[i + 3].Name; int k = i + 4;
        if (k < t.Count && t[k].Is("INSTEAD")) throw TSql.Unsupported("INSTEAD OF triggers", t[k]);
        if (k >= t.Count || !(t[k].Is("AFTER") || t[k].Is("FOR"))) throw TSql.Syntax(k < t.Count ? t[k] : null);
        var events = new List<string>();
        for (k++; k < t.Count && !t[k].Is("AS"); k++)
            if (Events.Any(t[k].Is)) events.Add(t[k].Text.ToUpperInvariant()); else if (!t[k].IsOp(",")) throw TSql.Syntax(t[k]);
        if (k >= t.Count || events.Count == 0) throw TSql.Syntax(k < t.Count ? t[k] : null);
        var cols = Cols(table).Select(c => c.Name).ToList();
        if (cols.Count == 0) throw new SqlError(8197, $"The object '{table}' does not exist or is invalid for this operation.");
        var body = new List<List<Tok>>();
        void Flat(Stmt s)
        {
            if (s is Block b) { b.Body.ForEach(Flat); return; }
            if (s is not Simple x) throw TSql.Unsupported("IF/WHILE in triggers");
            // SET statements in a trigger body, assignments to variables included, are dropped
            // without any error. SQL Server runs them.
            if (x.T[0].Is("SET")) return;
            if (!(x.T[0].Is("INSERT") || x.T[0].Is("UPDATE") || x.T[0].Is("DELETE"))) throw TSql.Unsupported($"{x.T[0].Text} in triggers", x.T[0]);
            body.Add(x.T);
        }
        TSql.Parse(t.GetRange(k + 1, t.Count - k - 1)).ForEach(Flat);
        DropTrigger(name);
        foreach (var ev in events)
        {
            var sql = body.Select(st =>
            {
                var o = new List<Tok>();
                for (int q = 0; q < st.Count; q++)
                {
                    bool ins = st[q].Is("inserted"), del = st[q].Is("deleted");
                    // Only an inserted or deleted that follows FROM or JOIN becomes a one-row
                    // subquery of NEW or OLD values, aliased by its own name when no alias
                    // follows. Because each trigger is FOR EACH ROW, the body runs once per
                    // affected row and sees that row alone. A SQL Server trigger runs once per
                    // statement, and inserted and deleted hold every affected row.
                    if (!(ins || del) || q == 0 || !(st[q - 1].Is("FROM") || st[q - 1].Is("JOIN"))) { o.Add(st[q]); continue; }
                    bool has = ins ? ev != "DELETE" : ev != "INSERT";
                    var row = string.Join(", ", cols.Select(c => $"{(has ? (ins ? "NEW" : "OLD") + ".[" + c + "]" : "NULL")} AS [{c}]"));
                    o.AddRange(TSql.Tokenize($"(SELECT {row}{(has ? "" : " WHERE 0")})"));
                    if (q + 1 >= st.Count || !st[q + 1].IsName) o.AddRange(TSql.Tokenize($"AS {st[q].Text}"));
                }
                var tr = NewRewriter(_ => null).Statement(o);
                if (tr.Vars.Count > 0) throw TSql.Unsupported("variables in triggers");
                return tr.Sql;
            });
            // A trigger on several events becomes one SQLite trigger per event, named with
            // _insert, _update or _delete appended. SQL Server keeps one trigger object under the
            // given name.
            Run($"CREATE TRIGGER [{(events.Count == 1 ? name : name + "_" + ev.ToLowerInvariant())}] AFTER {ev} ON [{table}] FOR EACH ROW BEGIN {string.Join("; ", sql)}; END");
        }
    }

    void DropTrigger(string name)
    {
        foreach (var n in Events.Select(e => name + "_" + e.ToLowerInvariant()).Prepend(name)) Run($"DROP TRIGGER IF EXISTS [{n}]");
    }
}
