// Stand-in for SQL Server: the T-SQL functions that SQLite lacks, as SQLite functions with SQL Server's results.
// Dates are kept as text, yyyy-MM-dd HH:mm:ss; a number as a date counts days from 1900-01-01, '' is 1900-01-01.
// The collation tdate, that date literals carry, compares two texts that are dates as dates, others as text.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class TSqlFunctions
    {
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        static readonly DateTime zero = new DateTime(1900, 1, 1);

        public static void Register()
        {
            foreach (Type t in new[] { typeof(GetDate), typeof(NewId), typeof(Len), typeof(DataLength), typeof(CharIndex), typeof(Year), typeof(Month),
                                       typeof(Day), typeof(DatePart), typeof(DateAdd), typeof(DateDiff), typeof(Convert), typeof(Plus), typeof(Left), typeof(Right), typeof(DateCollation) })
            {
                SqliteFunction.RegisterFunction(t);
            }
        }

        public static string Iso(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss", inv);
        }

        static bool Null(object v)
        {
            return v == null || v is DBNull;
        }

        static bool Number(object v)
        {
            return v is long || v is double;
        }

        public static string Text(object v)
        {
            if (v is double)
            {
                return ((double)v).ToString(inv);
            }
            if (v is byte[])
            {
                return System.Text.Encoding.UTF8.GetString((byte[])v);
            }
            return System.Convert.ToString(v, inv);
        }

        /// <summary>A date from text in any form the database holds, or from a number of days after 1900-01-01.</summary>
        public static bool ToDate(object v, out DateTime d)
        {
            d = zero;
            if (Null(v))
            {
                return false;
            }
            if (Number(v))
            {
                d = zero.AddDays(System.Convert.ToDouble(v));
                return true;
            }
            return TextDate(Text(v), out d);
        }

        static bool TextDate(string s, out DateTime d)
        {
            d = zero;
            s = s.Trim();
            if (s.Length == 0)
            {
                return true;
            }
            string iso = TSql.IsoDate(s);
            return DateTime.TryParse(iso ?? s, inv, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParseExact(s, "yyyyMMdd", inv, DateTimeStyles.None, out d);
        }

        static bool ToDouble(object v, out double d)
        {
            d = 0;
            if (Number(v))
            {
                d = System.Convert.ToDouble(v);
                return true;
            }
            string s = Text(v).Trim();
            return s.Length == 0 || double.TryParse(s, NumberStyles.Float, inv, out d);
        }

        static string Part(object p)
        {
            switch (Text(p).Trim().ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
            }
            throw new ArgumentException("Unknown date part " + p);
        }

        static long PartOf(string part, DateTime d)
        {
            switch (part)
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "day": return d.Day;
                // Week and weekday always count from Sunday, as SQL Server does under its default
                // DATEFIRST of 7. A SET DATEFIRST has no effect here, unlike in SQL Server.
                case "week": return (d.DayOfYear - 1 + (int)new DateTime(d.Year, 1, 1).DayOfWeek) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                default: return d.Millisecond;
            }
        }

        [SqliteFunction(Name = "tdate", FuncType = FunctionType.Collation)]
        sealed class DateCollation : SqliteFunction
        {
            public override int Compare(string a, string b)
            {
                string x = TSql.IsoDate(a), y = TSql.IsoDate(b);
                if (x == null || y == null)
                {
                    return string.CompareOrdinal(a, b);
                }
                return string.CompareOrdinal(x.Length == 10 ? x + " 00:00:00" : x, y.Length == 10 ? y + " 00:00:00" : y);
            }
        }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        sealed class GetDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return Iso(DateTime.Now);
            }
        }

        [SqliteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        sealed class NewId : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // Gives the GUID in lower case, where SQL Server's NEWID shows it in upper case.
                return Guid.NewGuid().ToString();
            }
        }

        /// <summary>len: characters without the trailing spaces.</summary>
        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return Null(args[0]) ? (object)DBNull.Value : (long)Text(args[0]).TrimEnd(' ').Length;
            }
        }

        [SqliteFunction(Name = "datalength", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class DataLength : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // Counts characters, where SQL Server counts bytes, which is twice the characters
                // for nchar and nvarchar values.
                return Null(args[0]) ? (object)DBNull.Value : (long)Text(args[0]).Length;
            }
        }

        /// <summary>charindex(find, text[, start]): 1-based place of find in text, 0 when absent; case-insensitive like SQL Server's collation.</summary>
        [SqliteFunction(Name = "charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
        sealed class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Null(args[0]) || Null(args[1]))
                {
                    return DBNull.Value;
                }
                string text = Text(args[1]);
                int start = args.Length > 2 && !Null(args[2]) ? Math.Max(0, System.Convert.ToInt32(args[2]) - 1) : 0;
                if (start > text.Length)
                {
                    return 0L;
                }
                return (long)text.IndexOf(Text(args[0]), start, StringComparison.OrdinalIgnoreCase) + 1;
            }
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Year : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                return ToDate(args[0], out d) ? (object)(long)d.Year : DBNull.Value;
            }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Month : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                return ToDate(args[0], out d) ? (object)(long)d.Month : DBNull.Value;
            }
        }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Day : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                return ToDate(args[0], out d) ? (object)(long)d.Day : DBNull.Value;
            }
        }

        [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                return ToDate(args[1], out d) ? (object)PartOf(Part(args[0]), d) : DBNull.Value;
            }
        }

        [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                double n;
                // A count that reads as no number, or a date that reads as no date, gives NULL
                // here, where SQL Server's DATEADD raises a conversion error.
                if (Null(args[1]) || !ToDouble(args[1], out n) || !ToDate(args[2], out d))
                {
                    return DBNull.Value;
                }
                int k = (int)Math.Truncate(n);
                switch (Part(args[0]))
                {
                    case "year": d = d.AddYears(k); break;
                    case "quarter": d = d.AddMonths(3 * k); break;
                    case "month": d = d.AddMonths(k); break;
                    case "week": d = d.AddDays(7 * k); break;
                    case "hour": d = d.AddHours(k); break;
                    case "minute": d = d.AddMinutes(k); break;
                    case "second": d = d.AddSeconds(k); break;
                    case "millisecond": d = d.AddMilliseconds(k); break;
                    default: d = d.AddDays(k); break;
                }
                return Iso(d);
            }
        }

        /// <summary>datediff(part, a, b): the number of part boundaries crossed from a to b.</summary>
        [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        sealed class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime a, b;
                if (!ToDate(args[1], out a) || !ToDate(args[2], out b))
                {
                    return DBNull.Value;
                }
                switch (Part(args[0]))
                {
                    case "year": return (long)(b.Year - a.Year);
                    case "quarter": return (long)((b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3));
                    case "month": return (long)((b.Year * 12 + b.Month) - (a.Year * 12 + a.Month));
                    case "week": return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7);
                    case "hour": return (long)Math.Round((Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours);
                    case "minute": return (long)Math.Round((Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes);
                    case "second": return (long)Math.Round((Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds);
                    case "millisecond": return (long)(b - a).TotalMilliseconds;
                    default: return (long)(b.Date - a.Date).Days;
                }
            }

            static DateTime Trunc(DateTime d, long ticks)
            {
                return new DateTime(d.Ticks - d.Ticks % ticks);
            }
        }

        /// <summary>tconvert(type, x[, style]): CONVERT and CAST. Text types format dates by style and cut to their length; number types round; date types give ISO text.</summary>
        [SqliteFunction(Name = "tconvert", Arguments = -1, FuncType = FunctionType.Scalar)]
        sealed class Convert : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object x = args[1];
                if (Null(x))
                {
                    return DBNull.Value;
                }
                string type = Text(args[0]);
                int paren = type.IndexOf('(');
                string name = paren < 0 ? type : type.Substring(0, paren);
                string[] size = paren < 0 ? new string[0] : type.Substring(paren + 1).TrimEnd(')').Split(',');
                DateTime d;
                double n;
                switch (name)
                {
                    case "char":
                    case "varchar":
                    case "nchar":
                    case "nvarchar":
                    case "text":
                    case "ntext":
                        string s = args.Length > 2 && !Null(args[2]) && !Number(x) && ToDate(x, out d) ? Style(d, System.Convert.ToInt32(args[2])) : Text(x);
                        int length;
                        if (size.Length == 0 && (name == "char" || name == "varchar" || name == "nchar" || name == "nvarchar"))
                        {
                            length = 30;
                        }
                        else if (size.Length == 0 || !int.TryParse(size[0], out length))
                        {
                            length = int.MaxValue;
                        }
                        return s.Length > length ? s.Substring(0, length) : s;
                    case "int":
                    case "bigint":
                    case "smallint":
                    case "tinyint":
                        // Text with a fraction, such as '1.5', truncates to 1 here, where SQL
                        // Server refuses to convert it to int. Any value that reads as no number
                        // gives NULL rather than the error CONVERT raises.
                        return ToDouble(x, out n) ? (object)(long)Math.Truncate(n) : DBNull.Value;
                    case "bit":
                        string b = Text(x).Trim().ToLowerInvariant();
                        // Text other than true, false or a number gives NULL here, where SQL
                        // Server raises a conversion error.
                        return b == "true" ? 1L : b == "false" ? 0L : ToDouble(x, out n) ? (object)(n != 0 ? 1L : 0L) : DBNull.Value;
                    case "float":
                    case "real":
                        return ToDouble(x, out n) ? (object)n : DBNull.Value;
                    case "decimal":
                    case "numeric":
                    case "money":
                    case "smallmoney":
                        int scale = name.EndsWith("money") ? 4 : size.Length > 1 ? int.Parse(size[1], inv) : 0;
                        return ToDouble(x, out n) ? (object)Math.Round(n, scale, MidpointRounding.AwayFromZero) : DBNull.Value;
                    case "date":
                        return ToDate(x, out d) ? (object)d.ToString("yyyy-MM-dd", inv) : DBNull.Value;
                    case "datetime":
                    case "smalldatetime":
                    case "datetime2":
                        return ToDate(x, out d) ? (object)Iso(d) : DBNull.Value;
                    case "time":
                        return ToDate(x, out d) ? (object)d.ToString("HH:mm:ss", inv) : DBNull.Value;
                }
                return x;
            }

            static string Style(DateTime d, int style)
            {
                switch (style)
                {
                    case 1: return d.ToString("MM/dd/yy", inv);
                    case 101: return d.ToString("MM/dd/yyyy", inv);
                    case 2: return d.ToString("yy.MM.dd", inv);
                    case 102: return d.ToString("yyyy.MM.dd", inv);
                    case 3: return d.ToString("dd/MM/yy", inv);
                    case 103: return d.ToString("dd/MM/yyyy", inv);
                    case 8:
                    case 108: return d.ToString("HH:mm:ss", inv);
                    case 11: return d.ToString("yy/MM/dd", inv);
                    case 111: return d.ToString("yyyy/MM/dd", inv);
                    case 12: return d.ToString("yyMMdd", inv);
                    case 112: return d.ToString("yyyyMMdd", inv);
                    case 21:
                    case 121: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", inv);
                    case 23: return d.ToString("yyyy-MM-dd", inv);
                    case 126: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", inv);
                }
                return Iso(d);
            }
        }

        /// <summary>tplus(a, b): SQL Server's +. Two texts join; a number and a number, or a text that reads as one, add; a date and a number add days.</summary>
        [SqliteFunction(Name = "tplus", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class Plus : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object a = args[0], b = args[1];
                if (Null(a) || Null(b))
                {
                    return DBNull.Value;
                }
                if (a is long && b is long)
                {
                    return (long)a + (long)b;
                }
                if (!Number(a) && !Number(b))
                {
                    return Text(a) + Text(b);
                }
                object s = Number(a) ? b : a;
                object k = Number(a) ? a : b;
                string t = Text(s).Trim();
                if (t.Length == 0)
                {
                    t = "0";
                }
                long i;
                double x;
                if (k is long && long.TryParse(t, NumberStyles.Integer, inv, out i))
                {
                    return i + (long)k;
                }
                if (double.TryParse(t, NumberStyles.Float, inv, out x))
                {
                    return x + System.Convert.ToDouble(k);
                }
                DateTime d;
                if (TextDate(t, out d))
                {
                    return Iso(d.AddDays(System.Convert.ToDouble(k)));
                }
                // Text that reads as neither a number nor a date is joined with the number, so
                // 'abc' + 1 gives 'abc1', where SQL Server raises a conversion error.
                return Text(a) + Text(b);
            }
        }

        [SqliteFunction(Name = "tleft", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class Left : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Null(args[0]) || Null(args[1]))
                {
                    return DBNull.Value;
                }
                string s = Text(args[0]);
                int n = System.Convert.ToInt32(args[1]);
                // A negative length gives NULL, where SQL Server's LEFT raises an invalid length
                // error.
                return n < 0 ? (object)DBNull.Value : n >= s.Length ? s : s.Substring(0, n);
            }
        }

        [SqliteFunction(Name = "tright", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class Right : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Null(args[0]) || Null(args[1]))
                {
                    return DBNull.Value;
                }
                string s = Text(args[0]);
                int n = System.Convert.ToInt32(args[1]);
                // A negative length gives NULL, where SQL Server's RIGHT raises an invalid length
                // error.
                return n < 0 ? (object)DBNull.Value : n >= s.Length ? s : s.Substring(s.Length - n);
            }
        }
    }
}
