// Stand-in for SQL Server: turns the T-SQL that EF's SQL Server code and the migrations write into
// SQLite's dialect. Schemas have no SQLite counterpart, so [Schema].[Name] becomes the one name
// [Schema.Name] (dbo is the default schema and is left out).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public static class TSqlRewriter
    {
        /// <summary>
        /// Only these schema names are merged into table names. SQL Server accepts any schema, but
        /// here an unlisted one stays as schema.name, which SQLite reads as a database name.
        /// </summary>
        private static readonly HashSet<string> Schemas = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Shared", "Billing", "SC", "MPI", "CPOE", "VisitMgt", "MedStp", "Finance", "HR", "HSM", "NewDental",
            "NP", "OR", "PatPrlm", "PMGT", "Security", "VS", "BedMgt", "ER", "dbo"
        };

        private static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "INSERT", "SET", "IF", "CREATE", "ALTER", "DROP", "BEGIN", "ELSE", "EXEC", "EXECUTE", "DELETE", "GO"
        };

        private static readonly HashSet<string> TablePrefixes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FROM", "JOIN", "INTO", "TABLE", "VIEW", "REFERENCES", "INSERT", "DELETE"
        };

        private static readonly HashSet<string> JoinWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "JOIN", "LEFT", "RIGHT", "INNER", "OUTER", "FULL", "CROSS"
        };

        private enum Kind { Space, Word, Quoted, String, Number, Hex, Punct }

        private sealed class Tok
        {
            public Kind Kind;
            public string Text;

            public Tok(Kind kind, string text)
            {
                Kind = kind;
                Text = text;
            }

            public bool Is(string word)
            {
                return Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            }

            public bool IsPunct(string punct)
            {
                return Kind == Kind.Punct && Text == punct;
            }

            public bool IsName
            {
                get { return Kind == Kind.Word || Kind == Kind.Quoted; }
            }

            public override string ToString()
            {
                switch (Kind)
                {
                    case Kind.Quoted: return "[" + Text.Replace("]", "]]") + "]";
                    case Kind.Hex: return "X'" + Text.Substring(2) + "'";
                    default: return Text;
                }
            }
        }

        private abstract class Stmt
        {
        }

        private sealed class Simple : Stmt
        {
            public List<Tok> Toks;
        }

        private sealed class IfStmt : Stmt
        {
            public List<Tok> Condition;
            public List<Stmt> Then;
            public List<Stmt> Else = new List<Stmt>();
        }

        /// <summary>Rewrites one batch of T-SQL into SQLite statements separated by semicolons.</summary>
        public static string Rewrite(string tsql)
        {
            var toks = Tokenize(tsql);
            var i = 0;
            var statements = ParseBlock(toks, ref i, false);
            var output = new List<string>();
            foreach (var statement in statements)
            {
                output.AddRange(Emit(statement));
            }
            return string.Join(";\n", output.Where(s => s.Trim().Length > 0));
        }

        private static List<Tok> Tokenize(string sql)
        {
            var toks = new List<Tok>();
            var i = 0;
            while (i < sql.Length)
            {
                var c = sql[i];
                var start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    toks.Add(new Tok(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '-' && At(sql, i + 1) == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    toks.Add(new Tok(Kind.Space, " "));
                }
                else if (c == '/' && At(sql, i + 1) == '*')
                {
                    var end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    toks.Add(new Tok(Kind.Space, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && At(sql, i + 1) == '\''))
                {
                    if (c != '\'') start = ++i;
                    i++;
                    while (i < sql.Length && !(sql[i] == '\'' && At(sql, i + 1) != '\''))
                    {
                        i += sql[i] == '\'' ? 2 : 1;
                    }
                    i++;
                    toks.Add(new Tok(Kind.String, sql.Substring(start, i - start)));
                }
                else if (c == '[' || c == '"')
                {
                    var close = c == '[' ? ']' : '"';
                    var name = new StringBuilder();
                    i++;
                    while (i < sql.Length && !(sql[i] == close && At(sql, i + 1) != close))
                    {
                        if (sql[i] == close) i++;
                        name.Append(sql[i++]);
                    }
                    i++;
                    toks.Add(new Tok(Kind.Quoted, name.ToString()));
                }
                else if (c == '0' && (At(sql, i + 1) == 'x' || At(sql, i + 1) == 'X'))
                {
                    i += 2;
                    while (i < sql.Length && Uri.IsHexDigit(sql[i])) i++;
                    toks.Add(new Tok(Kind.Hex, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(sql, i + 1))))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    toks.Add(new Tok(Kind.Number, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    toks.Add(new Tok(Kind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    var two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                    var length = two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "||" ? 2 : 1;
                    i += length;
                    toks.Add(new Tok(Kind.Punct, sql.Substring(start, length)));
                }
            }
            return toks;
        }

        private static char At(string s, int i)
        {
            return i < s.Length ? s[i] : '\0';
        }

        private static int Next(List<Tok> toks, int i)
        {
            while (i < toks.Count && toks[i].Kind == Kind.Space) i++;
            return i;
        }

        private static List<Stmt> ParseBlock(List<Tok> toks, ref int i, bool untilEnd)
        {
            var block = new List<Stmt>();
            while ((i = Next(toks, i)) < toks.Count)
            {
                var t = toks[i];
                // GO is taken as a statement separator here. SQL Server itself rejects GO, which
                // only client tools treat as a batch separator.
                if (t.IsPunct(";") || t.Is("GO"))
                {
                    i++;
                }
                else if (t.Is("END") && untilEnd)
                {
                    i++;
                    break;
                }
                else
                {
                    block.AddRange(ParseBody(toks, ref i));
                }
            }
            return block;
        }

        private static List<Stmt> ParseBody(List<Tok> toks, ref int i)
        {
            i = Next(toks, i);
            if (toks[i].Is("BEGIN"))
            {
                i++;
                return ParseBlock(toks, ref i, true);
            }
            if (toks[i].Is("IF"))
            {
                var start = ++i;
                var depth = 0;
                for (; i < toks.Count; i++)
                {
                    if (toks[i].IsPunct("(")) depth++;
                    else if (toks[i].IsPunct(")")) depth--;
                    else if (depth == 0 && toks[i].Kind == Kind.Word && Starters.Contains(toks[i].Text)) break;
                }
                var statement = new IfStmt { Condition = toks.GetRange(start, i - start) };
                statement.Then = ParseBody(toks, ref i);
                var next = Next(toks, i);
                if (next < toks.Count && toks[next].Is("ELSE"))
                {
                    i = next + 1;
                    statement.Else = ParseBody(toks, ref i);
                }
                return new List<Stmt> { statement };
            }
            return new List<Stmt> { ParseSimple(toks, ref i) };
        }

        private static Simple ParseSimple(List<Tok> toks, ref int i)
        {
            var start = i;
            var first = toks[i];
            var second = toks[Math.Min(Next(toks, i + 1), toks.Count - 1)];
            var alterTable = first.Is("ALTER") && second.Is("TABLE");
            int depth = 0, caseDepth = 0;
            for (i++; i < toks.Count; i++)
            {
                var t = toks[i];
                var next = toks[Math.Min(Next(toks, i + 1), toks.Count - 1)];
                if (t.IsPunct("(")) depth++;
                else if (t.IsPunct(")")) depth--;
                else if (depth > 0 || t.Kind != Kind.Word) { if (depth == 0 && t.IsPunct(";")) break; }
                else if (t.Is("CASE")) caseDepth++;
                else if (t.Is("END") && caseDepth > 0) caseDepth--;
                else if (t.Is("END")) break;
                else if (caseDepth == 0 && Starters.Contains(t.Text) && !(alterTable && t.Is("DROP") && next.Is("CONSTRAINT"))) break;
            }
            return new Simple { Toks = toks.GetRange(start, i - start) };
        }

        private static IEnumerable<string> Emit(Stmt statement)
        {
            var conditional = statement as IfStmt;
            if (conditional == null)
            {
                return EmitSimple(((Simple)statement).Toks);
            }
            var body = conditional.Then.Concat(conditional.Else).ToList();
            var simple = body.OfType<Simple>().Select(s => s.Toks).ToList();
            // SQL Server runs any IF. Here an ELSE branch or a nested IF throws
            // NotSupportedException, and so does a body that mixes DROP, EXEC and INSERT or holds
            // anything else.
            if (simple.Count != body.Count || conditional.Else.Count > 0)
            {
                throw new NotSupportedException("SQL Server stand-in: unsupported IF statement: " + Text(conditional.Condition));
            }
            // The IF condition is thrown away, so the drop happens whenever the object exists,
            // even where SQL Server's test would be false.
            if (simple.All(s => FirstWord(s, "DROP")))
            {
                // IF <the object exists> DROP ... : the existence test is SQLite's IF EXISTS.
                return simple.SelectMany(s => EmitSimple(s)).Select(s => InsertIfExists(s));
            }
            if (simple.All(s => FirstWord(s, "EXECUTE") || FirstWord(s, "EXEC")))
            {
                return simple.SelectMany(s => EmitSimple(s));
            }
            if (simple.All(s => FirstWord(s, "INSERT")))
            {
                var condition = Text(Transform(conditional.Condition));
                return simple.SelectMany(s => EmitSimple(s)).Select(s => ConditionalInsert(s, condition));
            }
            throw new NotSupportedException("SQL Server stand-in: unsupported IF statement: " + Text(conditional.Condition));
        }

        private static string InsertIfExists(string drop)
        {
            var words = drop.TrimStart().Split(new[] { ' ', '\t', '\r', '\n' }, 3, StringSplitOptions.RemoveEmptyEntries);
            return words[0] + " " + words[1] + " IF EXISTS " + words[2];
        }

        private static string ConditionalInsert(string insert, string condition)
        {
            var values = insert.IndexOf(" VALUES", StringComparison.OrdinalIgnoreCase);
            if (values < 0) values = insert.IndexOf("VALUES", StringComparison.OrdinalIgnoreCase);
            return insert.Substring(0, values) + " SELECT * FROM (" + insert.Substring(values) + ") WHERE " + condition;
        }

        private static bool FirstWord(List<Tok> toks, string word)
        {
            var i = Next(toks, 0);
            return i < toks.Count && toks[i].Is(word);
        }

        private static List<Tok> Words(List<Tok> toks)
        {
            return toks.Where(t => t.Kind != Kind.Space).ToList();
        }

        private static IEnumerable<string> EmitSimple(List<Tok> original)
        {
            var toks = Transform(original);
            var w = Words(toks);
            if (w.Count == 0) yield break;
            var first = w[0];
            var second = w.Count > 1 ? w[1] : new Tok(Kind.Space, "");
            // SQL Server applies SET options such as NOCOUNT or IDENTITY_INSERT to the session,
            // but here every SET is dropped. EXEC never runs anything: it is dropped when its text
            // contains CREATE SCHEMA and otherwise throws.
            if (first.Is("SET") || first.Is("EXEC") || first.Is("EXECUTE") || (first.Is("CREATE") && second.Is("SCHEMA")))
            {
                // Session options and CREATE SCHEMA have no SQLite counterpart: schemas are part of the names.
                if (first.Is("SET") || Text(toks).IndexOf("CREATE SCHEMA", StringComparison.OrdinalIgnoreCase) >= 0) yield break;
                throw new NotSupportedException("SQL Server stand-in: unsupported statement: " + Text(toks));
            }
            if (first.Is("ALTER") && second.Is("VIEW"))
            {
                // The view is dropped if present and created anew. So ALTER VIEW also succeeds on
                // a view that does not exist, where SQL Server reports an error.
                yield return "DROP VIEW IF EXISTS " + w[2];
                toks[toks.IndexOf(first)] = new Tok(Kind.Word, "CREATE");
                yield return Text(toks);
                yield break;
            }
            if (first.Is("ALTER") && second.Is("TABLE"))
            {
                // SQLite cannot add or drop constraints of an existing table; its foreign keys are not enforced here.
                if (w.Count > 4 && w[4].Is("CONSTRAINT")) yield break;
                yield return Text(toks);
                yield break;
            }
            if ((first.Is("CREATE") || first.Is("DROP")) && w.Any(t => t.Is("INDEX")))
            {
                yield return IndexStatement(w);
                yield break;
            }
            if (first.Is("CREATE") && second.Is("TABLE"))
            {
                Identity(toks);
            }
            if ((first.Is("INSERT") && !second.Is("INTO")) || (first.Is("DELETE") && !second.Is("FROM")))
            {
                toks.Insert(toks.IndexOf(first) + 1, new Tok(Kind.Word, first.Is("INSERT") ? " INTO " : " FROM "));
            }
            yield return Text(toks);
        }

        // CREATE [UNIQUE] [CLUSTERED] INDEX ix ON t (...) / DROP INDEX ix ON t: SQLite's index names are per database.
        private static string IndexStatement(List<Tok> w)
        {
            var index = w.FindIndex(t => t.Is("INDEX"));
            var on = w.FindIndex(t => t.Is("ON"));
            var table = w[on + 1];
            var name = new Tok(Kind.Quoted, table.Text + "." + w[index + 1].Text);
            if (w[0].Is("DROP"))
            {
                return "DROP INDEX IF EXISTS " + name;
            }
            var unique = w.Take(index).Any(t => t.Is("UNIQUE")) ? "UNIQUE " : "";
            return "CREATE " + unique + "INDEX " + name + " ON " + string.Join(" ", w.Skip(on + 1));
        }

        // [ID] [int] NOT NULL IDENTITY ... CONSTRAINT [PK] PRIMARY KEY ([ID]) -> [ID] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT
        private static void Identity(List<Tok> toks)
        {
            var identity = toks.FindIndex(t => t.Is("IDENTITY"));
            if (identity < 0) return;
            // IDENTITY(seed, increment) is removed with its arguments. SQLite's AUTOINCREMENT
            // numbers from 1 upward by 1, whatever seed and step SQL Server would have used.
            var end = identity + 1;
            if (toks[Next(toks, end)].IsPunct("("))
            {
                end = toks.FindIndex(end, t => t.IsPunct(")")) + 1;
            }
            var column = identity;
            while (!(toks[column - 1].IsPunct(",") || toks[column - 1].IsPunct("("))) column--;
            column = Next(toks, column);
            var type = Next(toks, column + 1);
            var typeEnd = toks.FindIndex(type, t => t.Is("NOT") || t.Is("NULL") || t.Is("IDENTITY"));
            var pk = toks.FindIndex(t => t.Is("PRIMARY"));
            var pkColumns = pk < 0 ? new List<Tok>() : Words(toks.GetRange(pk, toks.FindIndex(pk, t => t.IsPunct(")")) - pk)).Skip(3).ToList();
            if (pkColumns.Count == 1 && pkColumns[0].Text == toks[column].Text)
            {
                var constraint = toks.FindLastIndex(pk, t => t.Is("CONSTRAINT"));
                var comma = toks.FindLastIndex(constraint, t => t.IsPunct(","));
                toks.RemoveRange(comma, toks.FindIndex(pk, t => t.IsPunct(")")) + 1 - comma);
                toks.RemoveRange(identity, end - identity);
                toks.Insert(identity, new Tok(Kind.Word, "PRIMARY KEY AUTOINCREMENT"));
                toks.RemoveRange(type, typeEnd - type);
                toks.Insert(type, new Tok(Kind.Word, "INTEGER "));
            }
            else
            {
                // When the identity column is not the only primary key column, only the IDENTITY
                // clause goes. Nothing here replaces the automatic numbering SQL Server would give
                // that column.
                toks.RemoveRange(identity, end - identity);
            }
        }

        private static string Text(IEnumerable<Tok> toks)
        {
            return string.Concat(toks.Select(t => t.ToString()));
        }

        // The rewrites inside a statement: names, functions, operators, literals, TOP and nested joins.
        private static List<Tok> Transform(List<Tok> original)
        {
            var toks = Names(original);
            for (var i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                var next = Next(toks, i + 1);
                if (t.Is("ISNULL") && next < toks.Count && toks[next].IsPunct("("))
                {
                    toks[i] = new Tok(Kind.Word, "IFNULL");
                }
                else if (t.Is("GETDATE") && next < toks.Count && toks[next].IsPunct("("))
                {
                    toks.RemoveRange(i, toks.FindIndex(next, x => x.IsPunct(")")) + 1 - i);
                    // SQLite gives local time as text with whole seconds, 'YYYY-MM-DD HH:MM:SS'.
                    // SQL Server's GETDATE returns a datetime value with fractions of a second.
                    toks.Insert(i, new Tok(Kind.Word, "datetime('now', 'localtime')"));
                }
                else if (t.Is("CONVERT") && next < toks.Count && toks[next].IsPunct("("))
                {
                    Convert(toks, i, next);
                }
                else if (t.Is("CAST") && next < toks.Count && toks[next].IsPunct("("))
                {
                    var w = Words(toks.GetRange(next, Math.Min(12, toks.Count - next)));
                    if (w.Count >= 5 && w[1].Kind == Kind.String && w[2].Is("AS") && w[3].Is("bit") && w[4].IsPunct(")"))
                    {
                        // Only 'True' in any case, or '1', gives 1; any other string gives 0. SQL
                        // Server also gives 1 for '2' and raises a conversion error for text such
                        // as 'abc'.
                        var value = w[1].Text.Trim('\'').Equals("True", StringComparison.OrdinalIgnoreCase) || w[1].Text.Trim('\'') == "1";
                        toks.RemoveRange(i, toks.IndexOf(w[4]) + 1 - i);
                        toks.Insert(i, new Tok(Kind.Number, value ? "1" : "0"));
                    }
                }
                else if (t.IsPunct("+") && (StringNear(toks, i, -1) || StringNear(toks, i, 1)))
                {
                    // + becomes || only beside a string literal, as in 'A' + Name. Name1 + Name2
                    // stays +, which SQLite evaluates as numeric addition, while SQL Server joins
                    // the two strings.
                    toks[i] = new Tok(Kind.Punct, "||");
                }
                else if (t.Is("SCHEMABINDING") && i > 1)
                {
                    var with = toks.FindLastIndex(i - 1, x => x.Kind != Kind.Space);
                    toks.RemoveRange(with, i + 1 - with);
                    i = with;
                }
                else if (t.Is("max") && i > 0 && toks[i - 1].IsPunct("(") && next < toks.Count && toks[next].IsPunct(")"))
                {
                    toks.RemoveRange(i - 1, next + 1 - (i - 1));
                    i -= 2;
                }
            }
            Top(toks);
            NestedJoins(toks);
            return toks;
        }

        private static bool StringNear(List<Tok> toks, int i, int step)
        {
            for (i += step; i >= 0 && i < toks.Count; i += step)
            {
                if (toks[i].Kind != Kind.Space) return toks[i].Kind == Kind.String;
            }
            return false;
        }

        // Merges schema-qualified names into one SQLite name; alias.column stays as it is.
        private static List<Tok> Names(List<Tok> toks)
        {
            var aliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i < toks.Count; i++)
            {
                var next = Next(toks, i + 1);
                if (toks[i].Is("AS") && next < toks.Count && toks[next].IsName) aliases.Add(toks[next].Text);
            }
            var result = new List<Tok>();
            for (var i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (t.IsName && i + 2 < toks.Count && toks[i + 1].IsPunct(".") && toks[i + 2].IsName && Schemas.Contains(t.Text))
                {
                    var before = result.FindLastIndex(x => x.Kind != Kind.Space);
                    var tablePosition = before >= 0 && TablePrefixes.Contains(result[before].Text) && result[before].Kind == Kind.Word;
                    if (tablePosition || !aliases.Contains(t.Text))
                    {
                        var name = t.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? toks[i + 2].Text : t.Text + "." + toks[i + 2].Text;
                        result.Add(new Tok(Kind.Quoted, name));
                        i += 2;
                        continue;
                    }
                }
                result.Add(t);
            }
            return result;
        }

        private static List<List<Tok>> Arguments(List<Tok> toks, int open, out int close)
        {
            var args = new List<List<Tok>> { new List<Tok>() };
            var depth = 0;
            for (close = open + 1; close < toks.Count; close++)
            {
                var t = toks[close];
                if (t.IsPunct("(")) depth++;
                else if (t.IsPunct(")") && depth-- == 0) break;
                if (depth == 0 && t.IsPunct(",")) args.Add(new List<Tok>());
                else args[args.Count - 1].Add(t);
            }
            return args;
        }

        // CONVERT(type, x) casts x; CONVERT(char(8), x, 112) writes the date x as yyyymmdd.
        private static void Convert(List<Tok> toks, int i, int open)
        {
            int close;
            var args = Arguments(toks, open, out close);
            var value = Text(Transform(args[1]));
            // Only style 112 is translated. SQL Server accepts many other style numbers, and those
            // throw here.
            if (args.Count == 3 && Text(args[2]).Trim() != "112")
            {
                throw new NotSupportedException("SQL Server stand-in: unsupported CONVERT style: " + Text(args[2]).Trim());
            }
            // SQLite's CAST maps the type name to an affinity and ignores lengths. So
            // CONVERT(varchar(3), 'abcdef') stays 'abcdef' here, while SQL Server cuts it to
            // 'abc'.
            var text = args.Count == 3 ? "strftime('%Y%m%d', " + value + ")" : "CAST(" + value + " AS " + Text(args[0]).Trim() + ")";
            toks.RemoveRange(i, close + 1 - i);
            toks.Insert(i, new Tok(Kind.Word, text));
        }

        // SELECT TOP (n) ... -> SELECT ... LIMIT n, at the end of that SELECT's parentheses.
        private static void Top(List<Tok> toks)
        {
            var limits = new Dictionary<int, string>();
            var depth = 0;
            for (var i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (t.IsPunct("("))
                {
                    depth++;
                }
                else if (t.IsPunct(")"))
                {
                    string limit;
                    if (limits.TryGetValue(depth, out limit))
                    {
                        limits.Remove(depth);
                        toks.Insert(i++, new Tok(Kind.Word, " LIMIT " + limit + " "));
                    }
                    depth--;
                }
                else if (t.Is("TOP") && toks.Take(i).LastOrDefault(x => x.Kind != Kind.Space) is Tok before && (before.Is("SELECT") || before.Is("DISTINCT")))
                {
                    var n = Next(toks, i + 1);
                    var end = n;
                    if (toks[n].IsPunct("("))
                    {
                        end = toks.FindIndex(n, x => x.IsPunct(")"));
                        n = Next(toks, n + 1);
                    }
                    limits[depth] = toks[n].Text;
                    toks.RemoveRange(i, end + 1 - i);
                    i--;
                }
            }
            if (limits.TryGetValue(0, out var last))
            {
                toks.Add(new Tok(Kind.Word, " LIMIT " + last));
            }
        }

        // T-SQL's A JOIN B JOIN C ON c1 ON c2 (ON clauses deferred) -> A JOIN (B JOIN C ON c1) ON c2.
        private static void NestedJoins(List<Tok> toks)
        {
            for (var i = 0; i < toks.Count; i++)
            {
                if (!toks[i].Is("JOIN")) continue;
                var source = Next(toks, i + 1);
                var after = SkipTableSource(toks, source);
                if (after >= toks.Count || !JoinWords.Contains(toks[after].Text) || toks[after].Kind != Kind.Word) continue;
                var close = MatchingOn(toks, after);
                if (close < 0) continue;
                toks.Insert(close, new Tok(Kind.Punct, ")"));
                toks.Insert(source, new Tok(Kind.Punct, "("));
            }
        }

        private static int SkipTableSource(List<Tok> toks, int i)
        {
            if (i >= toks.Count) return i;
            if (toks[i].IsPunct("("))
            {
                int close;
                Arguments(toks, i, out close);
                i = close;
            }
            i = Next(toks, i + 1);
            if (i < toks.Count && toks[i].Is("AS")) i = Next(toks, i + 1) + 1;
            else if (i < toks.Count && toks[i].IsName && !JoinWords.Contains(toks[i].Text) && !toks[i].Is("ON") && !toks[i].Is("WHERE")) i++;
            return Next(toks, i);
        }

        // The index of the ON that belongs to the JOIN whose right side starts a nested join at 'from'.
        private static int MatchingOn(List<Tok> toks, int from)
        {
            int pendingJoins = 1, depth = 0;
            for (var i = from; i < toks.Count; i++)
            {
                var t = toks[i];
                if (t.IsPunct("(")) depth++;
                else if (t.IsPunct(")")) { if (depth-- == 0) return -1; }
                else if (depth > 0) continue;
                else if (t.Is("JOIN")) pendingJoins++;
                else if (t.Is("ON") && --pendingJoins == 0) return i;
                else if (t.Is("WHERE") || t.Is("GROUP") || t.Is("ORDER") || t.Is("UNION")) return -1;
            }
            return -1;
        }
    }
}
