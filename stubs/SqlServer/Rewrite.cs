// Stand-in for Microsoft SQL Server written for this project: rewrites one T-SQL statement or
// expression into SQLite's dialect and works out the SQL Server types of expressions.
using static SqlServerStandIn.TSql;

namespace SqlServerStandIn;

/// <summary>
/// Turns single T-SQL statements, expressions, CREATE TABLE and CREATE INDEX into SQLite text by
/// working on token lists. Names cuts schema prefixes and drops table hints, and TableRefs records
/// the referenced tables. Concat turns string '+' into '||', FixSelects turns TOP into LIMIT, and
/// Rw with Func rewrites calls, variables and literals. Type infers SQL Server result types from
/// literals, columns, functions and arithmetic through the ColType and VarType callbacks. Tables,
/// set by the last Statement, Expr or ItemsOf call, decides which tables an unqualified column name
/// can match.
/// </summary>
sealed class Rewriter
{
    /// <summary>Declared type of a variable (lower-case name without '@'); null when not declared.</summary>
    public Func<string, SqlType> VarType = _ => null;
    /// <summary>Declared type of a table's or view's column; null when unknown.</summary>
    public Func<string, string, SqlType> ColType = (_, _) => null;
    public List<(string T, string A)> Tables = new();
    public HashSet<string> Vars = new();
    /// <summary>A table's IDENTITY column (null when none) and its other insertable columns.</summary>
    public Func<string, (string Identity, List<string> Plain)> Shape = _ => (null, null);
    /// <summary>Whether SET IDENTITY_INSERT is ON for a table.</summary>
    public Func<string, bool> IdentityInsert = _ => false;
    /// <summary>Checking a batch before it runs: errors that SQL Server raises only at run time are not raised.</summary>
    public bool Compiling;
    /// <summary>The IDENTITY column of the last CREATE TABLE and its declared type.</summary>
    public (string Col, SqlType Type)? Identity;

    static Tok W(string text) => new(TK.Word, text);
    static Tok Op(string text, bool sp = true) => new(TK.Op, text) { Sp = sp };
    static Tok Q(string name) => new(TK.Quoted, "[" + name.Replace("]", "]]") + "]");
    static List<Tok> Lex(string sql) => TSql.Tokenize(sql);

