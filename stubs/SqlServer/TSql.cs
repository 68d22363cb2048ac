// Stand-in for SQL Server: reads T-SQL into tokens, splits batches into statements and rewrites
// the few T-SQL spellings that the project's SQL uses into SQLite's (inventory/database.md §4).
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

/// <summary>
/// Lex turns T-SQL text into tokens, Split cuts a token list into statements, and ToSqlite and
/// CreateTable rewrite one statement's tokens for SQLite; TryDate and Canon bring date text into
/// the one stored DateFormat spelling.
/// </summary>
enum K { Word, Str, Num, Var, Op }

sealed class Tok
{
    public K Kind;
    public string Text;      // Str: the value without quotes; Word: as written, with [..] if quoted
    public bool Quoted;      // [name]
    public int Pos, End;     // place in the source text
    public Tok(K kind, string text, int pos = 0, int end = 0, bool quoted = false)
    { Kind = kind; Text = text; Pos = pos; End = end; Quoted = quoted; }
    public string Name => Quoted ? Text.Substring(1, Text.Length - 2) : Text;
    public bool Kw(params string[] words) => Kind == K.Word && !Quoted && words.Any(w => w.Equals(Text, StringComparison.OrdinalIgnoreCase));
    public bool Is(string op) => Kind == K.Op && Text == op;
    public override string ToString() => Text;
}

