// Stand-in for Microsoft SQL Server written for this project: reads T-SQL into tokens, statements
// and blocks (BEGIN..END, IF/ELSE, WHILE), and splits schema files into GO batches.
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, Quoted, Str, Num, Var, Op }

sealed class Tok
{
    public TK Kind; public string Text; public bool Sp = true; public int Line, Pos; public bool N;
    public Tok(TK kind, string text) { Kind = kind; Text = text; }
    public bool Is(string w) => Kind == TK.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => Kind == TK.Op && Text == o;
    public bool IsName => Kind == TK.Quoted || (Kind == TK.Word && !TSql.Reserved.Contains(Text));
    /// <summary>Identifier without its brackets or quotes; a string literal's content.</summary>
    public string Name => Kind switch
    {
        TK.Quoted => Text[0] == '[' ? Text[1..^1].Replace("]]", "]") : Text[1..^1].Replace("\"\"", "\""),
        TK.Str => Text[1..^1].Replace("''", "'"),
        _ => Text,
    };
    public override string ToString() => Text;
}

abstract class Stmt { public int Line; }
sealed class Simple : Stmt { public List<Tok> T; }
sealed class Block : Stmt { public List<Stmt> Body = new(); }
sealed class Cond : Stmt { public bool Loop; public List<Tok> Test; public Stmt Then, Else; }

/// <summary>One statement rewritten for SQLite: its text, the variables it reads, the declared
/// types of its top-level select list, and the variables a "SELECT @v = ..." assigns.</summary>
sealed class Translated
{
    public string Sql, Kind, Target;
    public HashSet<string> Vars = new();
    public List<Item> Items;
    public List<string> Assign;
    public List<(string T, string A)> Tables;
}

sealed class Item { public string Alias; public SqlType Type; public bool Unnamed, Star; }

static partial class TSql
{
    public static readonly HashSet<string> Starts = Set("SELECT INSERT UPDATE DELETE EXEC EXECUTE DECLARE SET CREATE ALTER DROP IF ELSE BEGIN END WHILE RETURN PRINT COMMIT ROLLBACK SAVE TRUNCATE MERGE RAISERROR THROW USE BREAK CONTINUE GOTO");
    public static readonly HashSet<string> Reserved = Set("SELECT FROM WHERE GROUP ORDER HAVING UNION EXCEPT INTERSECT JOIN INNER LEFT RIGHT FULL OUTER CROSS ON AND OR NOT AS SET VALUES INTO WITH OPTION OUTPUT WHEN THEN ELSE END CASE IS NULL LIKE IN BETWEEN EXISTS BY ASC DESC TOP DISTINCT ALL INSERT UPDATE DELETE EXEC EXECUTE DECLARE IF BEGIN RETURN CREATE DROP ALTER FOR PRINT COMMIT ROLLBACK WHILE APPLY PIVOT DEFAULT PRIMARY KEY REFERENCES CONSTRAINT UNIQUE CHECK FOREIGN COLLATE IDENTITY TABLE VIEW PROCEDURE PROC INDEX TRUNCATE USE GO");
    static HashSet<string> Set(string s) => new(s.Split(' '), StringComparer.OrdinalIgnoreCase);
    public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

    public static SqlError Syntax(Tok near) => near == null
        ? new SqlError(102, "Incorrect syntax near the end of the batch.") { Line = 1 }
        : near.Kind == TK.Word && Reserved.Contains(near.Text)
            ? new SqlError(156, $"Incorrect syntax near the keyword '{near.Text}'.") { Line = near.Line }
            : new SqlError(102, $"Incorrect syntax near '{near.Text}'.") { Line = near.Line };
    public static SqlError Unsupported(string what, Tok at = null) =>
        new SqlError(40000, $"The SQL Server stand-in does not support {what}.") { Line = at?.Line ?? 0 };

