// Stand-in for SQL Server: rewrites the T-SQL that the program sends into SQL that SQLite runs.
// Only the shapes the program sends: TOP n, isnull, convert/cast, datepart/dateadd/datediff with bare date
// parts, left/right, string +, dbo. and cross-database prefixes, delete without from, insert without into, alias =
// expr in a select list, N'..' and date literals (made ISO, compared as dates), statements that follow one another
// without ';', SET options.
// The other T-SQL functions (getdate, newid, len, charindex, year/month/day...) are SQLite functions of TSqlFunctions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    enum Kind { Space, Word, Quoted, Str, Num, Param, Sym, Group }

    sealed class Node
    {
        public Kind Kind;
        public string Text;
        public List<Node> Items;
        public bool Closed;

        public Node(Kind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        public static Node Group(List<Node> items)
        {
            Node g = new Node(Kind.Group, null);
            g.Items = items;
            g.Closed = true;
            return g;
        }

        public void Write(StringBuilder sb)
        {
            if (Kind != Kind.Group)
            {
                sb.Append(Text);
                return;
            }
            sb.Append('(');
            foreach (Node n in Items)
            {
                n.Write(sb);
            }
            if (Closed)
            {
                sb.Append(')');
            }
        }
    }

    /// <summary>A call of a stored procedure: its name and its arguments (named ones keep their @name).</summary>
    sealed class Call
    {
        public string Name;
        public bool Explicit;
        public List<KeyValuePair<string, List<Node>>> Args = new List<KeyValuePair<string, List<Node>>>();
    }

    static class TSql
    {
        static readonly HashSet<string> keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "from", "where", "and", "or", "not", "as", "on", "in", "is", "like", "between", "case", "when",
            "then", "else", "end", "by", "order", "group", "having", "union", "all", "distinct", "top", "set", "values",
            "into", "join", "inner", "left", "right", "outer", "cross", "full", "asc", "desc", "exists", "limit",
            "update", "delete", "insert", "exec", "execute", "with", "over", "partition", "escape", "collate",
            "create", "drop", "alter", "declare", "begin", "commit", "rollback", "if", "while", "truncate", "pragma",
            "call", "except", "intersect", "percent"
        };

        static readonly Regex isoDate = new Regex(@"^(\d{4})-(\d{1,2})-(\d{1,2})(?:[ T](\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.\d+)?)?)?$");
        static readonly Regex slashDate = new Regex(@"^(\d{4})/(\d{1,2})/(\d{1,2})(?: (\d{1,2}):(\d{1,2})(?::(\d{1,2}))?)?$");
        static readonly Regex usDate = new Regex(@"^(\d{1,2})/(\d{1,2})/(\d{4})(?: (\d{1,2}):(\d{1,2})(?::(\d{1,2}))?(?: ?([AP]M))?)?$", RegexOptions.IgnoreCase);

        /// <summary>The date as the database keeps it, yyyy-MM-dd or yyyy-MM-dd HH:mm:ss, or null when the text is no date.</summary>
        public static string IsoDate(string s)
        {
            int y, mo, d, h = 0, mi = 0, se = 0;
            bool time;
            Match m = isoDate.Match(s);
            if (!m.Success)
            {
                m = slashDate.Match(s);
            }
            if (m.Success)
            {
                y = int.Parse(m.Groups[1].Value);
                mo = int.Parse(m.Groups[2].Value);
                d = int.Parse(m.Groups[3].Value);
            }
            else
            {
                m = usDate.Match(s);
                if (!m.Success)
                {
                    return null;
                }
                // Month always comes first, where SQL Server reads the order from SET DATEFORMAT
                // or the login's language.
                mo = int.Parse(m.Groups[1].Value);
                d = int.Parse(m.Groups[2].Value);
                y = int.Parse(m.Groups[3].Value);
            }
            time = m.Groups[4].Success;
            if (time)
            {
                h = int.Parse(m.Groups[4].Value);
                mi = int.Parse(m.Groups[5].Value);
                se = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
                if (m.Groups.Count > 7 && m.Groups[7].Success)
                {
                    h = h % 12 + (m.Groups[7].Value.ToUpperInvariant() == "PM" ? 12 : 0);
                }
            }
            if (mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(y, mo) || h > 23 || mi > 59 || se > 59)
            {
                return null;
            }
            DateTime date = new DateTime(y, mo, d, h, mi, se);
            // Fractional seconds are matched but dropped, where SQL Server keeps them.
            return date.ToString(time ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        #region tokens and groups

        static bool IdentStart(char c)
        {
            return char.IsLetter(c) || c == '_' || c == '#';
        }

        static bool IdentPart(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';
        }

        /// <summary>Splits the text into tokens, nesting parentheses into groups. N'..' loses its N, date literals become ISO, !&lt; and !&gt; become &gt;= and &lt;=.</summary>
        public static List<Node> Parse(string sql)
        {
            List<Node> top = new List<Node>();
            Stack<Node> open = new Stack<Node>();
            List<Node> cur = top;
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                char next = i + 1 < n ? sql[i + 1] : '\0';
                int j = i + 1;
                Node t;
                if (char.IsWhiteSpace(c))
                {
                    while (j < n && char.IsWhiteSpace(sql[j])) j++;
                    t = new Node(Kind.Space, sql.Substring(i, j - i));
                }
                else if (c == '-' && next == '-')
                {
                    while (j < n && sql[j] != '\n') j++;
                    t = new Node(Kind.Space, sql.Substring(i, j - i));
                }
                else if (c == '/' && next == '*')
                {
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    j = e < 0 ? n : e + 2;
                    t = new Node(Kind.Space, sql.Substring(i, j - i));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && next == '\''))
                {
                    int s = c == '\'' ? i : i + 1;
                    j = s + 1;
                    while (j < n)
                    {
                        if (sql[j] == '\'')
                        {
                            if (j + 1 < n && sql[j + 1] == '\'') { j += 2; continue; }
                            j++;
                            break;
                        }
                        j++;
                    }
                    string literal = sql.Substring(s, j - s);
                    // Every string literal that reads as a date is rewritten to ISO text, also one
                    // meant as plain text such as a value for a character column, which SQL Server
                    // keeps as written.
                    string iso = literal.Length >= 2 && literal[literal.Length - 1] == '\'' ? IsoDate(literal.Substring(1, literal.Length - 2)) : null;
                    t = new Node(Kind.Str, iso != null ? "'" + iso + "'" : literal);
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    while (j < n)
                    {
                        if (sql[j] == close)
                        {
                            if (j + 1 < n && sql[j + 1] == close) { j += 2; continue; }
                            j++;
                            break;
                        }
                        j++;
                    }
                    t = new Node(Kind.Quoted, sql.Substring(i, j - i));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(next)))
                {
                    while (j < n && (char.IsDigit(sql[j]) || sql[j] == '.')) j++;
                    if (j + 1 < n && (sql[j] == 'e' || sql[j] == 'E') && (char.IsDigit(sql[j + 1]) || ((sql[j + 1] == '+' || sql[j + 1] == '-') && j + 2 < n && char.IsDigit(sql[j + 2]))))
                    {
                        j += 2;
                        while (j < n && char.IsDigit(sql[j])) j++;
                    }
                    t = new Node(Kind.Num, sql.Substring(i, j - i));
                    // A number followed directly by letters is split from them, so 0x1F, a binary
                    // constant in T-SQL, becomes 0 followed by the name x1F.
                    if (j < n && IdentStart(sql[j]))
                    {
                        cur.Add(t);
                        t = new Node(Kind.Space, " ");
                    }
                }
                else if (c == '@')
                {
                    while (j < n && (IdentPart(sql[j]))) j++;
                    t = new Node(Kind.Param, sql.Substring(i, j - i));
                }
                else if (IdentStart(c))
                {
                    while (j < n && IdentPart(sql[j])) j++;
                    t = new Node(Kind.Word, sql.Substring(i, j - i));
                }
                else if (c == '(')
                {
                    Node g = Node.Group(new List<Node>());
                    g.Closed = false;
                    cur.Add(g);
                    open.Push(g);
                    cur = g.Items;
                    i = j;
                    continue;
                }
                else if (c == ')' && open.Count > 0)
                {
                    open.Pop().Closed = true;
                    cur = open.Count > 0 ? open.Peek().Items : top;
                    i = j;
                    continue;
                }
                else
                {
                    string two = sql.Substring(i, Math.Min(2, n - i));
                    if (two == "!<") { t = new Node(Kind.Sym, ">="); j = i + 2; }
                    else if (two == "!>") { t = new Node(Kind.Sym, "<="); j = i + 2; }
                    else if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "||") { t = new Node(Kind.Sym, two); j = i + 2; }
                    else t = new Node(Kind.Sym, c.ToString());
                }
                cur.Add(t);
                i = j;
            }
            return top;
        }

        public static string Text(List<Node> nodes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Node n in nodes)
            {
                n.Write(sb);
            }
            return sb.ToString();
        }

        static bool IsWord(Node n, string w)
        {
            return n != null && n.Kind == Kind.Word && string.Equals(n.Text, w, StringComparison.OrdinalIgnoreCase);
        }

        static bool IsSym(Node n, string s)
        {
            return n != null && n.Kind == Kind.Sym && n.Text == s;
        }

        static bool IsName(Node n)
        {
            return n != null && (n.Kind == Kind.Quoted || (n.Kind == Kind.Word && !keywords.Contains(n.Text)));
        }

        /// <summary>The name without its [brackets] or "quotes".</summary>
        public static string NameOf(Node n)
        {
            if (n.Kind == Kind.Quoted)
            {
                string close = n.Text[0] == '[' ? "]" : "\"";
                return n.Text.Substring(1, Math.Max(0, n.Text.Length - 2)).Replace(close + close, close);
            }
            return n.Text;
        }

        static int NextSig(List<Node> l, int i)
        {
            while (i < l.Count && l[i].Kind == Kind.Space) i++;
            return i;
        }

        static Node At(List<Node> l, int i)
        {
            return i >= 0 && i < l.Count ? l[i] : null;
        }

        static List<List<Node>> SplitArgs(List<Node> items)
        {
            List<List<Node>> args = new List<List<Node>>();
            List<Node> cur = new List<Node>();
            foreach (Node n in items)
            {
                if (IsSym(n, ","))
                {
                    args.Add(cur);
                    cur = new List<Node>();
                }
                else
                {
                    cur.Add(n);
                }
            }
            args.Add(cur);
            return args;
        }

        static List<Node> JoinArgs(List<List<Node>> args)
        {
            List<Node> items = new List<Node>();
            for (int i = 0; i < args.Count; i++)
            {
                if (i > 0)
                {
                    items.Add(new Node(Kind.Sym, ","));
                }
                items.AddRange(args[i]);
            }
            return items;
        }

        static List<Node> Trim(List<Node> l)
        {
            int s = 0, e = l.Count;
            while (s < e && l[s].Kind == Kind.Space) s++;
            while (e > s && l[e - 1].Kind == Kind.Space) e--;
            return l.GetRange(s, e - s);
        }

        static Node Literal(string s)
        {
            return new Node(Kind.Str, "'" + s.Replace("'", "''") + "'");
        }

        #endregion

        #region rewriting

        public static string Rewrite(string sql)
        {
            return Rewrite(Parse(sql));
        }

        public static string Rewrite(List<Node> nodes)
        {
            Level(nodes, true);
            return Text(nodes);
        }

        /// <summary>Rewrites one level of nesting (the whole text, or the inside of one pair of parentheses).</summary>
        static void Level(List<Node> l, bool top)
        {
            DropSchemas(l);
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].Kind == Kind.Group)
                {
                    Level(l[i].Items, false);
                }
                else if (l[i].Kind == Kind.Word)
                {
                    int j = NextSig(l, i + 1);
                    if (j < l.Count && l[j].Kind == Kind.Group)
                    {
                        Function(l[i], l[j]);
                        i = j;
                    }
                }
            }
            if (top)
            {
                Statements(l);
            }
            Selects(l);
            DeleteFromInsertInto(l);
            Plus(l);
            Dates(l);
        }

        /// <summary>dbo.t, [dbo].[t], db.dbo.t and db..t name t.</summary>
        static void DropSchemas(List<Node> l)
        {
            for (int i = 0; i + 2 < l.Count; i++)
            {
                if (IsName(l[i]) && IsSym(l[i + 1], ".") && IsSym(l[i + 2], ".") && IsName(At(l, i + 3)))
                {
                    l.RemoveRange(i, 3);
                }
                else if (IsName(l[i]) && string.Equals(NameOf(l[i]), "dbo", StringComparison.OrdinalIgnoreCase) && IsSym(l[i + 1], ".") && IsName(l[i + 2]))
                {
                    bool database = i >= 2 && IsSym(l[i - 1], ".") && IsName(l[i - 2]);
                    l.RemoveRange(database ? i - 2 : i, database ? 4 : 2);
                    i = Math.Max(-1, i - 3);
                }
            }
        }

        /// <summary>A call name(...): the T-SQL functions whose shape SQLite lacks get their SQLite form; the others keep theirs.</summary>
        static void Function(Node name, Node group)
        {
            List<List<Node>> args = SplitArgs(group.Items);
            switch (name.Text.ToLowerInvariant())
            {
                case "isnull":
                    // ifnull returns the replacement as it is, where SQL Server's ISNULL converts
                    // it to the first argument's type, cutting a longer string to that column's
                    // length.
                    name.Text = "ifnull";
                    break;
                case "left":
                case "right":
                    name.Text = "t" + name.Text.ToLowerInvariant();
                    break;
                case "convert":
                    if (args.Count >= 2)
                    {
                        name.Text = "tconvert";
                        args[0] = new List<Node> { Literal(TypeName(args[0])) };
                        group.Items = JoinArgs(args);
                    }
                    break;
                case "cast":
                    int a = group.Items.FindLastIndex(n => IsWord(n, "as"));
                    if (a > 0)
                    {
                        name.Text = "tconvert";
                        List<Node> expr = group.Items.GetRange(0, a);
                        string type = TypeName(group.Items.GetRange(a + 1, group.Items.Count - a - 1));
                        group.Items = new List<Node> { Literal(type), new Node(Kind.Sym, ",") };
                        group.Items.AddRange(expr);
                    }
                    break;
                case "datepart":
                case "datename":
                case "dateadd":
                case "datediff":
                    List<Node> part = Trim(args[0]);
                    if (part.Count == 1 && part[0].Kind == Kind.Word)
                    {
                        args[0] = new List<Node> { Literal(part[0].Text.ToLowerInvariant()) };
                        group.Items = JoinArgs(args);
                    }
                    break;
            }
            Level(group.Items, false);
        }

        static string TypeName(List<Node> nodes)
        {
            return Regex.Replace(Text(nodes), @"\s+", "").ToLowerInvariant();
        }

        /// <summary>Statements that follow one another without ';' get one; SET NOCOUNT / IDENTITY_INSERT, which SQLite lacks, go.</summary>
        static void Statements(List<Node> l)
        {
            string kind = null;
            bool values = false;
            Node prev = null;
            for (int i = 0; i < l.Count; i++)
            {
                Node n = l[i];
                if (n.Kind == Kind.Space)
                {
                    continue;
                }
                if (IsSym(n, ";"))
                {
                    kind = null;
                }
                else if (n.Kind == Kind.Word)
                {
                    string w = n.Text.ToLowerInvariant();
                    bool starts = w == "select" || w == "insert" || w == "update" || w == "delete" || w == "with" || (w == "set" && kind == null);
                    if (w == "values")
                    {
                        values = true;
                    }
                    if (starts && kind != null)
                    {
                        bool split = true;
                        if (w == "select")
                        {
                            split = !(IsWord(prev, "union") || IsWord(prev, "all") || IsWord(prev, "except") || IsWord(prev, "intersect")
                                      || (kind == "insert" && !values) || kind == "with");
                            if (kind == "with")
                            {
                                kind = "select";
                            }
                        }
                        else if (w == "set")
                        {
                            split = false;
                        }
                        if (split)
                        {
                            l.Insert(i, new Node(Kind.Sym, ";"));
                            i++;
                            kind = null;
                        }
                    }
                    if (kind == null)
                    {
                        kind = starts ? w : "other";
                        values = false;
                    }
                }
                else if (kind == null)
                {
                    kind = "other";
                    values = false;
                }
                prev = n;
            }
            for (int i = 0; i < l.Count; i++)
            {
                int s = NextSig(l, i);
                if (s < l.Count && IsWord(l[s], "set") && (i == 0 || IsSym(l[i - 1], ";")))
                {
                    int o = NextSig(l, s + 1);
                    // These SET statements are removed, so ExecuteNonQuery still counts rows where
                    // SQL Server under SET NOCOUNT ON gives -1, and SQLite takes an explicit key
                    // value whether IDENTITY_INSERT is ON or OFF, where SQL Server refuses one for
                    // an identity column while it is OFF.
                    if (IsWord(At(l, o), "nocount") || IsWord(At(l, o), "identity_insert"))
                    {
                        int e = l.FindIndex(s, x => IsSym(x, ";"));
                        l.RemoveRange(s, (e < 0 ? l.Count : e + 1) - s);
                    }
                }
            }
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n; alias = expr in a select list becomes expr AS alias.</summary>
        static void Selects(List<Node> l)
        {
            for (int s = l.Count - 1; s >= 0; s--)
            {
                if (!IsWord(l[s], "select"))
                {
                    continue;
                }
                int k = NextSig(l, s + 1);
                if (IsWord(At(l, k), "distinct") || IsWord(At(l, k), "all"))
                {
                    k = NextSig(l, k + 1);
                }
                int listStart = k;
                if (IsWord(At(l, k), "top"))
                {
                    int m = NextSig(l, k + 1);
                    Node count = At(l, m);
                    if (count != null && count.Kind == Kind.Group)
                    {
                        List<Node> inner = Trim(count.Items);
                        count = inner.Count == 1 ? inner[0] : null;
                    }
                    // Only a number or @parameter becomes LIMIT; TOP (expression), which SQL
                    // Server accepts, stays TOP, which SQLite does not know.
                    if (count != null && (count.Kind == Kind.Num || count.Kind == Kind.Param))
                    {
                        l.RemoveRange(k, m + 1 - k);
                        int e = l.FindIndex(s, x => IsSym(x, ";"));
                        if (e < 0)
                        {
                            e = l.Count;
                        }
                        // LIMIT goes at the end of the statement, so in a UNION it limits the
                        // whole result, where SQL Server's TOP limits only its own SELECT.
                        l.InsertRange(e, new[] { new Node(Kind.Space, " "), new Node(Kind.Word, "LIMIT"), new Node(Kind.Space, " "), new Node(count.Kind, count.Text) });
                    }
                }
                int end = listStart;
                while (end < l.Count && !IsWord(l[end], "from") && !IsWord(l[end], "into") && !IsWord(l[end], "union") && !IsSym(l[end], ";")
                       && !IsWord(l[end], "where") && !IsWord(l[end], "select") && !IsWord(l[end], "limit"))
                {
                    end++;
                }
                for (int c = end - 1, itemEnd = end; c >= listStart - 1; c--)
                {
                    if (c >= listStart && !IsSym(l[c], ","))
                    {
                        continue;
                    }
                    int a = NextSig(l, c + 1);
                    int eq = NextSig(l, a + 1);
                    if (a < itemEnd && (IsName(l[a]) || l[a].Kind == Kind.Str) && eq < itemEnd && IsSym(l[eq], "="))
                    {
                        List<Node> expr = Trim(l.GetRange(eq + 1, itemEnd - eq - 1));
                        Node alias = l[a];
                        List<Node> item = new List<Node>(expr) { new Node(Kind.Space, " "), new Node(Kind.Word, "AS"), new Node(Kind.Space, " "), alias };
                        int from = c + 1;
                        int trail = itemEnd;
                        while (trail > from && l[trail - 1].Kind == Kind.Space) trail--;
                        l.RemoveRange(a, trail - a);
                        l.InsertRange(a, item);
                    }
                    itemEnd = c;
                }
            }
        }

        /// <summary>DELETE t WHERE ... becomes DELETE FROM t WHERE ...; INSERT t (...) VALUES ... becomes INSERT INTO t (...) VALUES ...</summary>
        static void DeleteFromInsertInto(List<Node> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (IsWord(l[i], "delete") || IsWord(l[i], "insert"))
                {
                    int j = NextSig(l, i + 1);
                    if (IsName(At(l, j)))
                    {
                        l.InsertRange(j, new[] { new Node(Kind.Word, IsWord(l[i], "delete") ? "from" : "into"), new Node(Kind.Space, " ") });
                    }
                }
            }
        }

        /// <summary>A date literal compares as a date (collation tdate), as SQL Server turns it into the date it meets: '2026-12-14' and '2026-12-14 00:00:00' are one day.</summary>
        static void Dates(List<Node> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].Kind == Kind.Str && l[i].Text.Length >= 2 && IsoDate(l[i].Text.Substring(1, l[i].Text.Length - 2)) != null && !IsWord(At(l, NextSig(l, i + 1)), "collate"))
                {
                    l.InsertRange(i + 1, new[] { new Node(Kind.Space, " "), new Node(Kind.Word, "COLLATE"), new Node(Kind.Space, " "), new Node(Kind.Word, "tdate") });
                    i += 4;
                }
            }
        }

        /// <summary>a + b becomes tplus(a, b), which adds numbers and joins strings as SQL Server does.</summary>
        static void Plus(List<Node> l)
        {
            if (!l.Exists(n => IsSym(n, "+")))
            {
                return;
            }
            int i = 0;
            while (i < l.Count)
            {
                List<int[]> terms = new List<int[]>();
                int e = Term(l, i);
                if (e < 0)
                {
                    i++;
                    continue;
                }
                terms.Add(new[] { 0, i, e });
                bool plus = false;
                while (true)
                {
                    int o = NextSig(l, e);
                    if (!(IsSym(At(l, o), "+") || IsSym(At(l, o), "-")))
                    {
                        break;
                    }
                    int s = NextSig(l, o + 1);
                    int te = Term(l, s);
                    if (te < 0)
                    {
                        break;
                    }
                    plus |= l[o].Text == "+";
                    terms.Add(new[] { l[o].Text == "+" ? 1 : 2, s, te });
                    e = te;
                }
                if (!plus)
                {
                    i = e;
                    continue;
                }
                List<Node> acc = l.GetRange(i, terms[0][2] - i);
                for (int t = 1; t < terms.Count; t++)
                {
                    List<Node> term = l.GetRange(terms[t][1], terms[t][2] - terms[t][1]);
                    if (terms[t][0] == 1)
                    {
                        List<Node> args = new List<Node>(acc) { new Node(Kind.Sym, ","), new Node(Kind.Space, " ") };
                        args.AddRange(term);
                        acc = new List<Node> { new Node(Kind.Word, "tplus"), Node.Group(args) };
                    }
                    else
                    {
                        acc.AddRange(new[] { new Node(Kind.Space, " "), new Node(Kind.Sym, "-"), new Node(Kind.Space, " ") });
                        acc.AddRange(term);
                    }
                }
                l.RemoveRange(i, e - i);
                l.InsertRange(i, acc);
                i += acc.Count;
            }
        }

        static int Term(List<Node> l, int i)
        {
            int e = Unit(l, i);
            while (e > 0)
            {
                int o = NextSig(l, e);
                if (!(IsSym(At(l, o), "*") || IsSym(At(l, o), "/") || IsSym(At(l, o), "%")))
                {
                    break;
                }
                int u = Unit(l, NextSig(l, o + 1));
                if (u < 0)
                {
                    break;
                }
                e = u;
            }
            return e;
        }

        /// <summary>The end of the operand that starts at i (a literal, a name, a call, a parenthesis, with a sign), or -1.</summary>
        static int Unit(List<Node> l, int i)
        {
            Node n = At(l, i);
            if (n == null)
            {
                return -1;
            }
            if (IsSym(n, "-") || IsSym(n, "+"))
            {
                return Unit(l, NextSig(l, i + 1));
            }
            if (n.Kind == Kind.Str || n.Kind == Kind.Num || n.Kind == Kind.Param || n.Kind == Kind.Group || IsWord(n, "null"))
            {
                return i + 1;
            }
            if (!IsName(n))
            {
                return -1;
            }
            int e = i + 1;
            while (IsSym(At(l, e), ".") && (IsName(At(l, e + 1)) || IsSym(At(l, e + 1), "*")))
            {
                e += 2;
            }
            int g = NextSig(l, e);
            if (At(l, g) != null && l[g].Kind == Kind.Group)
            {
                e = g + 1;
                int over = NextSig(l, e);
                if (IsWord(At(l, over), "over") && At(l, NextSig(l, over + 1)) != null && l[NextSig(l, over + 1)].Kind == Kind.Group)
                {
                    e = NextSig(l, over + 1) + 1;
                }
            }
            return e;
        }

        #endregion

        #region procedure calls

        /// <summary>EXEC name args, EXECUTE name args, CALL name(args), or name args: the call, or null when the text is no call.</summary>
        public static Call ReadCall(List<Node> l)
        {
            int i = NextSig(l, 0);
            Node first = At(l, i);
            if (first == null)
            {
                return null;
            }
            Call call = new Call();
            if (IsWord(first, "exec") || IsWord(first, "execute") || IsWord(first, "call"))
            {
                call.Explicit = true;
                i = NextSig(l, i + 1);
            }
            if (!IsName(At(l, i)))
            {
                return null;
            }
            call.Name = NameOf(l[i]);
            int e = i + 1;
            while (IsSym(At(l, e), ".") && (IsName(At(l, e + 1)) || IsSym(At(l, e + 1), ".")))
            {
                e++;
                if (IsName(l[e]))
                {
                    // Each dotted part replaces the name, so only the last is kept and the schema
                    // or database before it plays no part in the lookup, where SQL Server finds
                    // the procedure in the schema named.
                    call.Name = NameOf(l[e]);
                    e++;
                }
            }
            List<Node> rest;
            int g = NextSig(l, e);
            if (At(l, g) != null && l[g].Kind == Kind.Group)
            {
                rest = l[g].Items;
            }
            else
            {
                int end = l.FindIndex(e, x => IsSym(x, ";"));
                rest = l.GetRange(e, (end < 0 ? l.Count : end) - e);
            }
            rest = rest.FindAll(x => !IsSym(x, ")"));
            if (Trim(rest).Count == 0)
            {
                return call;
            }
            foreach (List<Node> arg in SplitArgs(rest))
            {
                List<Node> a = Trim(arg);
                string name = null;
                if (a.Count >= 2 && a[0].Kind == Kind.Param)
                {
                    int eq = NextSig(a, 1);
                    if (IsSym(At(a, eq), "="))
                    {
                        name = a[0].Text;
                        a = Trim(a.GetRange(eq + 1, a.Count - eq - 1));
                    }
                }
                call.Args.Add(new KeyValuePair<string, List<Node>>(name, a));
            }
            return call;
        }

        /// <summary>The value of a literal argument: a string, a number, NULL, or (for @name) the value of that parameter.</summary>
        public static object Value(List<Node> a, Func<string, object> parameter)
        {
            if (a.Count == 1)
            {
                Node n = a[0];
                switch (n.Kind)
                {
                    case Kind.Str:
                        return n.Text.Length >= 2 ? n.Text.Substring(1, n.Text.Length - 2).Replace("''", "'") : "";
                    case Kind.Num:
                        long l;
                        if (long.TryParse(n.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
                        {
                            return l;
                        }
                        return double.Parse(n.Text, CultureInfo.InvariantCulture);
                    case Kind.Param:
                        return parameter(n.Text);
                    case Kind.Word:
                        if (IsWord(n, "null"))
                        {
                            return DBNull.Value;
                        }
                        break;
                }
            }
            if (a.Count == 2 && IsSym(a[0], "-") && a[1].Kind == Kind.Num)
            {
                object v = Value(a.GetRange(1, 1), parameter);
                return v is long ? (object)(-(long)v) : -(double)v;
            }
            // The DEFAULT keyword comes back as the text DEFAULT and is passed as that value,
            // where SQL Server uses the parameter's declared default.
            return Text(a);
        }

        #endregion
    }
}