static class TSql
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";   // how every datetime is stored
    public const string NowExpr = "(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))";
    static readonly Regex DateRx = new(@"^(\d{4})[-./](\d{1,2})[-./](\d{1,2})(?:[ T](\d{1,2})[:.](\d{2})(?:[:.](\d{2})(?:\.(\d{1,7}))?)?)?$");
    public static readonly Regex CanonRx = new(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");

    public static bool TryDate(string s, out DateTime d)
    {
        d = default;
        var m = DateRx.Match(s.Trim());
        if (!m.Success) return false;
        try
        {
            int G(int i) => m.Groups[i].Success ? int.Parse(m.Groups[i].Value) : 0;
            d = new DateTime(G(1), G(2), G(3), G(4), G(5), G(6));
            if (m.Groups[7].Success) d = d.AddTicks(long.Parse(m.Groups[7].Value.PadRight(7, '0')));
            return true;
        }
        catch (ArgumentOutOfRangeException) { return false; }
    }

    public static string Canon(DateTime d) => d.ToString(DateFormat, CultureInfo.InvariantCulture);

    // ---- lexer ----
    public static List<Tok> Lex(string s)
    {
        var list = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            int start = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            // An N'...' literal is read like a plain one, so Unicode and non-Unicode literals give
            // the same text.
            if ((c == 'N' || c == 'n') && At(s, i + 1) == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                i++;
                while (i < s.Length)
                {
                    if (s[i] == '\'') { if (At(s, i + 1) == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                list.Add(new Tok(K.Str, sb.ToString(), start, i));
                continue;
            }
            if (c == '[')
            {
                while (i < s.Length && s[i] != ']') i++;
                i = Math.Min(i + 1, s.Length);
                list.Add(new Tok(K.Word, s[start..i], start, i, true));
                continue;
            }
            if (c == '@')
            {
                i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '@' or '#' or '$')) i++;
                list.Add(new Tok(K.Var, s[start..i], start, i));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
            {
                while (i < s.Length && char.IsDigit(s[i])) i++;
                if (At(s, i) == '.') { i++; while (i < s.Length && char.IsDigit(s[i])) i++; }
                list.Add(new Tok(K.Num, s[start..i], start, i));   // "0and" lexes as 0 and "and"
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '#' or '$')) i++;
                list.Add(new Tok(K.Word, s[start..i], start, i));
                continue;
            }
            string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=") { i += 2; list.Add(new Tok(K.Op, two, start, i)); continue; }
            i++;
            list.Add(new Tok(K.Op, c.ToString(), start, i));
        }
        return list;
    }

    static char At(string s, int i) => i < s.Length ? s[i] : '\0';

    // ---- statements: split on ';' and where T-SQL starts a new statement without one ----
    static readonly string[] WholeBatch = { "PROC", "PROCEDURE", "VIEW" };

    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        bool sawValues = false, sawSelect = false;
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); sawValues = sawSelect = false; }
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.Is(";") && depth == 0) { Flush(); continue; }
            if (depth == 0 && cur.Count > 0 && StartsStatement(cur, t, sawValues, sawSelect)) Flush();
            if (cur.Count == 0 && t.Kw("CREATE") && i + 1 < toks.Count && toks[i + 1].Kw(WholeBatch)) { cur.AddRange(toks.Skip(i)); break; }
            if (t.Is("(")) depth++;
            else if (t.Is(")")) depth = Math.Max(0, depth - 1);
            else if (depth == 0 && t.Kw("VALUES")) sawValues = true;
            else if (depth == 0 && t.Kw("SELECT")) sawSelect = true;
            cur.Add(t);
        }
        Flush();
        return res;
    }

    static bool StartsStatement(List<Tok> cur, Tok t, bool sawValues, bool sawSelect)
    {
        if (t.Kind != K.Word || t.Quoted) return false;
        if (t.Kw("SELECT")) return !cur[0].Kw("INSERT") || sawValues || sawSelect;
        return t.Kw("INSERT", "UPDATE", "DELETE");
    }

    // ---- rewriting one statement into SQLite's spelling ----

    /// <summary>Joins the tokens into SQLite text. isText tells whether a @parameter holds text
    /// (so that '+' next to it concatenates).</summary>
    public static string ToSqlite(List<Tok> t, Func<string, bool> isText)
    {
        t = QualifyOrderBy(t);
        var o = new List<string>();
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            Tok Next(int n = 1) => i + n < t.Count ? t[i + n] : null;
            Tok Prev() => i > 0 ? t[i - 1] : null;
            switch (k.Kind)
            {
                case K.Str:
                    // Any string literal that TryDate reads as a date is rewritten into the
                    // DateFormat text, even where SQL Server would keep it a plain string.
                    string v = TryDate(k.Text, out var d) ? Canon(d) : k.Text;
                    o.Add("'" + v.Replace("'", "''") + "'");
                    break;
                case K.Num: o.Add(k.Text); break;
                case K.Var: o.Add(k.Text); break;
                case K.Op:
                    // '+' becomes || only beside a string literal or a text parameter; two text
                    // columns joined by '+' stay '+', which SQLite treats as numeric addition,
                    // unlike SQL Server's concatenation.
                    if (k.Is("+") && (IsTextOperand(Prev(), isText) || IsTextOperand(Next(), isText))) o.Add("||");
                    else o.Add(k.Text);
                    break;
                case K.Word:
                    if (k.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Next()?.Is(".") == true && Next(2)?.Kind == K.Word)
                    { i++; break; }
                    if (k.Quoted) { o.Add(k.Text); break; }
                    bool call = Next()?.Is("(") == true;
                    string up = k.Text.ToUpperInvariant();
                    if (call && up == "ISNULL") o.Add("ifnull");
                    else if (call && up == "SCOPE_IDENTITY") o.Add("last_insert_rowid");
                    else if (call && up == "GETDATE" && Next(2)?.Is(")") == true) { o.Add(NowExpr); i += 2; }
                    else if (up == "MAX" && Prev()?.Is("(") == true && Next()?.Is(")") == true) o.Add("2147483647");   // nvarchar(max)
                    else o.Add(k.Text);
                    break;
            }
        }
        return Join(o);
    }

    /// <summary>SQL Server resolves a bare ORDER BY name to a select-list column first
    /// ("select k.Id ... order by Id"); SQLite calls it ambiguous when joined tables share it.
    /// So a bare name that the top-level select list has as "alias.Name" gets that alias.</summary>
    static List<Tok> QualifyOrderBy(List<Tok> t)
    {
        if (t.Count == 0 || !t[0].Kw("SELECT")) return t;
        int from = -1, order = -1, depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Is("(")) depth++;
            else if (t[i].Is(")")) depth--;
            else if (depth == 0 && from < 0 && t[i].Kw("FROM")) from = i;
            else if (depth == 0 && t[i].Kw("ORDER") && i + 1 < t.Count && t[i + 1].Kw("BY")) order = i + 2;
        }
        if (from < 0 || order < from) return t;
        var map = new Dictionary<string, Tok>(StringComparer.OrdinalIgnoreCase);
        var item = new List<Tok>();
        depth = 0;
        foreach (var x in t.Skip(1).Take(from - 1).Append(new Tok(K.Op, ",")))
        {
            if (x.Is("(")) depth++;
            if (x.Is(")")) depth--;
            if (depth > 0 || !x.Is(",")) { item.Add(x); continue; }
            if (item.Count == 3 && item[0].Kind == K.Word && item[1].Is(".") && item[2].Kind == K.Word) map.TryAdd(item[2].Name, item[0]);
            item.Clear();
        }
        if (map.Count == 0) return t;
        var r = t.Take(order).ToList();
        depth = 0;
        for (int i = order; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Is("(")) depth++;
            if (x.Is(")")) depth--;
            bool bare = depth == 0 && x.Kind == K.Word && !t[i - 1].Is(".") && !(i + 1 < t.Count && (t[i + 1].Is(".") || t[i + 1].Is("(")));
            if (bare && map.TryGetValue(x.Name, out var alias)) r.AddRange(new[] { alias, new Tok(K.Op, ".") });
            r.Add(x);
        }
        return r;
    }

    static bool IsTextOperand(Tok t, Func<string, bool> isText) =>
        t != null && (t.Kind == K.Str || (t.Kind == K.Var && isText(t.Text)));

    static string Join(List<string> parts)
    {
        var sb = new StringBuilder();
        string prev = null;
        foreach (var p in parts)
        {
            bool glue = prev == null || prev == "(" || prev == "." || p is "," or ")" or "."
                || (p == "(" && (char.IsLetterOrDigit(prev[^1]) || prev[^1] is '_' or ']'));
            if (!glue) sb.Append(' ');
            sb.Append(p);
            prev = p;
        }
        return sb.ToString();
    }

    /// <summary>CREATE TABLE: the IDENTITY column → INTEGER PRIMARY KEY AUTOINCREMENT, nvarchar
    /// columns case-insensitive. Declared types are kept so that results can be typed from them.</summary>
    public static List<Tok> CreateTable(List<Tok> t)
    {
        int open = t.FindIndex(x => x.Is("("));
        var res = t.Take(open + 1).ToList();
        var col = new List<Tok>();
        int depth = 1;
        foreach (var x in t.Skip(open + 1))
        {
            if (x.Is("(")) depth++;
            if (x.Is(")")) depth--;
            if (depth > 1 || (depth == 1 && !x.Is(","))) { col.Add(x); continue; }
            // The whole IDENTITY declaration is replaced, so any seed and step are dropped and ids
            // start at 1 and step by 1.
            if (col.Any(c => c.Kw("IDENTITY"))) col = new[] { col[0].Text, "INTEGER", "PRIMARY", "KEY", "AUTOINCREMENT" }.Select(w => new Tok(K.Word, w)).ToList();
            else if (col[1].Kw("NVARCHAR")) col.AddRange(new[] { new Tok(K.Word, "COLLATE"), new Tok(K.Word, "NOCASE") });
            res.AddRange(col);
            res.Add(x);
            col = new List<Tok>();
            if (depth == 0) break;
        }
        return res;
    }
}
