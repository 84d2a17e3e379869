// Part of the SQL Server stand-in: turns the T-SQL that Fenrador sends into MariaDB SQL (only the constructs the code uses).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

static class Translator
{
    enum T { Str, QId, Word, Space, Punct, Raw }
    record Tok(T Kind, string Text, bool IsString = false);

    // Renamed functions and words.
    static readonly Dictionary<string, string> Words = new(StringComparer.OrdinalIgnoreCase)
    {
        ["GETDATE"] = "NOW", ["GETUTCDATE"] = "UTC_TIMESTAMP", ["ISNULL"] = "IFNULL",
        ["SCOPE_IDENTITY"] = "LAST_INSERT_ID", ["@@IDENTITY"] = "LAST_INSERT_ID()",
    };

    static readonly Dictionary<string, string> Units = new(StringComparer.OrdinalIgnoreCase)
    {
        ["year"] = "YEAR", ["yy"] = "YEAR", ["yyyy"] = "YEAR", ["quarter"] = "QUARTER", ["qq"] = "QUARTER",
        ["month"] = "MONTH", ["mm"] = "MONTH", ["m"] = "MONTH", ["day"] = "DAY", ["dd"] = "DAY", ["d"] = "DAY",
        ["dayofyear"] = "DAY", ["dy"] = "DAY", ["weekday"] = "DAY", ["dw"] = "DAY", ["week"] = "WEEK", ["wk"] = "WEEK",
        ["hour"] = "HOUR", ["hh"] = "HOUR", ["minute"] = "MINUTE", ["mi"] = "MINUTE", ["n"] = "MINUTE",
        ["second"] = "SECOND", ["ss"] = "SECOND", ["s"] = "SECOND",
    };

    // CONVERT styles used with dates.
    static readonly Dictionary<string, string> Styles = new()
    {
        ["101"] = "%m/%d/%Y", ["103"] = "%d/%m/%Y", ["104"] = "%d.%m.%Y", ["105"] = "%d-%m-%Y", ["108"] = "%H:%i:%s",
        ["112"] = "%Y%m%d", ["120"] = "%Y-%m-%d %H:%i:%s", ["121"] = "%Y-%m-%d %H:%i:%s.%f", ["23"] = "%Y-%m-%d",
        ["126"] = "%Y-%m-%dT%H:%i:%s",
    };

    // Functions rewritten from their (already translated) arguments.
    static readonly Dictionary<string, Func<List<string>, string>> Funcs = new(StringComparer.OrdinalIgnoreCase)
    {
        ["DATEADD"] = a => $"DATE_ADD({a[2]}, INTERVAL ({a[1]}) {Unit(a[0])})",
        ["DATEDIFF"] = a => Unit(a[0]) switch
        {
            "DAY" => $"DATEDIFF({a[2]}, {a[1]})",
            "YEAR" => $"(YEAR({a[2]}) - YEAR({a[1]}))",
            "MONTH" => $"((YEAR({a[2]}) * 12 + MONTH({a[2]})) - (YEAR({a[1]}) * 12 + MONTH({a[1]})))",
            var u => $"TIMESTAMPDIFF({u}, {a[1]}, {a[2]})",
        },
        ["CONVERT"] = a => Cast(a[1], a[0], a.Count > 2 ? a[2].Trim() : null),
        ["LEN"] = a => $"CHAR_LENGTH(RTRIM({a[0]}))",
    };

    /// <summary>
    /// DATEDIFF with units other than day, month and year becomes TIMESTAMPDIFF, which counts whole
    /// units elapsed, whereas SQL Server's DATEDIFF counts unit boundaries crossed: from 10:59 to
    /// 11:00 is 0 hours here and 1 hour in SQL Server.
    /// </summary>
    static string Unit(string u) => Units.TryGetValue(u.Trim().Trim('`', '\''), out var x) ? x : u.Trim().ToUpperInvariant();

    static string Cast(string x, string type, string style)
    {
        var t = Regex.Replace(type, @"\s+", "").ToLowerInvariant();
        var name = Regex.Match(t, @"^\w+").Value;
        var size = Regex.Match(t, @"\((\d+)\)").Groups[1].Value;
        // Style 121 maps to %f, which MariaDB writes as six digits of microseconds, whereas SQL
        // Server writes three digits of milliseconds for that style.
        string fmt = style != null && Styles.TryGetValue(style, out var f) ? f : null;
        switch (name)
        {
            case "date": return fmt != null ? $"CAST(STR_TO_DATE({x}, '{fmt}') AS DATE)" : $"CAST({x} AS DATE)";
            case "datetime": case "datetime2": case "smalldatetime":
                return fmt != null ? $"STR_TO_DATE({x}, '{fmt}')" : $"CAST({x} AS DATETIME)";
            case "varchar": case "nvarchar": case "char": case "nchar":
                return fmt != null ? $"DATE_FORMAT({x}, '{fmt}')" : size != "" ? $"CAST({x} AS CHAR({size}))" : $"CAST({x} AS CHAR)";
            case "int": case "bigint": case "smallint": case "tinyint": return $"CAST({x} AS SIGNED)";
            case "decimal": case "numeric": return $"CAST({x} AS DECIMAL{(t.Contains('(') ? t[t.IndexOf('(')..] : "(18,0)")})";
            case "money": return $"CAST({x} AS DECIMAL(19,4))";
            case "float": case "real": return $"CAST({x} AS DOUBLE)";
            case "bit": return $"(CAST({x} AS SIGNED) <> 0)";
            default: return $"CAST({x} AS {type})";
        }
    }

