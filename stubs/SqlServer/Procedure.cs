// Stand-in for SQL Server: a stored procedure kept from schema.sql (CREATE PROCEDURE name @a type, ... AS body).
// Its body is T-SQL, rewritten like any other command text and run with the @parameters bound.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SqlServerStandIn
{
    sealed class Procedure
    {
        public readonly string Name;
        public readonly string Params;
        public readonly string Body;

        public Procedure(string name, string parameters, string body)
        {
            Name = name;
            Params = parameters;
            Body = body;
        }

        /// <summary>The procedure that the batch creates, or null when the batch is no CREATE PROCEDURE.</summary>
        public static Procedure Parse(string batch)
        {
            List<Node> l = TSql.Parse(batch);
            List<Node> sig = l.FindAll(n => n.Kind != Kind.Space);
            if (sig.Count < 3 || !Is(sig[0], "create") || !(Is(sig[1], "procedure") || Is(sig[1], "proc")))
            {
                return null;
            }
            int i = l.IndexOf(sig[2]);
            while (i + 2 < l.Count && l[i + 1].Kind == Kind.Sym && l[i + 1].Text == ".")
            {
                i += 2;
            }
            string name = TSql.NameOf(l[i]);
            int a = l.FindIndex(i + 1, n => Is(n, "as"));
            if (a < 0)
            {
                throw new FormatException("CREATE PROCEDURE " + name + " has no AS.");
            }
            List<Node> head = l.GetRange(i + 1, a - i - 1);
            if (head.Count > 0 && head.TrueForAll(n => n.Kind == Kind.Space || n.Kind == Kind.Group))
            {
                head = head.Find(n => n.Kind == Kind.Group).Items;
            }
            List<Node> body = l.GetRange(a + 1, l.Count - a - 1);
            List<Node> bodySig = body.FindAll(n => n.Kind != Kind.Space);
            if (bodySig.Count >= 2 && Is(bodySig[0], "begin") && Is(bodySig[bodySig.Count - 1], "end"))
            {
                body = body.GetRange(body.IndexOf(bodySig[0]) + 1, body.IndexOf(bodySig[bodySig.Count - 1]) - body.IndexOf(bodySig[0]) - 1);
            }
            return new Procedure(name, TSql.Text(head).Trim(), TSql.Text(body).Trim());
        }

        static bool Is(Node n, string word)
        {
            return n.Kind == Kind.Word && string.Equals(n.Text, word, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The parameters in order: name, type, and the default value (DBNull when none).</summary>
        public List<Parameter> ParamList()
        {
            List<Parameter> list = new List<Parameter>();
            List<Node> nodes = TSql.Parse(Params);
            List<Node> cur = new List<Node>();
            nodes.Add(new Node(Kind.Sym, ","));
            foreach (Node n in nodes)
            {
                if (n.Kind == Kind.Space)
                {
                    continue;
                }
                if (!(n.Kind == Kind.Sym && n.Text == ","))
                {
                    cur.Add(n);
                    continue;
                }
                if (cur.Count > 0 && cur[0].Kind == Kind.Param)
                {
                    Parameter p = new Parameter();
                    p.Name = cur[0].Text;
                    p.Type = cur.Count > 1 && cur[1].Kind == Kind.Word ? cur[1].Text.ToLowerInvariant() : "";
                    int eq = cur.FindIndex(x => x.Kind == Kind.Sym && x.Text == "=");
                    // OUTPUT is dropped and no value is handed back, so an output parameter acts
                    // as input only; SQL Server returns its final value.
                    p.Default = eq < 0 ? DBNull.Value : TSql.Value(cur.GetRange(eq + 1, cur.Count - eq - 1).FindAll(x => !Is(x, "output") && !Is(x, "out")), x => DBNull.Value);
                    list.Add(p);
                }
                cur = new List<Node>();
            }
            return list;
        }

        public sealed class Parameter
        {
            public string Name;
            public string Type;
            public object Default;

            /// <summary>The value as SQL Server would pass it to a parameter of this type.</summary>
            public object Convert(object v)
            {
                if (v == null || v is DBNull)
                {
                    return DBNull.Value;
                }
                double d;
                switch (Type)
                {
                    case "int":
                    case "bigint":
                    case "smallint":
                    case "tinyint":
                    case "bit":
                        // Text that is no number passes unchanged, where SQL Server raises a
                        // conversion error; bit keeps 2 as 2, where SQL Server makes it 1.
                        return double.TryParse(TSqlFunctions.Text(v), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)(long)Math.Truncate(d) : v;
                    case "float":
                    case "real":
                    case "decimal":
                    case "numeric":
                    case "money":
                        return double.TryParse(TSqlFunctions.Text(v), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : v;
                }
                // Only the type word is read, not the length in varchar(10), so a longer string
                // passes whole, where SQL Server cuts it to that length.
                return StandInCommand.Written(v);
            }
        }
    }
}
