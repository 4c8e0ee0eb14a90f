// Stands in for SQL Server's T-SQL dialect: lexes and splits batches and translates statements to SQLite, with result types.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

enum TK { Id, QId, Str, NStr, Num, Var, Op }

sealed record Tok(TK K, string S)
{
    public bool Is(string w) => K == TK.Id && string.Equals(S, w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => K == TK.Op && S == o;
    public bool IsName => K is TK.Id or TK.QId;
}

abstract record Node;
sealed record Stmt(List<Tok> T) : Node;
sealed record Block(List<Node> Body) : Node;

sealed class SqlError(int number, string message, byte cls = 16) : Exception(message)
{
    public readonly int Number = number; public readonly byte Class = cls;
}

/// <summary>One translation's context: declared parameter types; trigger pseudo-tables (inserted/deleted).</summary>
sealed class Ctx
{
    public readonly Dictionary<string, SqlType> Params = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, string> Tables = new(StringComparer.OrdinalIgnoreCase);
}

static class Tsql
{
    static readonly StringComparison CI = StringComparison.OrdinalIgnoreCase;

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        char At(int j) => j < n ? s[j] : '\0';
        string Quoted(char q)
        {
            var sb = new StringBuilder(); i++;
            while (i < n)
            {
                if (s[i] == q) { if (At(i + 1) == q) { sb.Append(q); i += 2; continue; } i++; break; }
                sb.Append(s[i++]);
            }
            return sb.ToString();
        }
        while (i < n)
        {
            char c = s[i]; int st = i;
            if (char.IsWhiteSpace(c)) i++;
            else if (c == '-' && At(i + 1) == '-') while (i < n && s[i] != '\n') i++;
            else if (c == '/' && At(i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; }
            else if (c == '[') { r.Add(new(TK.QId, Quoted(']').Replace("]]", "]"))); }
            else if (c == '"') r.Add(new(TK.QId, Quoted('"')));
            else if (c == '\'') r.Add(new(TK.Str, Quoted('\'')));
            else if (c is 'N' or 'n' && At(i + 1) == '\'') { i++; r.Add(new(TK.NStr, Quoted('\''))); }
            else if (char.IsDigit(c) || c == '.' && char.IsDigit(At(i + 1)))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (At(i) is 'e' or 'E' && (char.IsDigit(At(i + 1)) || At(i + 1) is '+' or '-')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new(TK.Num, s[st..i]));
            }
            else if (c == '@' || char.IsLetter(c) || c is '_' or '#')
            {
                i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '@' or '#' or '$')) i++;
                r.Add(new(c == '@' ? TK.Var : TK.Id, s[st..i]));
            }
            else
            {
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two is "<>" or "!=" or "<=" or ">=") { r.Add(new(TK.Op, two == "!=" ? "<>" : two)); i += 2; }
                else { r.Add(new(TK.Op, c.ToString())); i++; }
            }
        }
        return r;
    }

    /// <summary>Batches of a script separated by GO lines.</summary>
    public static IEnumerable<string> SplitGo(string text) =>
        Regex.Split(text, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(x => x.Trim().Length > 0);

    public static int Close(List<Tok> t, int i)
    {
        for (int d = 0; i < t.Count; i++)
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")") && --d == 0) return i;
        throw new SqlError(102, "Incorrect syntax near ')'.");
    }

    /// <summary>First index in [a,b) at depth 0 holding keyword w, or -1.</summary>
    public static int Top(List<Tok> t, int a, int b, string w)
    {
        for (int i = a, d = 0; i < b; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].Is(w)) return i;
        }
        return -1;
    }

    /// <summary>Ranges [a,b) separated by commas at depth 0.</summary>
    public static List<(int a, int b)> SplitTop(List<Tok> t, int a, int b)
    {
        var r = new List<(int, int)>(); int s = a;
        for (int i = a, d = 0; i < b; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].IsOp(",")) { r.Add((s, i)); s = i + 1; }
        }
        if (b > s) r.Add((s, b));
        return r;
    }

    // ---------- statements ----------
    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase)
    { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "SET", "EXEC", "BEGIN", "END" };

    /// <summary>
    /// Only BEGIN...END forms a block, and words outside Starts such as IF, WHILE, DECLARE or PRINT
    /// never end a statement, whereas SQL Server parses them as statements of their own.
    /// </summary>
    public static List<Node> Parse(List<Tok> t) { int i = 0; return List(t, ref i, false); }

    static List<Node> List(List<Tok> t, ref int i, bool block)
    {
        var r = new List<Node>();
        while (i < t.Count)
        {
            if (t[i].IsOp(";")) { i++; continue; }
            if (block && t[i].Is("END")) { i++; break; }
            r.Add(One(t, ref i));
        }
        return r;
    }

    static Node One(List<Tok> t, ref int i)
    {
        var k = t[i];
        if (k.Is("BEGIN"))
        {
            i++; return new Block(List(t, ref i, true));
        }
        int st = i;
        bool whole = k.Is("CREATE") && i + 1 < t.Count && t[i + 1].Is("TRIGGER");
        i = whole ? t.Count : End(t, st);
        return new Stmt(t.GetRange(st, i - st));
    }

    /// <summary>Index of the token that starts the next statement (T-SQL needs no ';').</summary>
    static int End(List<Tok> t, int s)
    {
        int d = 0, cases = 0; bool sawSet = false, sawValues = false; var first = t[s];
        for (int j = s + 1; j < t.Count; j++)
        {
            var k = t[j];
            if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
            else if (d == 0 && k.IsOp(";")) return j;
            if (d > 0 || k.K != TK.Id) continue;
            if (k.Is("CASE")) { cases++; continue; }
            if (k.Is("END") && cases > 0) { cases--; continue; }
            if (k.Is("VALUES")) sawValues = true;
            if (!Starts.Contains(k.S)) continue;
            var p = j > 0 ? t[j - 1] : null; var pp = j > 1 ? t[j - 2] : null;
            if (p != null && (p.Is("ON") || p.Is("AS") || p.Is("UNION") || p.Is("ALL") || p.Is("EXCEPT") || p.Is("INTERSECT") || p.Is("TABLE") || p.Is("INDEX") || p.Is("TRIGGER") || p.IsOp("("))) continue;
            if (k.Is("SET") && pp != null && pp.Is("ON")) continue;                        // ON DELETE SET NULL
            if (first.Is("UPDATE") && k.Is("SET") && !sawSet) { sawSet = true; continue; }
            if (first.Is("INSERT") && k.Is("SELECT") && !sawValues) { sawValues = true; continue; }
            return j;
        }
        return t.Count;
    }

    // ---------- names ----------
    /// <summary>Parts of a dotted name at t[i]; i ends on its last token. dbo and catalog parts are dropped, sys.x becomes sys_x.</summary>
    public static List<string> Dotted(List<Tok> t, ref int i, int b)
    {
        var p = new List<string> { t[i].S };
        while (i + 2 < b && t[i + 1].IsOp("."))
        {
            if (t[i + 2].IsName || t[i + 2].IsOp("*")) { p.Add(t[i + 2].S); i += 2; }
            else if (t[i + 2].IsOp(".")) { p.Add(""); i++; }
            else break;
        }
        if (p.Count > 1)
        {
            int d = p.FindLastIndex(p.Count - 2, x => x == "" || x.Equals("dbo", CI));
            if (d >= 0) p.RemoveRange(0, d + 1);
        }
        if (p.Count > 1 && p[0].Equals("sys", CI)) { p[1] = "sys_" + p[1]; p.RemoveAt(0); }
        return p;
    }
    public static string Name(List<Tok> t, ref int i) => Dotted(t, ref i, t.Count)[^1];

    /// <summary>Raw parts of a name string like [db].[dbo].[T] (empty parts kept).</summary>
    public static List<string> Parts(string s)
    {
        var p = new List<string> { "" };
        foreach (var k in Lex(s)) if (k.IsOp(".")) p.Add(""); else p[^1] += k.S;
        return p;
    }

    public static string TypeText(List<Tok> t, int a, int b) => string.Concat(t.Skip(a).Take(b - a).Select(x => x.S)).ToLowerInvariant();

    // ---------- expressions ----------
    static readonly HashSet<string> StrFuncs = new(StringComparer.OrdinalIgnoreCase)
    { "QUOTENAME" };
    static readonly HashSet<string> NotAlias = new(StringComparer.OrdinalIgnoreCase)
    { "WHERE", "ON", "INNER", "JOIN", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "GROUP", "ORDER", "UNION", "HAVING", "END", "SET", "ELSE", "WITH" };

    /// <summary>Translates the tokens [a,b) of a query, DML or expression to SQLite text.</summary>
    public static string Rw(List<Tok> t, int a, int b, Ctx cx)
    {
        var o = new List<string>(); var str = new List<bool>(); string limit = null;
        void Add(string s, bool isStr = false) { o.Add(s); str.Add(isStr); }
        for (int i = a; i < b; i++)
        {
            var k = t[i];
            if (k.Is("SELECT"))
            {
                Add("SELECT");
                if (i + 1 < b && t[i + 1].Is("TOP"))
                {
                    i += 2;
                    if (t[i].IsOp("(")) { int e = Close(t, i); limit = Rw(t, i + 1, e, cx); i = e; } else limit = t[i].S;
                }
            }
            else if (k.IsOp("("))
            {
                int e = Close(t, i); string inner = Rw(t, i + 1, e, cx);
                Add("(" + inner + ")", inner.Contains("||") || inner.StartsWith('\'')); i = e;
            }
            else if (k.K == TK.Id && i + 1 < b && t[i + 1].IsOp("("))
            {
                int e = Close(t, i + 1); string f = k.S.ToUpperInvariant();
                var args = SplitTop(t, i + 2, e);
                switch (f)
                {
                    case "CONVERT":
                        {
                            string ty = TypeText(t, args[0].a, args[0].b);
                            Add($"tsql_convert('{ty}', {Rw(t, args[1].a, e, cx)})", SqlType.Parse(ty).Kind == 's'); break;
                        }
                    case "CAST":
                        {
                            int at = -1; for (int j = i + 2, d = 0; j < e; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].Is("AS")) at = j; }
                            string ty = TypeText(t, at + 1, e);
                            Add($"tsql_convert('{ty}', {Rw(t, i + 2, at, cx)})", SqlType.Parse(ty).Kind == 's'); break;
                        }
                    case "DATEADD":
                        Add($"DATEADD('{t[i + 2].S}', {Rw(t, args[1].a, e, cx)})"); break;
                    default:
                        Add(k.S + "(" + Rw(t, i + 2, e, cx) + ")", StrFuncs.Contains(f)); break;
                }
                i = e;
            }
            else if (k.IsName)
            {
                int i0 = i; var parts = Dotted(t, ref i, b);
                if (i > i0 || k.K == TK.QId) Add(string.Join(".", parts.Select(p => p == "*" ? p : $"[{p}]")));
                else if (cx.Tables.TryGetValue(k.S, out var sub))
                    Add(sub + (i + 1 < b && (t[i + 1].Is("AS") || t[i + 1].K == TK.QId || t[i + 1].K == TK.Id && !NotAlias.Contains(t[i + 1].S)) ? "" : $" AS [{k.S}]"));
                else if (k.Is("NOT") && i + 2 < b && t[i + 1].Is("FOR") && t[i + 2].Is("REPLICATION")) i += 2;
                else Add(k.S);
            }
            else if (k.K == TK.Var) Add(k.S.Equals("@@ROWCOUNT", CI) ? "tsql_rowcount()" : k.S, cx.Params.TryGetValue(k.S, out var pt) && pt.Kind == 's');
            else if (k.K is TK.Str or TK.NStr) Add("'" + k.S.Replace("'", "''") + "'", true);
            else if (k.IsOp("+") && (str.Count > 0 && str[^1] || o.Count > 1 && o[^2] == "||" || StrAhead(t, i + 1, b, cx))) Add("||");
            else Add(k.S);
        }
        var sql = string.Join(" ", o);
        return limit == null ? sql : sql + " LIMIT " + limit;
    }

    /// <summary>Whether the operand starting at t[i] is a string (for + as concatenation).</summary>
    static bool StrAhead(List<Tok> t, int i, int b, Ctx cx)
    {
        while (i < b && t[i].IsOp("(")) i++;
        if (i >= b) return false;
        var k = t[i];
        if (k.K is TK.Str or TK.NStr) return true;
        if (k.K == TK.Var) return cx.Params.TryGetValue(k.S, out var pt) && pt.Kind == 's';
        if (k.K != TK.Id || i + 1 >= b || !t[i + 1].IsOp("(")) return false;
        // Only QUOTENAME counts as a string-returning function, and character columns are never
        // recognised, so + between such operands stays numeric addition, whereas SQL Server
        // concatenates any character operands.
        return StrFuncs.Contains(k.S);
    }

    // ---------- result type hints ----------
    /// <summary>Top-level select list of a SELECT statement: alias and type hint per item; null when not a SELECT.</summary>
    public static List<(string Alias, SqlType Hint, bool Star)> SelectItems(List<Tok> t)
    {
        if (t.Count == 0 || !t[0].Is("SELECT")) return null;
        int i = 1;
        if (i < t.Count && t[i].Is("TOP")) i = t[i + 1].IsOp("(") ? Close(t, i + 1) + 1 : i + 2;
        int e = t.Count;
        foreach (var w in new[] { "FROM", "WHERE", "ORDER", "GROUP", "UNION", "INTO", "HAVING", "OPTION", "EXCEPT", "INTERSECT" })
        { int x = Top(t, i, e, w); if (x >= 0) e = x; }
        var r = new List<(string, SqlType, bool)>();
        foreach (var (a0, b0) in SplitTop(t, i, e))
        {
            int a = a0, b = b0; string alias = null;
            if (b - a >= 3 && t[b - 2].Is("AS")) { alias = t[b - 1].S; b -= 2; }
            else if (b - a >= 3 && t[a].IsName && t[a + 1].IsOp("=")) { alias = t[a].S; a += 2; }
            else if (b - a >= 2 && t[b - 1].IsName && !t[b - 2].IsOp(".") && !t[b - 1].Is("END") && !t[b - 1].Is("NULL")) { alias = t[b - 1].S; b--; }
            else if (t[b - 1].IsName) alias = t[b - 1].S;
            r.Add((alias, Hint(t, a, b), t[b - 1].IsOp("*")));
        }
        return r;
    }

    static SqlType Hint(List<Tok> t, int a, int b)
    {
        while (b - a >= 2 && t[a].IsOp("(") && Close(t, a) == b - 1) { a++; b--; }
        if (b <= a) return null;
        var k = t[a];
        if (k.IsOp("-") && b - a == 2) k = t[++a];
        // A numeric literal is hinted as int even with a decimal point or exponent, whereas SQL
        // Server types 1.5 as numeric and 1e3 as float.
        if (b - a == 1)
            return k.K switch
            {
                TK.Num => SqlType.Int,
                TK.Str => new SqlType("varchar", Math.Max(1, k.S.Length)),
                TK.NStr => new SqlType("nvarchar", Math.Max(1, k.S.Length)),
                TK.Id when k.Is("NULL") => SqlType.Int,
                _ => null
            };
        if (k.K != TK.Id || !t[a + 1].IsOp("(")) return null;
        int e = Close(t, a + 1);
        switch (k.S.ToUpperInvariant())
        {
            case "COUNT": return SqlType.Int;
            case "CONVERT": return SqlType.Parse(TypeText(t, a + 2, SplitTop(t, a + 2, e)[0].b));
            case "GETDATE": return SqlType.DateTime;
            default: return null;
        }
    }

    /// <summary>CONVERT/CAST of a stored value to a T-SQL type (style ignored).</summary>
    public static object Convert(string type, object v)
    {
        if (v is null or DBNull) return DBNull.Value;
        var t = SqlType.Parse(type);
        // Only int and datetime targets really convert; float, money, bit and decimal targets fall
        // through to text, unlike SQL Server, which returns a value of the target type.
        switch (t.Kind)
        {
            case 'i': return Tds.ToInt64(v);
            // A date target still comes back with a 00:00:00.000 time part, whereas SQL Server's
            // date shows only the day.
            case 't': { var d = Tds.ParseDateTime(v); return Tds.FormatDateTime(t.Name == "date" ? d.Date : d); }
            default: { var txt = Tds.ToText(v); int len = t.Len < 0 && !type.Contains('(') ? 30 : t.Len; return len > 0 && txt.Length > len ? txt[..len] : txt; }
        }
    }

    // ---------- DDL ----------
    static bool IsTableConstraint(Tok k) => k.Is("CONSTRAINT") || k.Is("PRIMARY") || k.Is("UNIQUE") || k.Is("FOREIGN") || k.Is("CHECK");

    /// <summary>CREATE TABLE: IDENTITY -> INTEGER PRIMARY KEY AUTOINCREMENT, T-SQL type names kept (with lengths) as declared types,
    /// character columns get the case-insensitive TSQL_CI collation; storage clauses dropped.</summary>
    public static string CreateTable(List<Tok> t, Ctx cx)
    {
        int i = 2; string name = Name(t, ref i); int o = i + 1;
        if (!t[o].IsOp("(")) throw new SqlError(102, $"Incorrect syntax near '{t[o].S}'.");
        var items = SplitTop(t, o + 1, Close(t, o));
        string identity = null; var outItems = new List<string>();
        foreach (var (a, b) in items.Where(r => !IsTableConstraint(t[r.a])))
        {
            outItems.Add(ColumnDef(t, a, b, cx, out bool id));
            if (id) identity = t[a].S;
        }
        foreach (var (a, b) in items.Where(r => IsTableConstraint(t[r.a])))
        {
            int i2 = a; string cname = null;
            if (t[i2].Is("CONSTRAINT")) { cname = t[i2 + 1].S; i2 += 2; }
            string prefix = cname == null ? "" : $"CONSTRAINT [{cname}] ";
            if (t[i2].Is("PRIMARY") || t[i2].Is("UNIQUE"))
            {
                var cols = KeyColumns(t, i2, b);
                if (t[i2].Is("PRIMARY") && cols.Count == 1 && cols[0].Equals(identity, CI)) continue;
                outItems.Add($"{prefix}{(t[i2].Is("PRIMARY") ? "PRIMARY KEY" : "UNIQUE")} ({string.Join(", ", cols.Select(c => $"[{c}]"))})");
            }
            else outItems.Add(prefix + Rw(t, i2, b, cx));
        }
        return $"CREATE TABLE [{name}] (\n  {string.Join(",\n  ", outItems)}\n)";
    }

    public static List<string> KeyColumns(List<Tok> t, int a, int b)
    {
        int o = a; while (!t[o].IsOp("(")) o++;
        return t.Skip(o + 1).Take(Close(t, o) - o - 1).Where(x => x.IsName && !x.Is("ASC") && !x.Is("DESC")).Select(x => x.S).ToList();
    }

    public static string ColumnDef(List<Tok> t, int a, int b, Ctx cx, out bool identity)
    {
        string name = t[a].S; int i = a + 2;
        if (i < b && t[i].IsOp("(")) i = Close(t, i) + 1;
        string type = TypeText(t, a + 1, i).Replace("(max)", "");
        var sb = new StringBuilder($"[{name}] {type}");
        identity = false;
        for (; i < b; i++)
        {
            var k = t[i];
            // IDENTITY's seed and increment are skipped, so identity values follow SQLite's
            // AUTOINCREMENT from 1 in steps of 1 rather than the declared seed and step.
            if (k.Is("IDENTITY")) { identity = true; if (i + 1 < b && t[i + 1].IsOp("(")) i = Close(t, i + 1); }
            else if (k.Is("COLLATE")) i++;
            else if (k.Is("NOT") && t[i + 1].Is("FOR")) i += 2;
            else if (k.Is("NOT") && t[i + 1].Is("NULL")) { sb.Append(" NOT NULL"); i++; }
            else if (k.Is("NULL") || k.Is("ROWGUIDCOL") || k.Is("SPARSE") || k.Is("CLUSTERED") || k.Is("NONCLUSTERED") || k.Is("ASC") || k.Is("DESC")) { }
            else if (k.Is("CONSTRAINT")) sb.Append($" CONSTRAINT [{t[++i].S}]");
            else if (k.Is("DEFAULT"))
            {
                int e = i + 1;
                if (t[e].IsOp("(")) e = Close(t, e);
                else if (t[e].IsOp("-") || t[e].IsOp("+")) e++;
                else if (e + 1 < b && t[e + 1].IsOp("(")) e = Close(t, e + 1);
                sb.Append(" DEFAULT (" + Rw(t, i + 1, e + 1, cx) + ")"); i = e;
            }
            else if (k.Is("PRIMARY")) { sb.Append(" PRIMARY KEY"); i++; }
            else if (k.Is("UNIQUE")) sb.Append(" UNIQUE");
            else { sb.Append(' ').Append(Rw(t, i, b, cx)); break; }   // REFERENCES ... / CHECK (...)
        }
        if (identity) return $"[{name}] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL";
        // A COLLATE clause on the column is skipped above, so every character column gets TSQL_CI
        // even when declared case-sensitive, unlike SQL Server, which honours the declared
        // collation.
        if (SqlType.Parse(type).Kind == 's') sb.Append(" COLLATE TSQL_CI");
        return sb.ToString();
    }

    public static string CreateIndex(List<Tok> t, Ctx cx)
    {
        bool unique = t.Take(4).Any(x => x.Is("UNIQUE"));
        int i = t.FindIndex(x => x.Is("INDEX")) + 1; string name = t[i].S; i += 2;
        string table = Name(t, ref i); int o = i + 1, e = Close(t, o);
        return $"CREATE {(unique ? "UNIQUE " : "")}INDEX [{name}] ON [{table}] ({Rw(t, o + 1, e, cx)})";
    }
}