    /// <summary>
    /// These SET statements are dropped and have no effect in this stub, whereas SQL Server applies
    /// them to the session.
    /// </summary>
    static readonly Regex Skip = new(@"^\s*SET\s+(NOCOUNT|ANSI_\w+|QUOTED_IDENTIFIER|ARITHABORT|XACT_ABORT|TEXTSIZE|CONCAT_NULL_YIELDS_NULL|NUMERIC_ROUNDABORT|IMPLICIT_TRANSACTIONS|DATEFORMAT|LANGUAGE)\b", RegexOptions.IgnoreCase);

    /// <summary>Splits a T-SQL batch on ';' and translates each statement; settings MariaDB lacks are dropped.</summary>
    public static List<string> Translate(string sql, ISet<string> stringParams)
    {
        var result = new List<string>();
        var toks = Lex(sql);
        for (int i = toks.Count - 2; i >= 0; i--)
        {
            if (IsName(toks[i]) && toks[i].Text.Trim('`').Equals("dbo", StringComparison.OrdinalIgnoreCase) && toks[i + 1].Text == ".")
                toks.RemoveRange(i, 2);   // dbo.t -> t, [db].dbo.t -> db.t
            else if (toks[i].Text == "." && toks[i + 1].Text == "." && i > 0 && IsName(toks[i - 1]))
                toks.RemoveAt(i);          // db..t -> db.t
        }
        foreach (var stmt in Split(toks, t => t.Kind == T.Punct && t.Text == ";"))
        {
            var text = Expr(stmt, stringParams).Trim();
            if (text.Length > 0 && !Skip.IsMatch(text)) result.Add(text);
        }
        return result;
    }

    /// <summary>Splits a translated text on top-level commas (EXEC arguments).</summary>
    public static List<string> SplitArgs(string s) =>
        Split(Lex(s), t => t.Kind == T.Punct && t.Text == ",").Select(a => string.Concat(a.Select(t => t.Text)).Trim()).Where(a => a != "").ToList();

