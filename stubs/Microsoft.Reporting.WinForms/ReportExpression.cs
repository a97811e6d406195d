// Stand-in for Microsoft.Reporting.WinForms, written for this project: the small expression
// language of the report definitions (see the list at the top of LocalReport.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>What an expression sees: parameters, the data set in scope, its rows and the current row.</summary>
    internal class ExpressionContext
    {
        public Dictionary<string, object> Parameters;
        public Dictionary<string, ReportData> DataSets;
        public ReportData DataSet;
        public IList<DataRow> Rows;
        public DataRow Row;
        public int PageNumber, TotalPages;
        public bool InAggregate, UsedRowField;

        public ExpressionContext With(IList<DataRow> rows, DataRow row)
        {
            ExpressionContext c = (ExpressionContext)MemberwiseClone();
            c.Rows = rows;
            c.Row = row;
            c.UsedRowField = false;
            return c;
        }
    }

    /// <summary>A data set of the definition with the table handed to the report for it.</summary>
    internal class ReportData
    {
        public Dictionary<string, string> Fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public DataTable Table;
        public List<DataRow> Rows = new List<DataRow>();
    }

    internal static class ReportExpression
    {
        /// <summary>Plain text stays as it is; text starting with "=" is evaluated.</summary>
        public static object Evaluate(string text, ExpressionContext ctx)
        {
            if (text == null)
                return null;
            if (!text.StartsWith("="))
                return text;
            Parser p = new Parser(text.Substring(1));
            Func<ExpressionContext, object> f = p.Expression();
            p.Expect(null);
            return f(ctx);
        }

        public static string ToText(object value, string format)
        {
            if (value == null || value == DBNull.Value || value is byte[])
                return "";
            if (!string.IsNullOrEmpty(format))
                try
                {
                    decimal d;
                    DateTime t;
                    if (value is DateTime)
                        return ((DateTime)value).ToString(format);
                    if (IsNumber(value) || (value is string && TryNumber((string)value, out d)))
                        return ToDecimal(value).ToString(format);
                    if (value is string && DateTime.TryParse((string)value, out t))
                        return t.ToString(format);
                }
                catch (FormatException)
                {
                }
            return Convert.ToString(value);
        }

        static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float;
        }

        static bool TryNumber(string s, out decimal d)
        {
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        public static decimal ToDecimal(object v)
        {
            if (v == null || v == DBNull.Value)
                return 0;
            if (v is bool)
                return (bool)v ? 1 : 0;
            if (IsNumber(v))
                return Convert.ToDecimal(v);
            decimal d;
            if (TryNumber(Convert.ToString(v), out d))
                return d;
            throw new FormatException("Conversion from string \"" + v + "\" to type 'Decimal' is not valid.");
        }

        static bool ToBool(object v)
        {
            if (v is bool)
                return (bool)v;
            if (v is string)
                return bool.Parse((string)v);
            return ToDecimal(v) != 0;
        }

        static int Compare(object a, object b)
        {
            decimal x, y;
            if ((IsNumber(a) || IsNumber(b)) && (IsNumber(a) || TryNumber(Convert.ToString(a), out x))
                && (IsNumber(b) || TryNumber(Convert.ToString(b), out y)))
                return ToDecimal(a).CompareTo(ToDecimal(b));
            if (a is DateTime && b is DateTime)
                return ((DateTime)a).CompareTo((DateTime)b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }

        class Parser
        {
            readonly List<string> tokens = new List<string>();
            int pos;

            public Parser(string s)
            {
                int i = 0;
                while (i < s.Length)
                {
                    char c = s[i];
                    if (char.IsWhiteSpace(c)) { i++; continue; }
                    int start = i;
                    if (c == '"')
                    {
                        StringBuilder sb = new StringBuilder("\"");
                        i++;
                        while (i < s.Length && !(s[i] == '"' && (i + 1 >= s.Length || s[i + 1] != '"')))
                        {
                            if (s[i] == '"') i++;
                            sb.Append(s[i++]);
                        }
                        i++;
                        tokens.Add(sb.ToString());
                        continue;
                    }
                    if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                        while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    else if (char.IsLetter(c) || c == '_')
                        while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '!' || s[i] == '.')) i++;
                    else if ((c == '<' || c == '>') && i + 1 < s.Length && (s[i + 1] == '=' || s[i + 1] == '>'))
                        i += 2;
                    else
                        i++;
                    tokens.Add(s.Substring(start, i - start));
                }
            }

            string Peek { get { return pos < tokens.Count ? tokens[pos] : null; } }

            bool Accept(string t)
            {
                if (Peek != null && string.Equals(Peek, t, StringComparison.OrdinalIgnoreCase)) { pos++; return true; }
                return false;
            }

            public void Expect(string t)
            {
                if (t == null ? Peek != null : !Accept(t))
                    throw new InvalidOperationException("Expression syntax error near '" + (Peek ?? "end") + "'.");
            }

            public Func<ExpressionContext, object> Expression()
            {
                Func<ExpressionContext, object> left = Concat();
                foreach (string op in new[] { "=", "<>", "<=", ">=", "<", ">" })
                    if (Accept(op))
                    {
                        Func<ExpressionContext, object> l = left, r = Concat();
                        switch (op)
                        {
                            case "=": return c => Compare(l(c), r(c)) == 0;
                            case "<>": return c => Compare(l(c), r(c)) != 0;
                            case "<=": return c => Compare(l(c), r(c)) <= 0;
                            case ">=": return c => Compare(l(c), r(c)) >= 0;
                            case "<": return c => Compare(l(c), r(c)) < 0;
                            default: return c => Compare(l(c), r(c)) > 0;
                        }
                    }
                // And and Or short-circuit here through C# && and ||, so the right side is skipped
                // once the left side decides. Visual Basic, which report expressions use,
                // evaluates both sides of And and Or.
                if (Accept("And")) { Func<ExpressionContext, object> l = left, r = Expression(); return c => ToBool(l(c)) && ToBool(r(c)); }
                if (Accept("Or")) { Func<ExpressionContext, object> l = left, r = Expression(); return c => ToBool(l(c)) || ToBool(r(c)); }
                return left;
            }

            Func<ExpressionContext, object> Concat()
            {
                Func<ExpressionContext, object> left = Sum();
                while (Accept("&"))
                {
                    Func<ExpressionContext, object> l = left, r = Sum();
                    left = c => ToText(l(c), null) + ToText(r(c), null);
                }
                return left;
            }

            Func<ExpressionContext, object> Sum()
            {
                Func<ExpressionContext, object> left = Product();
                while (true)
                {
                    Func<ExpressionContext, object> l = left;
                    if (Accept("+"))
                    {
                        Func<ExpressionContext, object> r = Product();
                        left = c =>
                        {
                            object a = l(c), b = r(c);
                            if (a is string && b is string)
                                return (string)a + (string)b;
                            return ToDecimal(a) + ToDecimal(b);
                        };
                    }
                    else if (Accept("-")) { Func<ExpressionContext, object> r = Product(); left = c => ToDecimal(l(c)) - ToDecimal(r(c)); }
                    else return left;
                }
            }

            Func<ExpressionContext, object> Product()
            {
                Func<ExpressionContext, object> left = Unary();
                while (true)
                {
                    Func<ExpressionContext, object> l = left;
                    // Products and quotients are computed in decimal here. Dividing by zero
                    // therefore throws DivideByZeroException, where the Visual Basic / operator
                    // works in Double and gives infinity or NaN.
                    if (Accept("*")) { Func<ExpressionContext, object> r = Unary(); left = c => ToDecimal(l(c)) * ToDecimal(r(c)); }
                    else if (Accept("/")) { Func<ExpressionContext, object> r = Unary(); left = c => ToDecimal(l(c)) / ToDecimal(r(c)); }
                    else return left;
                }
            }

            Func<ExpressionContext, object> Unary()
            {
                if (Accept("-")) { Func<ExpressionContext, object> f = Unary(); return c => -ToDecimal(f(c)); }
                if (Accept("Not")) { Func<ExpressionContext, object> f = Unary(); return c => !ToBool(f(c)); }
                return Primary();
            }

            Func<ExpressionContext, object> Primary()
            {
                string t = Peek;
                if (t == null)
                    throw new InvalidOperationException("Expression ends too early.");
                pos++;
                if (t == "(")
                {
                    Func<ExpressionContext, object> inner = Expression();
                    Expect(")");
                    return inner;
                }
                if (t[0] == '"')
                {
                    string s = t.Substring(1);
                    return c => s;
                }
                if (char.IsDigit(t[0]) || t[0] == '.')
                {
                    decimal d = decimal.Parse(t, CultureInfo.InvariantCulture);
                    return c => d;
                }
                if (t.StartsWith("Fields!", StringComparison.OrdinalIgnoreCase))
                {
                    string name = Member(t);
                    return c => Field(c, name);
                }
                if (t.StartsWith("Parameters!", StringComparison.OrdinalIgnoreCase))
                {
                    // Member keeps only the text up to the first dot. Parameters!Name.Label
                    // therefore yields the parameter's value here, not its label as in Reporting
                    // Services.
                    string name = Member(t);
                    return c =>
                    {
                        object v;
                        if (c.Parameters == null || !c.Parameters.TryGetValue(name, out v))
                            throw new InvalidOperationException("The expression refers to a nonexisting parameter '" + name + "'.");
                        return v;
                    };
                }
                if (pos + 1 < tokens.Count && tokens[pos] == "(" && tokens[pos + 1] == ")"
                    && (t.Equals("Today", StringComparison.OrdinalIgnoreCase) || t.Equals("Now", StringComparison.OrdinalIgnoreCase)))
                    pos += 2;
                switch (t.ToLowerInvariant())
                {
                    case "globals!pagenumber": return c => (decimal)c.PageNumber;
                    case "globals!totalpages": return c => (decimal)c.TotalPages;
                    // In this stub, Globals!ExecutionTime reads the clock each time it is
                    // evaluated, so it can differ between items and pages. In Reporting Services
                    // it stays fixed for the whole run.
                    case "globals!executiontime": case "now": return c => DateTime.Now;
                    case "today": return c => DateTime.Today;
                    case "nothing": return c => null;
                    case "true": return c => true;
                    case "false": return c => false;
                }
                List<Func<ExpressionContext, object>> args = new List<Func<ExpressionContext, object>>();
                Expect("(");
                if (!Accept(")"))
                {
                    do args.Add(Expression()); while (Accept(","));
                    Expect(")");
                }
                return Function(t, args);
            }

            static string Member(string t)
            {
                string name = t.Substring(t.IndexOf('!') + 1);
                int dot = name.IndexOf('.');
                return dot < 0 ? name : name.Substring(0, dot);
            }

            static object Field(ExpressionContext c, string name)
            {
                if (!c.InAggregate)
                    c.UsedRowField = true;
                string column;
                if (c.DataSet == null || !c.DataSet.Fields.TryGetValue(name, out column))
                    column = name;
                if (c.Row == null || !c.Row.Table.Columns.Contains(column))
                    return null;
                object v = c.Row[column];
                return v == DBNull.Value ? null : v;
            }

            static Func<ExpressionContext, object> Function(string name, List<Func<ExpressionContext, object>> a)
            {
                Func<ExpressionContext, object> arg0 = a.Count > 0 ? a[0] : (c => null);
                switch (name.ToLowerInvariant())
                {
                    case "sum": return Aggregate(a, values => { decimal s = 0; foreach (object v in values) s += ToDecimal(v); return s; });
                    case "avg": return Aggregate(a, values => { decimal s = 0; foreach (object v in values) s += ToDecimal(v); return values.Count == 0 ? 0 : s / values.Count; });
                    case "count": return Aggregate(a, values => (decimal)values.FindAll(v => v != null).Count);
                    case "countrows": return c => (decimal)Scope(c, a.Count > 0 ? Convert.ToString(a[0](c)) : null).Count;
                    case "min": return Aggregate(a, values => values.Count == 0 ? null : values.Aggregate((x, y) => Compare(x, y) <= 0 ? x : y));
                    case "max": return Aggregate(a, values => values.Count == 0 ? null : values.Aggregate((x, y) => Compare(x, y) >= 0 ? x : y));
                    case "first": return Aggregate(a, values => values.Count == 0 ? null : values[0]);
                    case "last": return Aggregate(a, values => values.Count == 0 ? null : values[values.Count - 1]);
                    case "format": return c => ToText(arg0(c), a.Count > 1 ? Convert.ToString(a[1](c)) : null);
                    case "formatcurrency": return c => ToDecimal(arg0(c)).ToString("C" + (a.Count > 1 ? ToDecimal(a[1](c)).ToString("0") : ""));
                    case "formatnumber": return c => ToDecimal(arg0(c)).ToString("N" + (a.Count > 1 ? ToDecimal(a[1](c)).ToString("0") : ""));
                    case "formatpercent": return c => ToDecimal(arg0(c)).ToString("P" + (a.Count > 1 ? ToDecimal(a[1](c)).ToString("0") : ""));
                    case "formatdatetime":
                        return c =>
                        {
                            object v = arg0(c);
                            DateTime d = v is DateTime ? (DateTime)v : Convert.ToDateTime(v);
                            int kind = a.Count > 1 ? (int)ToDecimal(a[1](c)) : 0;
                            return d.ToString(kind == 1 ? "D" : kind == 2 ? "d" : kind == 3 ? "T" : kind == 4 ? "HH:mm" : "G");
                        };
                    // Only the chosen branch is evaluated here. Visual Basic IIf evaluates all
                    // three arguments before choosing, so an error in the unused branch fails
                    // there but not here.
                    case "iif": return c => ToBool(a[0](c)) ? a[1](c) : a[2](c);
                    case "cstr": return c => ToText(arg0(c), null);
                    // CDbl returns a decimal here rather than a Double.
                    case "cdec": case "cdbl": return c => ToDecimal(arg0(c));
                    // Math.Round on a decimal rounds halves to even, as CInt does, but the result
                    // stays a decimal instead of an Integer.
                    case "cint": return c => Math.Round(ToDecimal(arg0(c)));
                    case "cdate": return c => Convert.ToDateTime(arg0(c));
                    case "len": return c => (decimal)ToText(arg0(c), null).Length;
                    case "trim": return c => ToText(arg0(c), null).Trim();
                    case "ucase": return c => ToText(arg0(c), null).ToUpper();
                    case "isnothing": return c => arg0(c) == null;
                }
                throw new InvalidOperationException("The function '" + name + "' is not supported in report expressions.");
            }

            static IList<DataRow> Scope(ExpressionContext c, string dataSet)
            {
                ReportData data;
                if (dataSet != null && c.DataSets != null && c.DataSets.TryGetValue(dataSet, out data))
                    return data.Rows;
                return c.Rows ?? new DataRow[0];
            }

            /// <summary>Evaluates the first argument for each row in scope (the data set named by the second argument, if any).</summary>
            static Func<ExpressionContext, object> Aggregate(List<Func<ExpressionContext, object>> a, Func<List<object>, object> combine)
            {
                return c =>
                {
                    string dataSet = a.Count > 1 ? Convert.ToString(a[1](c)) : null;
                    ExpressionContext inner = c.With(Scope(c, dataSet), null);
                    ReportData data;
                    if (dataSet != null && c.DataSets != null && c.DataSets.TryGetValue(dataSet, out data))
                        inner.DataSet = data;
                    inner.InAggregate = true;
                    List<object> values = new List<object>();
                    foreach (DataRow row in inner.Rows)
                    {
                        inner.Row = row;
                        values.Add(a[0](inner));
                    }
                    return combine(values);
                };
            }
        }
    }
}
