// Stand-in for DevExpress XtraGrid unbound-column expressions (not the vendor's code): written from this program's calls only.
// Reads the expressions the program's columns use: [Field.Path], 'text', numbers, + - * /, comparisons, And/Or/Not and Iif().
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid.Views.Base
{
    internal sealed class UnboundExpression
    {
        static readonly Regex TokenPattern = new Regex(@"\s*(\[[^\]]*\]|'(?:[^']|'')*'|\d+(?:\.\d+)?|[A-Za-z_]\w*|<>|>=|<=|==|!=|\S)");
        readonly List<string> tokens = new List<string>();
        readonly Func<object, object> evaluate;
        int position;

        public UnboundExpression(string text)
        {
            foreach (Match m in TokenPattern.Matches(text)) tokens.Add(m.Groups[1].Value);
            // Tokens left over after a full expression are silently ignored here, so text such as
            // "1 2" evaluates to 1. DevExpress's criteria parser rejects such text.
            try { evaluate = Or(); } catch (FormatException) { evaluate = row => null; }
        }

        public object Evaluate(object row) { try { return evaluate(row); } catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { return null; } }

        string Peek => position < tokens.Count ? tokens[position] : "";
        bool Accept(string token) { if (!string.Equals(Peek, token, StringComparison.OrdinalIgnoreCase)) return false; position++; return true; }
        void Expect(string token) { if (!Accept(token)) throw new FormatException(token); }

        Func<object, object> Or()
        {
            var left = And();
            while (Accept("Or")) { var l = left; var r = And(); left = row => IsTrue(l(row)) || IsTrue(r(row)); }
            return left;
        }

        Func<object, object> And()
        {
            var left = Not();
            while (Accept("And")) { var l = left; var r = Not(); left = row => IsTrue(l(row)) && IsTrue(r(row)); }
            return left;
        }

        Func<object, object> Not()
        {
            if (Accept("Not") || Accept("!")) { var operand = Not(); return row => !IsTrue(operand(row)); }
            return Comparison();
        }

        Func<object, object> Comparison()
        {
            var left = Additive();
            string op = Peek;
            if (op != "=" && op != "==" && op != "<>" && op != "!=" && op != ">" && op != "<" && op != ">=" && op != "<=") return left;
            position++;
            var right = Additive();
            return row =>
            {
                int c = Compare(left(row), right(row));
                switch (op) { case ">": return c > 0; case "<": return c < 0; case ">=": return c >= 0; case "<=": return c <= 0; case "<>": case "!=": return c != 0; default: return c == 0; }
            };
        }

        Func<object, object> Additive()
        {
            var left = Multiplicative();
            while (Peek == "+" || Peek == "-")
            {
                string op = tokens[position++];
                var l = left; var r = Multiplicative();
                left = row =>
                {
                    object a = l(row), b = r(row);
                    if (op == "+" && (a is string || b is string)) return Text(a) + Text(b);
                    return Arithmetic(a, b, op);
                };
            }
            return left;
        }

        Func<object, object> Multiplicative()
        {
            var left = Unary();
            while (Peek == "*" || Peek == "/")
            {
                string op = tokens[position++];
                var l = left; var r = Unary();
                left = row => Arithmetic(l(row), r(row), op);
            }
            return left;
        }

        Func<object, object> Unary()
        {
            if (Accept("-")) { var operand = Unary(); return row => Arithmetic(0m, operand(row), "-"); }
            return Primary();
        }

        Func<object, object> Primary()
        {
            string t = Peek;
            if (t.Length == 0) throw new FormatException();
            position++;
            if (t == "(") { var inner = Or(); Expect(")"); return inner; }
            if (t[0] == '[') { string path = t.Substring(1, t.Length - 2).Replace("].[", "."); return row => ColumnView.GetValue(row, path); }
            if (t[0] == '\'') { string s = t.Substring(1, t.Length - 2).Replace("''", "'"); return row => s; }
            if (char.IsDigit(t[0])) { decimal d = decimal.Parse(t, CultureInfo.InvariantCulture); return row => d; }
            if (t.Equals("True", StringComparison.OrdinalIgnoreCase)) return row => true;
            if (t.Equals("False", StringComparison.OrdinalIgnoreCase)) return row => false;
            if (t.Equals("Null", StringComparison.OrdinalIgnoreCase)) return row => null;
            Expect("(");
            var args = new List<Func<object, object>>();
            if (!Accept(")")) { do args.Add(Or()); while (Accept(",")); Expect(")"); }
            if (t.Equals("Iif", StringComparison.OrdinalIgnoreCase) && args.Count >= 3)
                return row => { for (int i = 0; i + 1 < args.Count; i += 2) if (IsTrue(args[i](row))) return args[i + 1](row); return args[args.Count - 1](row); };
            if (t.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 1) return row => IsNull(args[0](row));
            if (t.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 2) return row => IsNull(args[0](row)) ? args[1](row) : args[0](row);
            // Only Iif and IsNull are known here. Any other function name throws, and the
            // constructor then falls back to an evaluator that gives null for every row.
            // DevExpress's criteria language also supports many more functions, such as Len, Upper
            // and Concat.
            throw new FormatException(t);
        }

        static bool IsNull(object v) => v == null || v is DBNull;
        static string Text(object v) => IsNull(v) ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        static bool IsTrue(object v) => !IsNull(v) && Convert.ToBoolean(v, CultureInfo.InvariantCulture);
        static bool IsNumber(object v) => v is IConvertible && !(v is string) && !(v is DateTime) && !(v is char);

        static object Arithmetic(object a, object b, string op)
        {
            if (IsNull(a) || IsNull(b) || !IsNumber(a) || !IsNumber(b)) return null;
            decimal x = Convert.ToDecimal(a, CultureInfo.InvariantCulture), y = Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            switch (op)
            {
                case "+": return x + y;
                case "-": return x - y;
                case "*": return x * y;
                default: return y == 0 ? (object)null : x / y;
            }
        }

        static int Compare(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b) ? 0 : IsNull(a) ? -1 : 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            return string.CompareOrdinal(Text(a), Text(b));
        }
    }
}