    static List<Tok> Lex(string s)
    {
        var toks = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i]; int st = i;
            if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; toks.Add(new(T.Space, s[st..i])); }
            else if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; toks.Add(new(T.Space, " ")); }
            else if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; toks.Add(new(T.Space, " ")); }
            else if (c == '\'' || ((c == 'N' || c == 'n') && At(s, i + 1) == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder("'");
                for (i++; i < s.Length; i++)
                {
                    if (s[i] == '\'') { if (At(s, i + 1) == '\'') { sb.Append("''"); i++; } else { i++; break; } }
                    else if (s[i] == '\\') sb.Append("\\\\");
                    else sb.Append(s[i]);
                }
                toks.Add(new(T.Str, sb.Append('\'').ToString(), true));
            }
            else if (c == '[' || c == '"' || c == '`')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    if (s[i] == close) { if (At(s, i + 1) == close) { sb.Append(close); i++; } else { i++; break; } }
                    else sb.Append(s[i]);
                }
                toks.Add(new(T.QId, "`" + sb.ToString().Replace("`", "``") + "`"));
            }
            else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$')
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || "_@#$".Contains(s[i]) || (s[i] == '.' && char.IsDigit(s[st])))) i++;
                toks.Add(new(T.Word, s[st..i]));
            }
            else { i++; toks.Add(new(T.Punct, c.ToString())); }
        }
        return toks;
    }

    static char At(string s, int i) => i < s.Length ? s[i] : '\0';

    static List<List<Tok>> Split(List<Tok> toks, Func<Tok, bool> sep)
    {
        var parts = new List<List<Tok>> { new() };
        int depth = 0;
        foreach (var t in toks)
        {
            if (t.Kind == T.Punct && t.Text == "(") depth++;
            if (t.Kind == T.Punct && t.Text == ")") depth--;
            if (depth == 0 && sep(t)) parts.Add(new()); else parts[^1].Add(t);
        }
        return parts;
    }

    static int Match(List<Tok> toks, int open)
    {
        int depth = 0;
        for (int i = open; i < toks.Count; i++)
        {
            if (toks[i].Kind != T.Punct) continue;
            if (toks[i].Text == "(") depth++;
            else if (toks[i].Text == ")" && --depth == 0) return i;
        }
        return toks.Count - 1;
    }

    static int NextSolid(List<Tok> toks, int i)
    {
        while (i < toks.Count && toks[i].Kind == T.Space) i++;
        return i;
    }

    static bool IsName(Tok t) => t.Kind == T.QId || (t.Kind == T.Word && !char.IsDigit(t.Text[0]));

    /// <summary>Translates one level of tokens (a statement or the inside of parentheses).</summary>
    static string Expr(List<Tok> toks, ISet<string> strParams)
    {
        var items = new List<Tok>();
        string limit = null;
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            int n = NextSolid(toks, i + 1);
            bool nextOpen = n < toks.Count && toks[n].Text == "(";
            if (t.Kind == T.Word && t.Text.Equals("TOP", StringComparison.OrdinalIgnoreCase) && n < toks.Count
                && (nextOpen || char.IsDigit(toks[n].Text[0])))
            {
                int e = nextOpen ? Match(toks, n) : n;
                limit = nextOpen ? Expr(toks.GetRange(n + 1, e - n - 1), strParams).Trim() : toks[n].Text;
                i = e;
            }
            else if (t.Kind == T.Word && t.Text.Equals("WITH", StringComparison.OrdinalIgnoreCase) && nextOpen
                && string.Concat(toks.GetRange(n, Match(toks, n) - n + 1).Select(x => x.Text)).Replace(" ", "").Equals("(NOLOCK)", StringComparison.OrdinalIgnoreCase))
                i = Match(toks, n);
            else if (t.Kind == T.Punct && t.Text == "(")
            {
                int e = Match(toks, i);
                var inner = toks.GetRange(i + 1, Math.Max(0, e - i - 1));
                int p = items.Count - 1;
                while (p >= 0 && items[p].Kind == T.Space) p--;
                var fn = p >= 0 && items[p].Kind == T.Word ? items[p].Text : null;
                if (fn != null && Funcs.TryGetValue(fn, out var f))
                {
                    items.RemoveRange(p, items.Count - p);
                    items.Add(new(T.Raw, f(Split(inner, x => x.Kind == T.Punct && x.Text == ",").Select(a => Expr(a, strParams)).ToList())));
                }
                else if (fn != null && fn.Equals("CAST", StringComparison.OrdinalIgnoreCase)
                    && inner.FindLastIndex(x => x.Kind == T.Word && x.Text.Equals("AS", StringComparison.OrdinalIgnoreCase)) is var a && a > 0)
                {
                    items.RemoveRange(p, items.Count - p);
                    items.Add(new(T.Raw, Cast(Expr(inner.GetRange(0, a), strParams), string.Concat(inner.Skip(a + 1).Select(x => x.Text)), null)));
                }
                else
                {
                    var text = "(" + Expr(inner, strParams) + ")";
                    if (fn != null) { text = string.Concat(items.Skip(p).Select(x => x.Text)) + text; items.RemoveRange(p, items.Count - p); }
                    items.Add(new(T.Raw, text));
                }
                i = e;
            }
            else if (t.Kind == T.Word && Words.TryGetValue(t.Text, out var w)) items.Add(new(T.Word, w));
            else if (t.Kind == T.Word && t.Text.StartsWith('@') && strParams.Contains(t.Text)) items.Add(t with { IsString = true });
            else if (t.Kind == T.Punct && t.Text == "." && items.Count > 0 && IsName(items[^1]) && n == i + 1 && n < toks.Count && (IsName(toks[n]) || toks[n].Text == "*"))
            {
                items[^1] = new(T.QId, items[^1].Text + "." + toks[n].Text);   // dotted names are one operand
                i = n;
            }
            else items.Add(t);
        }
        return Concat(items) + (limit != null ? " LIMIT " + limit : "");
    }

    // 'a' + x + @s  ->  CONCAT('a', x, @s) when an operand is a string literal or a string parameter.
    static string Concat(List<Tok> items)
    {
        var solid = items.Where(t => t.Kind != T.Space).ToList();
        var sb = new StringBuilder();
        int k = 0;   // index into solid
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].Kind == T.Space) { sb.Append(items[i].Text); continue; }
            int end = k;
            while (end + 2 < solid.Count && solid[end + 1].Text == "+" && solid[end + 1].Kind == T.Punct) end += 2;
            if (end > k && Enumerable.Range(0, (end - k) / 2 + 1).Any(j => solid[k + 2 * j].IsString))
            {
                sb.Append("CONCAT(").Append(string.Join(", ", Enumerable.Range(0, (end - k) / 2 + 1).Select(j => solid[k + 2 * j].Text))).Append(')');
                int skip = end - k;
                while (skip > 0) { i++; if (items[i].Kind != T.Space) skip--; }
                k = end + 1;
                continue;
            }
            sb.Append(items[i].Text);
            k++;
        }
        return sb.ToString();
    }
}