    // ------------------------------------------------------------ name pass
    /// <summary>Copies the tokens with dbo./three-part names cut to the object name, #temp names
    /// bracketed and table hints such as WITH (NOLOCK) left out.</summary>
    public static List<Tok> Names(List<Tok> src)
    {
        var t = new List<Tok>();
        for (int i = 0; i < src.Count; i++)
        {
            var x = src[i];
            // Table hints are dropped outright, so locking hints such as UPDLOCK or HOLDLOCK take
            // no effect here, unlike SQL Server, which honours them.
            int hs = x.Is("WITH") && i + 2 < src.Count && src[i + 1].IsOp("(") ? i + 1 : x.IsOp("(") && i > 0 && src[i - 1].IsName && i + 1 < src.Count ? i : -1;
            if (hs >= 0 && src[hs + 1].Kind == TK.Word && TSqlHints(src[hs + 1].Text))
            {
                int c = TSql.Close(src, hs);
                if (c > 0) { i = c; continue; }
            }
            if (x.Kind is TK.Word or TK.Quoted && x.IsName)
            {
                var parts = new List<Tok> { x }; int j = i;
                while (j + 1 < src.Count && src[j + 1].IsOp("."))
                {
                    if (j + 2 < src.Count && src[j + 2].IsOp(".")) { parts.Add(null); j++; continue; }
                    if (j + 2 < src.Count && (src[j + 2].Kind is TK.Word or TK.Quoted || src[j + 2].IsOp("*"))) { parts.Add(src[j + 2]); j += 2; continue; }
                    break;
                }
                if (parts.Count > 1)
                {
                    int cut = -1;
                    // Everything up to the last dbo or empty part is dropped, so db..T and
                    // db.dbo.T both become T, while a name under any other schema keeps its
                    // schema.
                    for (int q = 0; q < parts.Count - 1; q++) if (parts[q] == null || parts[q].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase)) cut = q;
                    var keep = parts.Skip(cut + 1).ToList();
                    for (int q = 0; q < keep.Count; q++)
                    {
                        if (q > 0) t.Add(Op(".", false));
                        t.Add(Clone(keep[q], q == 0 ? x.Sp : false));
                    }
                    i = j; continue;
                }
            }
            t.Add(Clone(x, x.Sp));
        }
        return t;
    }

    static bool TSqlHints(string w) => "NOLOCK READUNCOMMITTED UPDLOCK ROWLOCK HOLDLOCK READPAST TABLOCK TABLOCKX PAGLOCK XLOCK NOWAIT SERIALIZABLE REPEATABLEREAD READCOMMITTED NOEXPAND FORCESEEK"
        .Split(' ').Contains(w.ToUpperInvariant());

    static Tok Clone(Tok x, bool sp)
    {
        if (x.Kind == TK.Word && x.Text.StartsWith('#')) return new Tok(TK.Quoted, "[" + x.Text + "]") { Sp = sp, Line = x.Line };
        return new Tok(x.Kind, x.Text) { Sp = sp, Line = x.Line, N = x.N };
    }

    /// <summary>Tables (last name part) and aliases named after FROM, JOIN, INTO, UPDATE and DELETE.</summary>
    public static List<(string T, string A)> TableRefs(List<Tok> t)
    {
        var r = new List<(string, string)>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (!(x.Is("FROM") || x.Is("JOIN") || x.Is("INTO") || x.Is("DELETE") || (i == 0 && x.Is("UPDATE")))) continue;
            int j = i + 1;
            while (j < t.Count && t[j].IsName)
            {
                int e = j;
                while (e + 2 < t.Count && t[e + 1].IsOp(".") && t[e + 2].Kind is TK.Word or TK.Quoted) e += 2;
                string name = t[e].Name, alias = null; int k = e + 1;
                if (k < t.Count && t[k].Is("AS")) k++;
                if (k < t.Count && t[k].IsName) { alias = t[k].Name; k++; }
                r.Add((name, alias));
                if (x.Is("FROM") && k < t.Count && t[k].IsOp(",")) { j = k + 1; continue; }
                break;
            }
        }
        return r;
    }

    // ------------------------------------------------------------ statements
    /// <summary>SELECT / WITH / INSERT / UPDATE / DELETE to SQLite.</summary>
    public Translated Statement(List<Tok> src)
    {
        var t = Names(src);
        var tr = new Translated { Kind = t[0].Text.ToUpperInvariant() };
        Tables = TableRefs(t); tr.Tables = Tables;
        if (tr.Kind == "WITH") tr.Kind = "SELECT";
        switch (tr.Kind)
        {
            case "SELECT":
                int s = 0;
                if (!t[0].Is("SELECT")) { s = -1; int d = 0; for (int i = 0; i < t.Count && s < 0; i++) { if (d == 0 && t[i].Is("SELECT")) s = i; d += Delta(t[i]); } }
                if (s < 0) throw TSql.Syntax(t[^1]);
                var (la, lb) = SelectList(t, s);
                // SELECT ... INTO is refused here, whereas SQL Server creates the target table
                // from it.
                if (lb < t.Count && t[lb].Is("INTO")) throw TSql.Unsupported("SELECT ... INTO", t[lb]);
                var ranges = TSql.Split(t, la, lb);
                tr.Items = ranges.Select(r => ItemOf(t, r.A, r.B)).ToList();
                int assigns = ranges.Count(r => t[r.A].Kind == TK.Var && r.A + 1 < r.B && t[r.A + 1].IsOp("="));
                if (assigns > 0)
                {
                    if (assigns < ranges.Count) throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                    tr.Assign = ranges.Select(r => t[r.A].Text[1..].ToLowerInvariant()).ToList();
                    for (int i = ranges.Count - 1; i >= 0; i--) t.RemoveRange(ranges[i].A, 2);
                    tr.Items = null;
                }
                break;
            case "INSERT":
                if (t.Count < 2) throw TSql.Syntax(null);
                if (!t[1].Is("INTO")) t.Insert(1, W("INTO"));
                if (t.Count < 3 || !t[2].IsName) throw TSql.Syntax(t.Count > 2 ? t[2] : null);
                tr.Target = t[2].Name;
                var (idCol, plain) = Shape(tr.Target);
                if (idCol != null && !IdentityInsert(tr.Target))
                {
                    if (t.Count > 3 && t[3].IsOp("("))
                    {
                        int c = TSql.Close(t, 3);
                        if (c > 0 && !Compiling && TSql.Split(t, 4, c).Any(r => r.B - r.A == 1 && Eq(t[r.A].Name, idCol)))
                            throw new SqlError(544, $"Cannot insert explicit value for identity column in table '{tr.Target}' when IDENTITY_INSERT is set to OFF.");
                    }
                    else if (t.Count > 3 && !t[3].Is("DEFAULT"))
                        t.InsertRange(3, Lex("(" + string.Join(", ", plain.Select(n => "[" + n.Replace("]", "]]") + "]")) + ")"));
                }
                // OUTPUT clauses and INSERT ... EXEC raise an unsupported error here, though SQL
                // Server accepts both.
                if (t.Any(x => x.Is("OUTPUT"))) throw TSql.Unsupported("OUTPUT clauses");
                if (t.Any(x => x.Is("EXEC") || x.Is("EXECUTE"))) throw TSql.Unsupported("INSERT ... EXEC");
                break;
            case "DELETE": t = Delete(t); break;
            case "UPDATE": t = Update(t); break;
            default: throw TSql.Syntax(t[0]);
        }
        Concat(t);
        FixSelects(t);
        tr.Sql = TSql.Render(Rw(t, 0, t.Count));
        tr.Vars = Vars;
        return tr;
    }

    List<Tok> Delete(List<Tok> t)
    {
        int p = 1, n = t.Count;
        // DELETE TOP here, and UPDATE TOP in Update, are refused, unlike SQL Server.
        if (p < n && t[p].Is("TOP")) throw TSql.Unsupported("DELETE TOP", t[p]);
        if (p < n && t[p].Is("FROM")) p++;
        if (p >= n || !t[p].IsName) throw TSql.Syntax(p < n ? t[p] : null);
        var target = t[p++];
        if (p < n && !(t[p].Is("WHERE") || t[p].Is("FROM") || t[p].Is("OPTION"))) throw TSql.Syntax(t[p]);
        var o = new List<Tok> { W("DELETE"), W("FROM") };
        if (p < n && t[p].Is("FROM"))
        {
            var rest = t.GetRange(p, n - p);
            var m = TableRefs(rest).FirstOrDefault(r => Eq(r.A, target.Name) || Eq(r.T, target.Name));
            if (m.T != null)
            {
                o.Add(Q(m.T)); o.AddRange(Lex("WHERE rowid IN (SELECT")); o.Add(Q(m.A ?? m.T)); o.Add(Op(".", false)); o.Add(new Tok(TK.Word, "rowid") { Sp = false });
            }
            else { o.Add(Q(target.Name)); o.AddRange(Lex("WHERE EXISTS (SELECT 1")); }
            o.AddRange(rest); o.Add(Op(")"));
            return o;
        }
        o.Add(Q(target.Name)); o.AddRange(t.GetRange(p, n - p));
        return o;
    }

    static bool Eq(string a, string b) => a != null && b != null && a.Equals(b, StringComparison.OrdinalIgnoreCase);

    List<Tok> Update(List<Tok> t)
    {
        int n = t.Count;
        if (n > 1 && t[1].Is("TOP")) throw TSql.Unsupported("UPDATE TOP", t[1]);
        if (n < 3 || !t[1].IsName) throw TSql.Syntax(n > 1 ? t[1] : null);
        if (!t[2].Is("SET")) throw TSql.Syntax(t[2]);
        var target = t[1];
        int f = Find(t, 3, n, x => x.Is("FROM"));
        int w = Find(t, 3, n, x => x.Is("WHERE"));
        int setEnd = f >= 0 ? f : w >= 0 ? w : n;
        var sets = new List<Tok>();
        foreach (var (a, b) in TSql.Split(t, 3, setEnd))
        {
            int a2 = a + 3 < b && t[a + 1].IsOp(".") && t[a + 3].IsOp("=") ? a + 2 : a;
            if (sets.Count > 0) sets.Add(Op(",", false));
            sets.AddRange(t.GetRange(a2, b - a2));
        }
        var o = new List<Tok> { W("UPDATE") };
        if (f < 0)
        {
            o.Add(Q(target.Name)); o.Add(W("SET")); o.AddRange(sets);
            if (w >= 0) o.AddRange(t.GetRange(w, n - w));
            return o;
        }
        int srcEnd = w >= 0 ? w : n;
        // FROM segments: [join words] ref [ON cond]
        var segs = new List<(int J, int R, int On, int E)>();
        int d = 0, segStart = f + 1;
        for (int i = f + 1; i <= srcEnd; i++)
        {
            bool cut = i == srcEnd || d == 0 && i > segStart && (t[i].IsOp(",") || t[i].Is("JOIN") && !IsJoinWord(t[i - 1]) || IsJoinWord(t[i]) && !IsJoinWord(t[i - 1]));
            if (cut)
            {
                int r = segStart; while (r < i && (IsJoinWord(t[r]) || t[r].Is("JOIN") || t[r].IsOp(","))) r++;
                int on = Find(t, r, i, x => x.Is("ON"));
                segs.Add((segStart, r, on, i));
                segStart = i;
            }
            if (i < srcEnd) d += Delta(t[i]);
        }
        int mi = -1; string alias = null, table = null;
        for (int i = 0; i < segs.Count && mi < 0; i++)
        {
            var refs = TableRefs(new List<Tok> { W("FROM") }.Concat(t.GetRange(segs[i].R, (segs[i].On >= 0 ? segs[i].On : segs[i].E) - segs[i].R)).ToList());
            if (refs.Count == 1 && (Eq(refs[0].A, target.Name) || Eq(refs[0].T, target.Name))) { mi = i; table = refs[0].T; alias = refs[0].A; }
        }
        if (mi < 0)
        {
            o.Add(Q(target.Name)); o.Add(W("SET")); o.AddRange(sets); o.AddRange(t.GetRange(f, n - f));
            return o;
        }
        var conds = new List<List<Tok>>();
        bool Outer(int i) => t.GetRange(segs[i].J, segs[i].R - segs[i].J).Any(x => x.Is("LEFT") || x.Is("RIGHT") || x.Is("FULL") || x.Is("CROSS") || x.Is("OUTER"));
        // An outer join on the updated table is refused here, though SQL Server runs such an
        // UPDATE ... FROM.
        if (Outer(mi) || mi == 0 && segs.Count > 1 && Outer(1)) throw TSql.Unsupported("UPDATE ... FROM with an outer join on the updated table");
        var from = new List<Tok>();
        for (int i = 0; i < segs.Count; i++)
        {
            if (i == mi) { if (segs[i].On >= 0) conds.Add(t.GetRange(segs[i].On + 1, segs[i].E - segs[i].On - 1)); continue; }
            bool first = from.Count == 0;
            if (first)
            {
                int e = segs[i].On >= 0 ? segs[i].On : segs[i].E;
                from.AddRange(t.GetRange(segs[i].R, e - segs[i].R));
                if (segs[i].On >= 0) conds.Add(t.GetRange(segs[i].On + 1, segs[i].E - segs[i].On - 1));
            }
            else from.AddRange(t.GetRange(segs[i].J, segs[i].E - segs[i].J));
        }
        o.Add(Q(table));
        if (alias != null && !Eq(alias, table)) { o.Add(W("AS")); o.Add(Q(alias)); }
        o.Add(W("SET")); o.AddRange(sets);
        if (from.Count > 0) { o.Add(W("FROM")); o.AddRange(from); }
        if (w >= 0) conds.Add(t.GetRange(w + 1, n - w - 1));
        for (int i = 0; i < conds.Count; i++)
        {
            o.Add(W(i == 0 ? "WHERE" : "AND")); o.Add(Op("(")); o.AddRange(conds[i]); o.Add(Op(")"));
        }
        return o;
    }

    static bool IsJoinWord(Tok x) => x.Is("INNER") || x.Is("LEFT") || x.Is("RIGHT") || x.Is("FULL") || x.Is("OUTER") || x.Is("CROSS");


    /// <summary>Range of the select list of the SELECT at s (after DISTINCT and TOP).</summary>
    static (int, int) SelectList(List<Tok> t, int s)
    {
        int a = s + 1, n = t.Count;
        while (a < n && (t[a].Is("DISTINCT") || t[a].Is("ALL"))) a++;
        if (a < n && t[a].Is("TOP")) { a++; a = a < n && t[a].IsOp("(") ? TSql.Close(t, a) + 1 : a + 1; if (a < n && t[a].Is("PERCENT")) a++; }
        int d = 0, b = a;
        for (; b < n; b++)
        {
            var x = t[b];
            if (d == 0 && (x.IsOp(")") || x.IsOp(";") || x.Is("FROM") || x.Is("INTO") || x.Is("WHERE") || x.Is("GROUP") || x.Is("ORDER") || x.Is("HAVING")
                || x.Is("UNION") || x.Is("EXCEPT") || x.Is("INTERSECT") || x.Is("OPTION") || x.Kind == TK.Word && TSql.Starts.Contains(x.Text) && !x.Is("END"))) break;
            d += Delta(x);
        }
        return (a, b);
    }

    Item ItemOf(List<Tok> t, int a, int b)
    {
        var it = new Item();
        int ea = a, eb = b;
        if (b - a >= 3 && t[a].IsName && t[a + 1].IsOp("=")) { it.Alias = t[a].Name; ea = a + 2; }
        else if (b - a >= 3 && t[b - 2].Is("AS")) { it.Alias = t[b - 1].Name; eb = b - 2; }
        else if (b - a >= 2 && (t[b - 1].IsName || t[b - 1].Kind == TK.Str) && !t[b - 2].IsOp(".") && (t[b - 2].Kind is TK.Word or TK.Quoted or TK.Num or TK.Str or TK.Var || t[b - 2].IsOp(")")) && !t[b - 2].Is("CASE"))
        { it.Alias = t[b - 1].Name; eb = b - 1; }
        it.Star = t[eb - 1].IsOp("*") && (eb - ea == 1 || t[eb - 2].IsOp("."));
        it.Unnamed = it.Alias == null && !(eb - ea == 1 && t[ea].IsName || eb - ea == 3 && t[ea + 1].IsOp(".") && t[ea + 2].Kind is TK.Word or TK.Quoted);
        if (!it.Star) it.Type = eb - ea == 1 && t[ea].Is("NULL") ? SqlType.Int : Type(t, ea, eb);
        return it;
    }

    /// <summary>Items of the top-level select of a SELECT statement (used for views).</summary>
    public List<Item> ItemsOf(List<Tok> named)
    {
        Tables = TableRefs(named);
        int s = Find(named, 0, named.Count, x => x.Is("SELECT"));
        if (s < 0) return new();
        var (la, lb) = SelectList(named, s);
        return TSql.Split(named, la, lb).Select(r => ItemOf(named, r.A, r.B)).ToList();
    }

    /// <summary>TOP n becomes LIMIT n; "alias = expr" select items become "expr AS alias".</summary>
    static void FixSelects(List<Tok> t)
    {
        for (int s = t.Count - 1; s >= 0; s--)
        {
            if (!t[s].Is("SELECT")) continue;
            int a = s + 1;
            while (a < t.Count && (t[a].Is("DISTINCT") || t[a].Is("ALL"))) a++;
            if (a < t.Count && t[a].Is("TOP"))
            {
                int e = a + 1; List<Tok> lim;
                if (e >= t.Count) throw TSql.Syntax(null);
                if (t[e].IsOp("(")) { int c = TSql.Close(t, e); if (c < 0) throw TSql.Syntax(t[e]); lim = t.GetRange(e, c - e + 1); e = c + 1; }
                else { lim = new List<Tok> { t[e] }; e++; }
                // TOP ... PERCENT and WITH TIES are refused here, while SQL Server supports both.
                if (e < t.Count && (t[e].Is("PERCENT") || t[e].Is("WITH"))) throw TSql.Unsupported("TOP ... PERCENT / WITH TIES", t[e]);
                t.RemoveRange(a, e - a);
                int end = t.Count, d = 0;
                for (int i = s + 1; i < t.Count; i++)
                {
                    if (d == 0 && (t[i].IsOp(")") || t[i].IsOp(";") || t[i].Is("UNION") || t[i].Is("EXCEPT") || t[i].Is("INTERSECT"))) { end = i; break; }
                    d += Delta(t[i]);
                }
                t.Insert(end, Op("LIMIT")); t.InsertRange(end + 1, lim);
            }
            var (la, lb) = SelectList(t, s);
            var items = TSql.Split(t, la, lb);
            for (int i = items.Count - 1; i >= 0; i--)
            {
                var (x, y) = items[i];
                if (y - x >= 3 && t[x].IsName && t[x + 1].IsOp("="))
                {
                    var alias = t[x];
                    t.Insert(y, W("AS")); t.Insert(y + 1, alias);
                    t.RemoveRange(x, 2);
                }
            }
        }
    }

    // ------------------------------------------------------------ string concatenation
    static readonly HashSet<string> TermEndWords = new(("SELECT FROM WHERE AND OR NOT AS WHEN THEN ELSE SET VALUES ON IS LIKE IN BETWEEN ORDER GROUP BY HAVING RETURN IF WHILE PRINT " +
        "DISTINCT TOP UNION JOIN INNER LEFT RIGHT CROSS FULL OUTER ESCAPE COLLATE ASC DESC INTO WITH EXEC EXECUTE DECLARE").Split(' '), StringComparer.OrdinalIgnoreCase);

    static bool Bound(Tok x) => x.Kind == TK.Op && x.Text is "+" or "-" or "," or "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" or ";" or "+=" or "-="
        || x.Kind == TK.Word && TermEndWords.Contains(x.Text);

    static int TermStart(List<Tok> t, int j)
    {
        int d = 0, k = j;
        for (; k >= 0; k--)
        {
            var x = t[k];
            if (x.IsOp(")") || x.Is("END")) d++;
            else if (x.IsOp("(") || x.Is("CASE")) { if (d == 0) break; d--; }
            else if (d == 0 && Bound(x)) break;
        }
        return k + 1;
    }

    static int TermEnd(List<Tok> t, int j)
    {
        int d = 0, k = j;
        for (; k < t.Count; k++)
        {
            var x = t[k];
            if (x.IsOp("(") || x.Is("CASE")) d++;
            else if (x.IsOp(")") || x.Is("END")) { if (d == 0) break; d--; }
            else if (d == 0 && Bound(x) && !(k == j && x.IsOp("-"))) break;
        }
        return k;
    }

    /// <summary>'+' chains with a string operand become '||' (each operand in parentheses).</summary>
    void Concat(List<Tok> t)
    {
        var seen = new HashSet<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].IsOp("+") || seen.Contains(t[i])) continue;
            var plus = new List<int> { i };
            int s = TermStart(t, i - 1);
            while (s >= 2 && t[s - 1].IsOp("+")) { plus.Insert(0, s - 1); s = TermStart(t, s - 2); }
            int e = TermEnd(t, i + 1);
            while (e < t.Count && t[e].IsOp("+")) { plus.Add(e); e = TermEnd(t, e + 1); }
            foreach (var q in plus) seen.Add(t[q]);
            var terms = new List<(int A, int B)>(); int st = s;
            foreach (var q in plus) { terms.Add((st, q)); st = q + 1; }
            terms.Add((st, e));
            var kinds = terms.Select(r => Type(t, r.A, r.B)?.Kind).ToList();
            if (!kinds.Contains(K.Str) || kinds.Any(k => k is K.Int or K.Dec or K.Float or K.Bit)) continue; // int + 'x' is arithmetic in SQL Server
            for (int r = terms.Count - 1; r >= 0; r--)
            {
                var (a, b) = terms[r];
                if (r > 0) t[a - 1].Text = "||";
                if (b - a > 1) { t.Insert(b, Op(")")); t.Insert(a, Op("(")); }
            }
            i = -1; // indexes moved: scan again (handled chains are in seen)
        }
    }

    // ------------------------------------------------------------ types of expressions
    SqlType Col(string qual, string col)
    {
        foreach (var (T, A) in Tables)
            if (qual == null || Eq(qual, A) || A == null && Eq(qual, T) || Eq(qual, T))
            {
                var ty = ColType(T, col);
                if (ty != null) return ty;
            }
        return null;
    }

    /// <summary>SQL Server type of the expression t[a..b); null when not known.</summary>
    public SqlType Type(List<Tok> t, int a, int b)
    {
        if (a >= b) return null;
        if (t[a].IsOp("(") && TSql.Close(t, a) == b - 1)
        {
            if (t[a + 1].Is("SELECT")) { var (la, lb) = SelectList(t, a + 1); var r = TSql.Split(t, la, lb); return r.Count > 0 ? ItemOf(t, r[0].A, r[0].B).Type : null; }
            return Type(t, a + 1, b - 1);
        }
        var x = t[a];
        if (b - a == 1)
            switch (x.Kind)
            {
                case TK.Str: return new SqlType(K.Str, Math.Max(1, x.Name.Length));
                case TK.Num:
                    if (x.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) return new SqlType(K.Bin, -1);
                    if (x.Text.Contains('e') || x.Text.Contains('E')) return SqlType.Float;
                    if (!x.Text.Contains('.')) return long.TryParse(x.Text, out var l) && l <= int.MaxValue ? SqlType.Int : new SqlType(K.Dec, 0, Math.Min(38, x.Text.Length), 0);
                    int sc = x.Text.Length - x.Text.IndexOf('.') - 1;
                    return new SqlType(K.Dec, 0, Math.Clamp(x.Text.Length - 1, sc, 38), sc);
                case TK.Var:
                    var v = x.Text.ToLowerInvariant();
                    return v switch { "@@identity" => SqlType.Identity, "@@rowcount" or "@@trancount" or "@@error" or "@@spid" => SqlType.Int, _ => VarType(v[1..]) };
                case TK.Word: case TK.Quoted:
                    return x.Is("NULL") ? null : x.Is("CURRENT_TIMESTAMP") ? SqlType.DateTime : Col(null, x.Name);
                default: return null;
            }
        if (b - a == 3 && t[a + 1].IsOp(".") && x.Kind is TK.Word or TK.Quoted) return Col(x.Name, t[a + 2].Name);
        if (x.Kind == TK.Word && t[a + 1].IsOp("(") && TSql.Close(t, a + 1) == b - 1) return FuncType(t, a, b);
        if (x.Is("CASE") && CaseEnd(t, a) == b - 1)
        {
            int th = Find(t, a + 1, b - 1, y => y.Is("THEN"));
            if (th < 0) return null;
            int e = Find(t, th + 1, b - 1, y => y.Is("WHEN") || y.Is("ELSE"));
            return Type(t, th + 1, e < 0 ? b - 1 : e);
        }
        // arithmetic at depth 0
        var terms = new List<(int, int)>(); var ops = new List<string>(); int d = 0, st = a;
        for (int i = a; i < b; i++)
        {
            var y = t[i];
            if (d == 0 && y.Kind == TK.Op && y.Text is "+" or "-" or "*" or "/" or "%" or "||" && i > st) { terms.Add((st, i)); ops.Add(y.Text); st = i + 1; }
            else if (d == 0 && (y.Kind == TK.Op && y.Text is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" || y.Is("AND") || y.Is("OR") || y.Is("IS") || y.Is("LIKE") || y.Is("IN"))) return null;
            d += Delta(y);
        }
        if (ops.Count == 0) return t[a].IsOp("-") || t[a].IsOp("+") ? Type(t, a + 1, b) : null;
        terms.Add((st, b));
        var types = terms.Select(r => Type(t, r.Item1, r.Item2)).ToList();
        // Concatenation is typed as SqlType.NVarChar whatever the operands are, whereas SQL Server
        // derives the result's type and length from them.
        if (ops.Contains("||") || types.Any(y => y?.Kind == K.Str) && ops.All(o => o == "+") && !types.Any(y => y?.Kind is K.Int or K.Dec or K.Float or K.Bit)) return SqlType.NVarChar;
        if (types.Any(y => y?.Kind == K.Float)) return SqlType.Float;
        var decs = types.Where(y => y?.Kind == K.Dec).ToList();
        if (decs.Count > 0)
        {
            // Precision is always 38 and scale follows simplified rules, where SQL Server computes
            // both from each operand's precision and scale. For example, decimal(5,2) *
            // decimal(4,1) gives decimal(38,3) here.
            int scale = ops.Contains("/") ? Math.Max(6, decs.Max(y => y.Scale)) : ops.Contains("*") ? Math.Min(38, decs.Sum(y => y.Scale)) : decs.Max(y => y.Scale);
            return new SqlType(K.Dec, 0, 38, scale);
        }
        if (types.Any(y => y?.Kind == K.Date)) return SqlType.DateTime;
        if (types.All(y => y?.Kind is K.Int or K.Bit)) return types.Any(y => y.Size == 8) ? SqlType.BigInt : SqlType.Int;
        return null;
    }

    static int CaseEnd(List<Tok> t, int a)
    {
        int d = 0;
        for (int i = a; i < t.Count; i++) { d += Delta(t[i]); if (d == 0) return i; }
        return -1;
    }

    SqlType FuncType(List<Tok> t, int a, int b)
    {
        var args = TSql.Split(t, a + 2, b - 1);
        SqlType Arg(int i) => i < args.Count ? Type(t, args[i].A, args[i].B) : null;
        switch (t[a].Text.ToUpperInvariant())
        {
            case "CAST":
                int @as = Find(t, a + 2, b - 1, y => y.Is("AS"));
                return @as < 0 ? null : TSql.ReadType(t, @as + 1, out _);
            case "CONVERT": case "TRY_CONVERT": return TSql.ReadType(t, a + 2, out _);
            case "COUNT": case "LEN": case "DATALENGTH": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "CHARINDEX": case "DATEDIFF": case "SIGN": return SqlType.Int;
            case "COUNT_BIG": return SqlType.BigInt;
            case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "DATEADD": return SqlType.DateTime;
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Identity;
            case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "TRIM": case "SUBSTRING": case "REPLACE": case "LEFT": case "RIGHT": case "STR":
            case "CONCAT": case "FORMAT": case "NEWID": case "REPLICATE": case "STUFF": case "REVERSE": case "SPACE": case "CHAR": case "NCHAR":
                return SqlType.NVarChar;
            case "SUM":
                var s = Arg(0);
                return s?.Kind == K.Dec ? new SqlType(K.Dec, 0, 38, s.Scale) : s?.Kind == K.Bit ? SqlType.Int : s;
            case "AVG":
                var v = Arg(0);
                return v?.Kind == K.Dec ? new SqlType(K.Dec, 0, 38, Math.Max(6, v.Scale)) : v;
            case "ISNULL": case "MIN": case "MAX": case "ABS": case "ROUND": case "FLOOR": case "CEILING": case "NULLIF": return Arg(0);
            case "COALESCE": return args.Select((_, i) => Arg(i)).FirstOrDefault(y => y != null);
            case "IIF": return Arg(1) ?? Arg(2);
            default: return null;
        }
    }

    // ------------------------------------------------------------ expressions
    /// <summary>Rewrites an expression range to SQLite text.</summary>
    public string Expr(List<Tok> src, int a, int b)
    {
        var t = Names(src.GetRange(a, b - a));
        Tables = TableRefs(t);
        Concat(t);
        FixSelects(t);
        return TSql.Render(Rw(t, 0, t.Count));
    }

    /// <summary>Function calls, variables and literals rewritten; other tokens copied.</summary>
    public List<Tok> Rw(List<Tok> t, int a, int b)
    {
        var o = new List<Tok>();
        for (int i = a; i < b; i++)
        {
            var x = t[i];
            if (x.Kind == TK.Word && i + 1 < b && t[i + 1].IsOp("(") && !(x.Is("IN") || x.Is("EXISTS") || x.Is("VALUES") || x.Is("AS") || x.Is("ON") || x.Is("AND") || x.Is("OR") || x.Is("NOT")))
            {
                int c = TSql.Close(t, i + 1);
                if (c < 0 || c >= b) throw TSql.Syntax(t[i + 1]);
                var f = Func(t, i, c);
                if (f != null) { if (o.Count == 0 || x.Sp) f[0].Sp = true; else f[0].Sp = false; o.AddRange(f); i = c; continue; }
            }
            switch (x.Kind)
            {
                case TK.Var:
                    var name = x.Text;
                    string mapped = name.ToLowerInvariant() switch
                    {
                        "@@identity" => "@__identity", "@@rowcount" => "@__rowcount", "@@trancount" => "@__trancount",
                        "@@error" => "0", "@@spid" => "@__spid", "@@version" => "'Microsoft SQL Server stand-in (SQLite)'", _ => name,
                    };
                    if (mapped.StartsWith("@@")) throw new SqlError(137, $"Must declare the scalar variable \"{x.Text}\".") { Line = x.Line };
                    if (mapped.StartsWith('@')) Vars.Add(mapped[1..]);
                    o.Add(new Tok(mapped.StartsWith('@') ? TK.Var : TK.Word, mapped) { Sp = x.Sp });
                    break;
                case TK.Word when x.Is("CURRENT_TIMESTAMP"):
                    o.AddRange(Lex(TSql.Now)); break;
                case TK.Word when SqliteOnly.Contains(x.Text) && !(i + 1 < b && t[i + 1].IsOp("(")) && !(i > 0 && (t[i - 1].Is("CURRENT") || t[i - 1].Is("NULLS"))):
                    o.Add(new Tok(TK.Quoted, "[" + x.Text + "]") { Sp = x.Sp, Line = x.Line }); break;
                default:
                    o.Add(new Tok(x.Kind, x.Text) { Sp = x.Sp, Line = x.Line });
                    break;
            }
        }
        return o;
    }

    /// <summary>SQLite keywords that T-SQL takes as plain names: bracketed so SQLite reads them as names.</summary>
    static readonly HashSet<string> SqliteOnly = new(("ABORT ACTION AFTER ALWAYS ANALYZE ATTACH BEFORE CONFLICT DEFERRABLE DEFERRED DETACH DO EACH EXCLUDE EXCLUSIVE FAIL FILTER FIRST " +
        "GENERATED GLOB GROUPS IGNORE IMMEDIATE INDEXED INITIALLY INSTEAD ISNULL LAST LIMIT MATCH MATERIALIZED NOTHING NOTNULL NULLS OTHERS PLAN PRAGMA QUERY RAISE " +
        "RECURSIVE REGEXP REINDEX RELEASE RENAME REPLACE RETURNING ROW SAVEPOINT TEMP TEMPORARY TIES VACUUM VIRTUAL WINDOW WITHOUT").Split(' '), StringComparer.OrdinalIgnoreCase);

    static readonly Dictionary<string, string> Parts = new(StringComparer.OrdinalIgnoreCase)
    {
        ["year"] = "%Y", ["yy"] = "%Y", ["yyyy"] = "%Y", ["month"] = "%m", ["mm"] = "%m", ["m"] = "%m", ["day"] = "%d", ["dd"] = "%d", ["d"] = "%d",
        ["hour"] = "%H", ["hh"] = "%H", ["minute"] = "%M", ["mi"] = "%M", ["n"] = "%M", ["second"] = "%S", ["ss"] = "%S", ["s"] = "%S", ["dayofyear"] = "%j", ["dy"] = "%j",
    };
    static readonly Dictionary<string, string> Units = new(StringComparer.OrdinalIgnoreCase)
    {
        ["year"] = "years", ["yy"] = "years", ["yyyy"] = "years", ["month"] = "months", ["mm"] = "months", ["m"] = "months", ["day"] = "days", ["dd"] = "days", ["d"] = "days",
        ["hour"] = "hours", ["hh"] = "hours", ["minute"] = "minutes", ["mi"] = "minutes", ["n"] = "minutes", ["second"] = "seconds", ["ss"] = "seconds", ["s"] = "seconds",
    };

    /// <summary>SQLite tokens for the call t[i](..t[c]) when it needs rewriting, else null.</summary>
    List<Tok> Func(List<Tok> t, int i, int c)
    {
        var args = TSql.Split(t, i + 2, c);
        string A(int k) => k < args.Count ? TSql.Render(Rw(t, args[k].A, args[k].B)) : throw TSql.Syntax(t[c]);
        string Part(int k) => k < args.Count && args[k].B - args[k].A == 1 ? t[args[k].A].Name : throw TSql.Syntax(t[c]);
        void Need(int n) { if (args.Count != n || args.Any(r => r.B == r.A)) throw new SqlError(174, $"The {t[i].Text.ToLowerInvariant()} function requires {n} argument(s).") { Line = t[i].Line }; }
        string sql;
        switch (t[i].Text.ToUpperInvariant())
        {
            case "GETDATE": case "SYSDATETIME": sql = TSql.Now; break;
            case "GETUTCDATE": sql = "strftime('%Y-%m-%d %H:%M:%f','now')"; break;
            case "SCOPE_IDENTITY": Vars.Add("__scope_identity"); sql = "@__scope_identity"; break;
            case "ISNULL": Need(2); sql = $"IFNULL({A(0)}, {A(1)})"; break;
            case "LEN": Need(1); sql = $"LENGTH(RTRIM({A(0)}))"; break;
            // SQLite's INSTR compares case-sensitively, so CHARINDEX here can miss a match that
            // SQL Server finds under a case-insensitive collation.
            case "CHARINDEX": sql = args.Count > 2 ? $"(INSTR(SUBSTR({A(1)}, {A(2)}), {A(0)}) + CASE WHEN INSTR(SUBSTR({A(1)}, {A(2)}), {A(0)}) > 0 THEN {A(2)} - 1 ELSE 0 END)" : $"INSTR({A(1)}, {A(0)})"; break;
            case "LEFT": Need(2); sql = $"SUBSTR({A(0)}, 1, {A(1)})"; break;
            case "RIGHT": Need(2); sql = $"SUBSTR({A(0)}, -({A(1)}))"; break;
            // NEWID yields 32 lower-case hex digits as text with no hyphens, not a
            // uniqueidentifier in SQL Server's hyphenated form.
            case "NEWID": sql = "lower(hex(randomblob(16)))"; break;
            case "YEAR": case "MONTH": case "DAY":
                Need(1); sql = $"CAST(strftime('{Parts[t[i].Text]}', {A(0)}) AS INTEGER)"; break;
            case "DATEPART":
                Need(2);
                var p = Part(0);
                // Weekday counts Sunday as 1 and Saturday as 7, which matches SQL Server only
                // under its default SET DATEFIRST 7; that setting is not consulted here.
                sql = p.ToLowerInvariant() is "weekday" or "dw" ? $"(CAST(strftime('%w', {A(1)}) AS INTEGER) + 1)"
                    : Parts.TryGetValue(p, out var fmt) ? $"CAST(strftime('{fmt}', {A(1)}) AS INTEGER)" : throw TSql.Unsupported($"DATEPART({p}, ...)", t[i]);
                break;
            case "DATEADD":
                Need(3);
                if (!Units.TryGetValue(Part(0), out var unit)) throw TSql.Unsupported($"DATEADD({Part(0)}, ...)", t[i]);
                // SQLite's month and year modifiers roll past the month's end, so DATEADD(month,
                // 1, '2001-01-31') lands in March, where SQL Server clamps to the last day of
                // February. Units such as week, quarter and millisecond are refused.
                sql = $"strftime('%Y-%m-%d %H:%M:%f', {A(2)}, ({A(1)}) || ' {unit}')"; break;
            case "DATEDIFF":
                Need(3);
                string a1 = A(1), a2 = A(2);
                sql = Part(0).ToLowerInvariant() switch
                {
                    "year" or "yy" or "yyyy" => $"(CAST(strftime('%Y', {a2}) AS INTEGER) - CAST(strftime('%Y', {a1}) AS INTEGER))",
                    "month" or "mm" or "m" => $"((CAST(strftime('%Y', {a2}) AS INTEGER) - CAST(strftime('%Y', {a1}) AS INTEGER)) * 12 + CAST(strftime('%m', {a2}) AS INTEGER) - CAST(strftime('%m', {a1}) AS INTEGER))",
                    "day" or "dd" or "d" => $"CAST(julianday(date({a2})) - julianday(date({a1})) AS INTEGER)",
                    "hour" or "hh" => $"CAST(round((julianday(strftime('%Y-%m-%d %H:00', {a2})) - julianday(strftime('%Y-%m-%d %H:00', {a1}))) * 24) AS INTEGER)",
                    "minute" or "mi" or "n" => $"CAST(round((julianday(strftime('%Y-%m-%d %H:%M', {a2})) - julianday(strftime('%Y-%m-%d %H:%M', {a1}))) * 1440) AS INTEGER)",
                    "second" or "ss" or "s" => $"CAST(round((julianday(strftime('%Y-%m-%d %H:%M:%S', {a2})) - julianday(strftime('%Y-%m-%d %H:%M:%S', {a1}))) * 86400) AS INTEGER)",
                    _ => throw TSql.Unsupported($"DATEDIFF({Part(0)}, ...)", t[i]),
                };
                break;
            // TRY_CAST and TRY_CONVERT are rewritten exactly as CAST and CONVERT. SQLite's CAST
            // turns unparsable text into 0 for numeric targets, so the TRY_ forms never give SQL
            // Server's null and the plain forms never raise its conversion error.
            case "CAST": case "TRY_CAST":
                {
                    int @as = Find(t, i + 2, c, y => y.Is("AS"));
                    if (@as < 0) throw TSql.Syntax(t[c]);
                    var ty = TSql.ReadType(t, @as + 1, out int after);
                    if (ty == null) throw new SqlError(243, $"Type {t[@as + 1].Name} is not a defined system type.") { Line = t[i].Line };
                    if (after != c) throw TSql.Syntax(t[after]);
                    sql = Cast(TSql.Render(Rw(t, i + 2, @as)), ty); break;
                }
            case "CONVERT": case "TRY_CONVERT":
                {
                    if (args.Count < 2) throw TSql.Syntax(t[c]);
                    var ty = TSql.ReadType(t, args[0].A, out _);
                    if (ty == null) throw new SqlError(243, $"Type {t[args[0].A].Name} is not a defined system type.") { Line = t[i].Line };
                    // A third CONVERT style argument is ignored, so styled date or number
                    // formatting is not applied as it is in SQL Server.
                    sql = Cast(A(1), ty); break;
                }
            default: return null;
        }
        return Lex(sql);
    }

    /// <summary>
    /// Decimal targets become rounded REAL values, so they carry floating-point error, unlike SQL
    /// Server's exact decimal.
    /// </summary>
    static string Cast(string e, SqlType ty) => ty.Kind switch
    {
        K.Int => $"CAST({e} AS INTEGER)",
        K.Bit => $"(CAST({e} AS INTEGER) <> 0)",
        K.Dec => $"ROUND(CAST({e} AS REAL), {ty.Scale})",
        K.Float => $"CAST({e} AS REAL)",
        K.Date => ty.DateOnly ? $"strftime('%Y-%m-%d 00:00:00.000', {e})" : $"strftime('%Y-%m-%d %H:%M:%f', {e})",
        K.Str => ty.Size > 0 ? $"SUBSTR(CAST({e} AS TEXT), 1, {ty.Size})" : $"CAST({e} AS TEXT)",
        _ => $"CAST({e} AS BLOB)",
    };

    // ------------------------------------------------------------ DDL
    static readonly string[] ColWords = { "NOT", "NULL", "DEFAULT", "CONSTRAINT", "PRIMARY", "UNIQUE", "CHECK", "REFERENCES", "COLLATE", "IDENTITY", "ROWGUIDCOL", "SPARSE", "FOREIGN" };
    static bool IsColWord(Tok x) => x.Kind == TK.Word && ColWords.Any(x.Is);

    /// <summary>CREATE TABLE in T-SQL to SQLite, keeping each column's declared T-SQL type.</summary>
    public string CreateTable(List<Tok> src, out string table)
    {
        var t = Names(src);
        int i = 2;
        if (i >= t.Count || !t[i].IsName) throw TSql.Syntax(i < t.Count ? t[i] : null);
        table = t[i].Name;
        if (i + 1 >= t.Count || !t[i + 1].IsOp("(")) throw TSql.Syntax(i + 1 < t.Count ? t[i + 1] : null);
        int close = TSql.Close(t, i + 1);
        if (close < 0) throw TSql.Syntax(null);
        var defs = TSql.Split(t, i + 2, close);
        string identity = null;
        foreach (var (a, b) in defs)
            if (t[a].IsName && Find(t, a, b, y => y.Is("IDENTITY")) >= 0) identity = t[a].Name;
        var outDefs = new List<string>();
        foreach (var (a, b) in defs)
        {
            if (b == a) throw TSql.Syntax(t[b]);
            if (!t[a].IsName) { var c = TableConstraint(t, a, b, identity); if (c != null) outDefs.Add(c); continue; }
            string col = t[a].Text;
            if (a + 1 < b && t[a + 1].Is("AS"))
            {
                int end = Find(t, a + 2, b, IsColWord); int pe = Find(t, a + 2, b, y => y.Is("PERSISTED"));
                int e = new[] { end, pe, b }.Where(v => v >= 0).Min();
                outDefs.Add($"{col} AS ({Expr(t, a + 2, e)}){(pe >= 0 ? " STORED" : "")}");
                continue;
            }
            var ty = TSql.ReadType(t, a + 1, out int k);
            if (ty == null) throw new SqlError(2715, $"Column, parameter, or variable #{outDefs.Count + 1}: Cannot find data type {(a + 1 < b ? t[a + 1].Name : "")}.") { Line = t[a].Line };
            string typeText = string.Concat(t.GetRange(a + 1, k - a - 1).Select((y, q) => (q > 0 && y.Sp ? " " : "") + (y.Kind == TK.Quoted ? y.Name : y.Text)));
            bool isId = Eq(identity, t[a].Name);
            if (isId) Identity = (t[a].Name, ty);
            var parts = new List<string> { col, isId ? "INTEGER PRIMARY KEY AUTOINCREMENT" : typeText };
            bool collate = false;
            while (k < b)
            {
                var y = t[k];
                // IDENTITY seed and increment are skipped. The column becomes SQLite's
                // AUTOINCREMENT key, which starts at 1 and steps by 1 whatever IDENTITY(seed,
                // increment) asks for.
                if (y.Is("IDENTITY")) { k++; if (k < b && t[k].IsOp("(")) k = TSql.Close(t, k) + 1; }
                else if (y.Is("NOT") && k + 1 < b && t[k + 1].Is("NULL")) { parts.Add("NOT NULL"); k += 2; }
                else if (y.Is("NULL")) { parts.Add("NULL"); k++; }
                else if (y.Is("ROWGUIDCOL") || y.Is("SPARSE")) k++;
                else if (y.Is("CONSTRAINT")) { parts.Add("CONSTRAINT " + t[k + 1].Text); k += 2; }
                else if (y.Is("PRIMARY") || y.Is("UNIQUE"))
                {
                    bool pk = y.Is("PRIMARY"); k += pk ? 2 : 1;
                    while (k < b && (t[k].Is("CLUSTERED") || t[k].Is("NONCLUSTERED"))) k++;
                    if (!(pk && isId)) parts.Add(pk ? "PRIMARY KEY" : "UNIQUE");
                }
                else if (y.Is("DEFAULT"))
                {
                    int e = Find(t, k + 1, b, IsColWord); if (e < 0) e = b;
                    parts.Add($"DEFAULT ({Expr(t, k + 1, e)})"); k = e;
                }
                else if (y.Is("CHECK")) { int e = TSql.Close(t, k + 1); parts.Add($"CHECK ({Expr(t, k + 2, e)})"); k = e + 1; }
                else if (y.Is("REFERENCES") || y.Is("FOREIGN"))
                {
                    int e = Find(t, k + 1, b, y2 => IsColWord(y2) && !y2.Is("NULL") && !y2.Is("DEFAULT")); if (e < 0) e = b;
                    parts.Add(TSql.Render(t.GetRange(k, e - k))); k = e;
                }
                else if (y.Is("COLLATE")) { collate = true; parts.Add(t[k + 1].Text.Contains("_CS", StringComparison.OrdinalIgnoreCase) || t[k + 1].Text.Contains("_BIN", StringComparison.OrdinalIgnoreCase) ? "COLLATE BINARY" : "COLLATE NOCASE"); k += 2; }
                else throw TSql.Syntax(y);
            }
            if (ty.Kind == K.Str && !collate && !isId) parts.Add("COLLATE NOCASE");
            // Over-long values fail this CHECK constraint instead of raising SQL Server's string
            // or binary truncation error.
            if (ty.Kind is K.Str or K.Bin && ty.Size > 0 && !isId) parts.Add($"CONSTRAINT [__len_{t[a].Name}] CHECK (length({col}) <= {ty.Size})");
            outDefs.Add(string.Join(" ", parts));
        }
        bool temp = table.StartsWith('#');
        return $"CREATE {(temp ? "TEMP " : "")}TABLE [{table}] ({string.Join(", ", outDefs)})";
    }

    string TableConstraint(List<Tok> t, int a, int b, string identity)
    {
        var o = new List<Tok>(); int k = a;
        if (t[k].Is("CONSTRAINT")) { o.Add(t[k]); o.Add(t[k + 1]); k += 2; }
        if (k >= b) throw TSql.Syntax(t[a]);
        var kw = t[k];
        if (kw.Is("PRIMARY") || kw.Is("UNIQUE"))
        {
            k += kw.Is("PRIMARY") ? 2 : 1;
            while (k < b && (t[k].Is("CLUSTERED") || t[k].Is("NONCLUSTERED"))) k++;
            if (k >= b || !t[k].IsOp("(")) throw TSql.Syntax(k < b ? t[k] : null);
            int c = TSql.Close(t, k);
            var cols = TSql.Split(t, k + 1, c);
            if (kw.Is("PRIMARY") && identity != null && cols.Count == 1 && Eq(t[cols[0].A].Name, identity)) return null;
            o.AddRange(kw.Is("PRIMARY") && identity == null ? Lex("PRIMARY KEY") : Lex("UNIQUE"));
            o.AddRange(t.GetRange(k, c - k + 1));
            return TSql.Render(o);
        }
        if (kw.Is("FOREIGN"))
        {
            int e = b;
            for (int q = k; q < b; q++) if (t[q].Is("WITH") || t[q].Is("NOT") && q + 1 < b && t[q + 1].Is("FOR")) { e = q; break; }
            o.AddRange(t.GetRange(k, e - k));
            return TSql.Render(o);
        }
        if (kw.Is("CHECK")) { int c = TSql.Close(t, k + 1); return TSql.Render(o) + $" CHECK ({Expr(t, k + 2, c)})"; }
        // Inline INDEX definitions are dropped, so no index is created for them as SQL Server
        // would.
        if (kw.Is("INDEX")) return null;
        throw TSql.Syntax(kw);
    }

    /// <summary>CREATE [UNIQUE] [NON]CLUSTERED INDEX without storage options.</summary>
    public static string CreateIndex(List<Tok> src)
    {
        var t = Names(src); var o = new List<Tok>(); int ons = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) continue;
            // INCLUDE columns and WITH options are dropped and a second ON (the storage target) is
            // skipped, so only the key columns reach SQLite.
            if (x.Is("INCLUDE") || x.Is("WITH")) { if (i + 1 < t.Count && t[i + 1].IsOp("(")) i = TSql.Close(t, i + 1); continue; }
            if (x.Is("ON") && ++ons > 1) { i++; continue; }
            o.Add(x);
        }
        return TSql.Render(o);
    }
}