    // ---------------------------------------------------------------- tokens
    public static List<Tok> Tokenize(string s, int line = 1)
    {
        var r = new List<Tok>(); int i = 0; bool sp = true;
        while (i < s.Length)
        {
            char c = s[i], d = i + 1 < s.Length ? s[i + 1] : '\0';
            if (char.IsWhiteSpace(c)) { if (c == '\n') line++; i++; sp = true; continue; }
            if (c == '-' && d == '-') { while (i < s.Length && s[i] != '\n') i++; sp = true; continue; }
            if (c == '/' && d == '*')
            {
                int depth = 0;
                do
                {
                    if (i + 1 < s.Length && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < s.Length && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; }
                    else { if (s[i] == '\n') line++; i++; }
                } while (depth > 0 && i < s.Length);
                sp = true; continue;
            }
            int st = i, ln = line; TK k; bool n = false;
            if ((c == 'N' || c == 'n') && d == '\'') { n = true; i++; st = i; c = '\''; }
            if (c == '\'')
            {
                i++;
                while (true)
                {
                    if (i >= s.Length) throw new SqlError(105, $"Unclosed quotation mark after the character string '{s[(st + 1)..]}'.") { Line = ln };
                    if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { i += 2; continue; } i++; break; }
                    if (s[i] == '\n') line++;
                    i++;
                }
                k = TK.Str;
            }
            else if (c == '[' || c == '"')
            {
                // Double quotes always delimit an identifier here; SQL Server reads them as string
                // delimiters when QUOTED_IDENTIFIER is OFF.
                char e = c == '[' ? ']' : '"'; i++;
                while (true)
                {
                    if (i >= s.Length) throw new SqlError(105, $"Unclosed quotation mark after the character string '{s[(st + 1)..]}'.") { Line = ln };
                    if (s[i] == e) { if (i + 1 < s.Length && s[i + 1] == e) { i += 2; continue; } i++; break; }
                    i++;
                }
                k = TK.Quoted;
            }
            else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
            {
                if (c == '0' && (d == 'x' || d == 'X')) { i += 2; while (i < s.Length && Uri.IsHexDigit(s[i])) i++; }
                else
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < s.Length && char.IsDigit(s[i + 2]))))
                    { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
                }
                k = TK.Num;
            }
            else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '@' or '#' or '$')) i++;
                k = c == '@' ? TK.Var : TK.Word;
            }
            else
            {
                var two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                i += two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||" or "+=" or "-=" or "*=" or "/=" ? 2 : 1;
                k = TK.Op;
            }
            r.Add(new Tok(k, s[st..i]) { Sp = sp, Line = ln, N = n, Pos = n ? st - 1 : st });
            sp = false;
        }
        return r;
    }

    public static string Render(IEnumerable<Tok> t)
    {
        var sb = new StringBuilder();
        foreach (var x in t) { if (sb.Length > 0 && x.Sp) sb.Append(' '); sb.Append(x.Text); }
        return sb.ToString();
    }

    /// <summary>Nesting change of a token: parentheses and CASE..END.</summary>
    public static int Delta(Tok x) => x.IsOp("(") || x.Is("CASE") ? 1 : x.IsOp(")") || x.Is("END") ? -1 : 0;

    /// <summary>Index of the ')' matching the '(' at open, or -1.</summary>
    public static int Close(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")") && --d == 0) return i;
        }
        return -1;
    }

    /// <summary>Ranges of t[a..b) separated by sep at nesting depth 0 (parentheses and CASE..END).</summary>
    public static List<(int A, int B)> Split(List<Tok> t, int a, int b, string sep = ",")
    {
        var r = new List<(int, int)>(); int d = 0, s = a;
        for (int i = a; i < b; i++)
        {
            if (d == 0 && t[i].IsOp(sep)) { r.Add((s, i)); s = i + 1; }
            d += Delta(t[i]);
        }
        if (b > s || r.Count > 0) r.Add((s, b));
        return r;
    }

    /// <summary>First index in t[a..b) at nesting depth 0 where f holds; -1 when none (or a ")" closes the range).</summary>
    public static int Find(List<Tok> t, int a, int b, Func<Tok, bool> f)
    {
        int d = 0;
        for (int i = a; i < b; i++) { if (d == 0 && f(t[i])) return i; d += Delta(t[i]); if (d < 0) return -1; }
        return -1;
    }

    /// <summary>Reads a type name (bracketed or not) with its optional (n[,m]|max) at i.</summary>
    public static SqlType ReadType(List<Tok> t, int i, out int next)
    {
        next = i;
        if (i >= t.Count || !(t[i].Kind is TK.Word or TK.Quoted)) return null;
        string name = t[i].Name; next = i + 1;
        if (name.Equals("double", StringComparison.OrdinalIgnoreCase) && next < t.Count && t[next].Is("PRECISION")) next++;
        if (next < t.Count && (t[next].Is("VARYING"))) { name = name.StartsWith("n", StringComparison.OrdinalIgnoreCase) ? "nvarchar" : "varchar"; next++; }
        int a = 0, b = 0; bool has = false;
        if (next < t.Count && t[next].IsOp("("))
        {
            int c = Close(t, next);
            if (c < 0) throw Syntax(t[next]);
            var args = Split(t, next + 1, c);
            has = true;
            a = t[args[0].A].Is("MAX") ? -1 : int.TryParse(t[args[0].A].Text, out var x) ? x : 0;
            if (args.Count > 1) int.TryParse(t[args[1].A].Text, out b);
            next = c + 1;
        }
        return SqlType.Of(name, a, b, has);
    }

    // ---------------------------------------------------------------- statements
    public static List<Stmt> Parse(List<Tok> t)
    {
        var list = new List<Stmt>(); int p = 0;
        while (true) { SkipSemi(t, ref p); if (p >= t.Count) break; list.Add(ParseStmt(t, ref p)); }
        return list;
    }

    static void SkipSemi(List<Tok> t, ref int p) { while (p < t.Count && t[p].IsOp(";")) p++; }

    static Stmt ParseStmt(List<Tok> t, ref int p)
    {
        SkipSemi(t, ref p);
        if (p >= t.Count) throw Syntax(null);
        var k = t[p]; var nx = p + 1 < t.Count ? t[p + 1] : null;
        if (k.Is("BEGIN") && !(nx != null && (nx.Is("TRAN") || nx.Is("TRANSACTION") || nx.Is("DISTRIBUTED"))))
        {
            if (nx != null && (nx.Is("TRY") || nx.Is("CATCH"))) throw Unsupported("BEGIN TRY/CATCH", k);
            p++;
            var b = new Block { Line = k.Line };
            while (true)
            {
                SkipSemi(t, ref p);
                if (p >= t.Count) throw Syntax(null);
                if (t[p].Is("END")) { p++; return b; }
                b.Body.Add(ParseStmt(t, ref p));
            }
        }
        if (k.Is("IF") || k.Is("WHILE"))
        {
            int a = ++p, d = 0;
            while (p < t.Count && !(d == 0 && t[p].Kind == TK.Word && Starts.Contains(t[p].Text))) { d += Delta(t[p]); p++; }
            if (p == a || p >= t.Count) throw Syntax(p < t.Count ? t[p] : null);
            var c = new Cond { Line = k.Line, Loop = k.Is("WHILE"), Test = t.GetRange(a, p - a) };
            c.Then = ParseStmt(t, ref p);
            if (!c.Loop)
            {
                int q = p; SkipSemi(t, ref q);
                if (q < t.Count && t[q].Is("ELSE")) { p = q + 1; c.Else = ParseStmt(t, ref p); }
            }
            return c;
        }
        if (k.Is("END") || k.Is("ELSE")) throw Syntax(k);
        return ParseSimple(t, ref p);
    }

    static Stmt ParseSimple(List<Tok> t, ref int p)
    {
        int a = p; var first = t[p];
        string kind = first.Kind == TK.Word ? first.Text.ToUpperInvariant() : "";
        // A CREATE or ALTER of a procedure, view, function or trigger is accepted at any point in
        // the batch and takes every remaining token as its body; SQL Server instead requires such
        // a statement to be the first one in its batch and reports an error otherwise.
        if (kind is "CREATE" or "ALTER" && IsModule(t, a)) { p = t.Count; return new Simple { Line = first.Line, T = t.GetRange(a, p - a) }; }
        p++;
        int d = 0; bool seenSet = false, seenVals = false, seenMain = false;
        while (p < t.Count)
        {
            var x = t[p];
            if (d == 0)
            {
                if (x.IsOp(";")) break;
                if (x.Kind == TK.Word && Starts.Contains(x.Text))
                {
                    var w = x.Text.ToUpperInvariant(); var prev = t[p - 1];
                    bool cont = w switch
                    {
                        "SELECT" => prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || (kind == "INSERT" && !seenVals) || (kind == "WITH" && !seenMain),
                        "SET" => (kind == "UPDATE" && !seenSet) || prev.Is("DELETE") || prev.Is("UPDATE"),
                        "DELETE" or "UPDATE" => prev.Is("ON"),
                        "EXEC" or "EXECUTE" => kind == "INSERT" && !seenVals,
                        "IF" => kind == "DROP" && p == a + 2,
                        _ => false,
                    };
                    if (!cont) break;
                    if (w is "SELECT" or "EXEC" or "EXECUTE") { seenVals = true; seenMain = true; }
                    if (w == "SET" && kind == "UPDATE") seenSet = true;
                }
                if (x.Is("VALUES")) seenVals = true;
            }
            d += Delta(x);
            if (d < 0) throw Syntax(x);
            p++;
        }
        return new Simple { Line = first.Line, T = t.GetRange(a, p - a) };
    }

    /// <summary>CREATE/ALTER PROCEDURE, VIEW, FUNCTION or TRIGGER: the rest of the batch is its body.</summary>
    public static bool IsModule(List<Tok> t, int a)
    {
        int i = a + 1;
        if (i + 1 < t.Count && t[i].Is("OR") && t[i + 1].Is("ALTER")) i += 2;
        return i < t.Count && (t[i].Is("PROC") || t[i].Is("PROCEDURE") || t[i].Is("VIEW") || t[i].Is("FUNCTION") || t[i].Is("TRIGGER"));
    }

    /// <summary>Splits schema-file text into batches at lines holding only GO.</summary>
    public static List<(string Text, int Line)> Batches(string text)
    {
        var r = new List<(string, int)>(); var sb = new StringBuilder(); int line = 1, start = 1;
        foreach (var l in text.Replace("\r", "").Split('\n'))
        {
            // Only a line holding GO alone ends a batch here, so a line such as "GO 5" or "GO --
            // note" stays inside the batch text; sqlcmd and SSMS also accept a repeat count after
            // GO.
            if (l.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { r.Add((sb.ToString(), start)); sb.Clear(); start = line + 1; }
            else sb.Append(l).Append('\n');
            line++;
        }
        r.Add((sb.ToString(), start));
        return r.Where(b => b.Item1.Trim().Length > 0).ToList();
    }
}
