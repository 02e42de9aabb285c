// Stand-in for DevExpress Data.Filtering and server-mode LINQ helpers (not the vendor's code): written from this program's calls only.
// A criteria string such as "[ID] desc", "[A] = 5 And Contains([B], 'x')" parses into operators that convert to LINQ expressions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// A recursive-descent parser turns a criteria string into operator objects, and each operator
    /// builds a LINQ expression over a row parameter, which the converter wraps in a lambda for the
    /// Where and OrderBy calls. Unlike DevExpress, only the operator kinds and functions listed in
    /// these enums exist.
    /// </summary>
    public enum Aggregate { Exists, Count, Max, Min, Avg, Sum, Single, Custom }
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Plus, Minus, Multiply, Divide }
    public enum GroupOperatorType { And, Or }
    public enum UnaryOperatorType { Not, IsNull, Minus }
    /// <summary>
    /// Parsing any other function name, such as Len or Iif, throws FormatException here, while
    /// DevExpress accepts them.
    /// </summary>
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith, IsNullOrEmpty, Upper, Lower }

    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters) =>
            string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaParser(criteria, parameters).ParseAll();

        public static string ToString(CriteriaOperator criteria) => criteria?.ToString() ?? "";
        internal abstract Expression ToExpression(Expression row);
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }
        public override string ToString() => "[" + PropertyName + "]";
        internal override Expression ToExpression(Expression row) =>
            PropertyName.Split('.').Aggregate(row, (e, m) => Expression.PropertyOrField(e, m));
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; }
        /// <summary>
        /// A DateTime prints as plain invariant text rather than between # marks as in DevExpress,
        /// so the text of a date criterion does not parse back into the same value.
        /// </summary>
        public override string ToString() => Value == null ? "null" : Value is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(Value, CultureInfo.InvariantCulture);
        internal override Expression ToExpression(Expression row) => Expression.Constant(Value);
    }

    public class BinaryOperator : CriteriaOperator
    {
        static readonly string[] symbols = { "=", "<>", ">", "<", "<=", ">=", "+", "-", "*", "/" };
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public CriteriaOperator LeftOperand { get; }
        public CriteriaOperator RightOperand { get; }
        public BinaryOperatorType OperatorType { get; }
        public override string ToString() => LeftOperand + " " + symbols[(int)OperatorType] + " " + RightOperand;

        internal override Expression ToExpression(Expression row)
        {
            var (l, r) = ExpressionTypes.Unify(LeftOperand.ToExpression(row), RightOperand.ToExpression(row));
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return Expression.Equal(l, r);
                case BinaryOperatorType.NotEqual: return Expression.NotEqual(l, r);
                case BinaryOperatorType.Plus: return Expression.Add(l, r);
                case BinaryOperatorType.Minus: return Expression.Subtract(l, r);
                case BinaryOperatorType.Multiply: return Expression.Multiply(l, r);
                case BinaryOperatorType.Divide: return Expression.Divide(l, r);
            }
            if (l.Type == typeof(string))
            {
                var cmp = Expression.Call(typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string) }), l, r);
                l = cmp; r = Expression.Constant(0);
            }
            switch (OperatorType)
            {
                case BinaryOperatorType.Greater: return Expression.GreaterThan(l, r);
                case BinaryOperatorType.Less: return Expression.LessThan(l, r);
                case BinaryOperatorType.LessOrEqual: return Expression.LessThanOrEqual(l, r);
                default: return Expression.GreaterThanOrEqual(l, r);
            }
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands.Where(o => !ReferenceEquals(o, null)).ToList(); }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }
        public override string ToString() => "(" + string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands) + ")";
        internal override Expression ToExpression(Expression row)
        {
            if (Operands.Count == 0) return Expression.Constant(true);
            return Operands.Select(o => ExpressionTypes.AsBool(o.ToExpression(row)))
                .Aggregate((a, b) => OperatorType == GroupOperatorType.And ? Expression.AndAlso(a, b) : Expression.OrElse(a, b));
        }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperatorType OperatorType { get; }
        public CriteriaOperator Operand { get; }
        public override string ToString() => OperatorType == UnaryOperatorType.Not ? "Not " + Operand : OperatorType == UnaryOperatorType.IsNull ? Operand + " Is Null" : "-" + Operand;
        internal override Expression ToExpression(Expression row)
        {
            var e = Operand.ToExpression(row);
            if (OperatorType == UnaryOperatorType.Not) return Expression.Not(ExpressionTypes.AsBool(e));
            if (OperatorType == UnaryOperatorType.Minus) return Expression.Negate(e);
            return e.Type.IsValueType && Nullable.GetUnderlyingType(e.Type) == null ? (Expression)Expression.Constant(false) : Expression.Equal(e, Expression.Constant(null, e.Type));
        }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands.ToList(); }
        public FunctionOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }
        public override string ToString() => OperatorType + "(" + string.Join(", ", Operands) + ")";
        internal override Expression ToExpression(Expression row)
        {
            var args = Operands.Select(o => ExpressionTypes.AsString(o.ToExpression(row))).ToArray();
            var s = args[0];
            var notNull = Expression.NotEqual(s, Expression.Constant(null, typeof(string)));
            switch (OperatorType)
            {
                case FunctionOperatorType.Upper: return Expression.Call(s, "ToUpper", null);
                case FunctionOperatorType.Lower: return Expression.Call(s, "ToLower", null);
                case FunctionOperatorType.IsNullOrEmpty: return Expression.Call(typeof(string), "IsNullOrEmpty", null, s);
            }
            string method = OperatorType == FunctionOperatorType.Contains ? "Contains" : OperatorType == FunctionOperatorType.StartsWith ? "StartsWith" : "EndsWith";
            return Expression.AndAlso(notNull, Expression.Call(s, typeof(string).GetMethod(method, new[] { typeof(string) }), args[1]));
        }
    }

    static class ExpressionTypes
    {
        public static Expression AsBool(Expression e) => e.Type == typeof(bool) ? e : e.Type == typeof(bool?) ? Expression.Equal(e, Expression.Constant(true, typeof(bool?))) : Expression.Convert(e, typeof(bool));
        public static Expression AsString(Expression e) => e.Type == typeof(string) ? e : e is ConstantExpression c ? Expression.Constant(Convert.ToString(c.Value, CultureInfo.InvariantCulture), typeof(string)) : Expression.Call(e, "ToString", null);

        // Brings a constant to the other side's type (lifting to Nullable where one side is nullable).
        public static (Expression, Expression) Unify(Expression l, Expression r)
        {
            if (l.Type == r.Type) return (l, r);
            if (r is ConstantExpression rc) return (l, Constant(rc.Value, l.Type));
            if (l is ConstantExpression lc) return (Constant(lc.Value, r.Type), r);
            Type u = Nullable.GetUnderlyingType(l.Type) ?? l.Type, v = Nullable.GetUnderlyingType(r.Type) ?? r.Type;
            if (u == v) { var t = typeof(Nullable<>).MakeGenericType(u); return (Expression.Convert(l, t), Expression.Convert(r, t)); }
            return (l, Expression.Convert(r, l.Type));
        }

        static Expression Constant(object value, Type type)
        {
            if (value == null) return Expression.Constant(null, type.IsValueType && Nullable.GetUnderlyingType(type) == null ? typeof(Nullable<>).MakeGenericType(type) : type);
            Type u = Nullable.GetUnderlyingType(type) ?? type;
            object v = u.IsEnum ? Enum.ToObject(u, value) : u == typeof(Guid) ? Guid.Parse(value.ToString()) : Convert.ChangeType(value, u, CultureInfo.InvariantCulture);
            return Expression.Constant(v, type);
        }
    }

    sealed class CriteriaParser
    {
        readonly string text; readonly object[] parameters; int pos, parameterIndex;
        public CriteriaParser(string text, object[] parameters) { this.text = text; this.parameters = parameters ?? new object[0]; }

        public CriteriaOperator ParseAll()
        {
            var result = ParseOr();
            SkipSpace();
            if (pos < text.Length) throw new FormatException("Unexpected text in criteria at " + pos + ": " + text);
            return result;
        }

        public List<ServerModeOrderDescriptor> ParseSorting()
        {
            var list = new List<ServerModeOrderDescriptor>();
            do
            {
                var expr = ParseOr();
                bool desc = Keyword("desc");
                if (!desc) Keyword("asc");
                list.Add(new ServerModeOrderDescriptor(expr, desc));
            } while (Symbol(","));
            return list;
        }

        CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (Keyword("or") || Symbol("||")) left = new GroupOperator(GroupOperatorType.Or, left, ParseAnd());
            return left;
        }

        CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (Keyword("and") || Symbol("&&")) left = new GroupOperator(GroupOperatorType.And, left, ParseNot());
            return left;
        }

        CriteriaOperator ParseNot() => Keyword("not") || Symbol("!") ? new UnaryOperator(UnaryOperatorType.Not, ParseNot()) : ParseComparison();

        CriteriaOperator ParseComparison()
        {
            var left = ParseAdditive();
            if (Keyword("is"))
            {
                bool not = Keyword("not");
                Expect(Keyword("null"));
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            string[] ops = { "==", "<>", "!=", ">=", "<=", "=", ">", "<" };
            BinaryOperatorType[] types = { BinaryOperatorType.Equal, BinaryOperatorType.NotEqual, BinaryOperatorType.NotEqual, BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.LessOrEqual, BinaryOperatorType.Equal, BinaryOperatorType.Greater, BinaryOperatorType.Less };
            for (int i = 0; i < ops.Length; i++)
                if (Symbol(ops[i])) return new BinaryOperator(left, ParseAdditive(), types[i]);
            return left;
        }

        /// <summary>
        /// Plus, minus, multiply and divide share one level and bind left to right, so 1 + 2 * 3
        /// parses as (1 + 2) * 3 and yields 9, whereas DevExpress gives multiplication higher
        /// precedence and yields 7.
        /// </summary>
        CriteriaOperator ParseAdditive()
        {
            var left = ParsePrimary();
            while (true)
            {
                if (Symbol("+")) left = new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Plus);
                else if (Symbol("-")) left = new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Minus);
                else if (Symbol("*")) left = new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Multiply);
                else if (Symbol("/")) left = new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Divide);
                else return left;
            }
        }

        CriteriaOperator ParsePrimary()
        {
            SkipSpace();
            if (pos >= text.Length) throw new FormatException("Unexpected end of criteria: " + text);
            char c = text[pos];
            if (Symbol("(")) { var inner = ParseOr(); Expect(Symbol(")")); return inner; }
            if (c == '[') { int end = text.IndexOf(']', pos); Expect(end > 0); var p = new OperandProperty(text.Substring(pos + 1, end - pos - 1)); pos = end + 1; return p; }
            if (c == '\'') return new OperandValue(ReadQuoted());
            if (c == '#') { int end = text.IndexOf('#', pos + 1); Expect(end > 0); var d = DateTime.Parse(text.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture); pos = end + 1; return new OperandValue(d); }
            if (c == '?') { pos++; return new OperandValue(parameterIndex < parameters.Length ? parameters[parameterIndex++] : null); }
            // A leading minus is read only as part of a numeric literal, so -[A] reaches ReadWord
            // with no word and throws FormatException here, while DevExpress parses it as
            // negation.
            if (char.IsDigit(c) || (c == '-' && pos + 1 < text.Length && char.IsDigit(text[pos + 1])))
            {
                int start = pos++;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
                string n = text.Substring(start, pos - start);
                // A type suffix is skipped and does not change the type: 5L stays int and 1.5f
                // becomes decimal, while DevExpress types a literal by its suffix.
                if (pos < text.Length && "mMdDfFlL".IndexOf(text[pos]) >= 0) pos++;
                // Any literal with a point becomes decimal, where DevExpress reads an unsuffixed
                // one such as 1.5 as double.
                if (n.Contains(".")) return new OperandValue(decimal.Parse(n, CultureInfo.InvariantCulture));
                long l = long.Parse(n, CultureInfo.InvariantCulture);
                return new OperandValue(l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l);
            }
            string word = ReadWord();
            Expect(word.Length > 0);
            switch (word.ToLowerInvariant())
            {
                case "true": return new OperandValue(true);
                case "false": return new OperandValue(false);
                case "null": return new OperandValue(null);
            }
            if (Symbol("("))
            {
                var args = new List<CriteriaOperator>();
                if (!Symbol(")")) { do args.Add(ParseOr()); while (Symbol(",")); Expect(Symbol(")")); }
                if (!Enum.TryParse(word, true, out FunctionOperatorType f)) throw new FormatException("Unknown criteria function: " + word);
                return new FunctionOperator(f, args.ToArray());
            }
            return new OperandProperty(word);
        }

        string ReadQuoted()
        {
            var sb = new StringBuilder();
            pos++;
            while (pos < text.Length)
            {
                if (text[pos] == '\'') { if (pos + 1 < text.Length && text[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; return sb.ToString(); }
                sb.Append(text[pos++]);
            }
            throw new FormatException("Unterminated string in criteria: " + text);
        }

        string ReadWord()
        {
            SkipSpace();
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.')) pos++;
            return text.Substring(start, pos - start);
        }

        bool Keyword(string word)
        {
            SkipSpace();
            int save = pos;
            if (string.Equals(ReadWord(), word, StringComparison.OrdinalIgnoreCase)) return true;
            pos = save;
            return false;
        }

        bool Symbol(string s)
        {
            SkipSpace();
            if (string.CompareOrdinal(text, pos, s, 0, s.Length) != 0) return false;
            pos += s.Length;
            return true;
        }

        void SkipSpace() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }
        void Expect(bool ok) { if (!ok) throw new FormatException("Invalid criteria at " + pos + ": " + text); }
    }
}

namespace DevExpress.Data
{
    public class ServerModeOrderDescriptor
    {
        public ServerModeOrderDescriptor(CriteriaOperator sortExpression, bool isDesc) { SortExpression = sortExpression; IsDesc = isDesc; }
        public CriteriaOperator SortExpression { get; }
        public bool IsDesc { get; }
    }

    public class ServerModeSummaryDescriptor
    {
        public ServerModeSummaryDescriptor(CriteriaOperator summaryExpression, Aggregate summaryType) { SummaryExpression = summaryExpression; SummaryType = summaryType; }
        public CriteriaOperator SummaryExpression { get; }
        public Aggregate SummaryType { get; }
        public string SummaryPropertyName => (SummaryExpression as OperandProperty)?.PropertyName ?? "";
    }
}

namespace DevExpress.Data.Linq
{
    // Turns criteria into LINQ expressions over the element type it was made for.
    public class CriteriaToEFExpressionConverter
    {
        public CriteriaToEFExpressionConverter(Type elementType) { ElementType = elementType; }
        public Type ElementType { get; }

        public LambdaExpression ToLambda(CriteriaOperator criteria, Type resultType = null)
        {
            var row = Expression.Parameter(ElementType, "row");
            Expression body = criteria.ToExpression(row);
            if (resultType == typeof(bool)) body = ExpressionTypes.AsBool(body);
            return Expression.Lambda(body, row);
        }
    }

    public class LinqServerModeInconsistencyDetectedEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }
}

namespace DevExpress.Data.Linq.Helpers
{
    public static class ServerModeCore
    {
        public static ServerModeOrderDescriptor[] GetSortingDescriptors(string sorting) =>
            string.IsNullOrWhiteSpace(sorting) ? new ServerModeOrderDescriptor[0] : new CriteriaParser(sorting, null).ParseSorting().ToArray();
    }

    public static class CriteriaProcessingExtensions
    {
        public static bool ReferenceEqualsNull(this CriteriaOperator criteria) => ReferenceEquals(criteria, null);
    }

    public static class ServerModeQueryExtensions
    {
        public static IQueryable<T> MakeOrderBy<T>(this IQueryable<T> query, CriteriaToEFExpressionConverter converter, params ServerModeOrderDescriptor[] orders)
        {
            Expression expr = query.Expression;
            bool first = true;
            foreach (var order in orders ?? new ServerModeOrderDescriptor[0])
            {
                var key = converter.ToLambda(order.SortExpression);
                string method = (first ? "OrderBy" : "ThenBy") + (order.IsDesc ? "Descending" : "");
                expr = Expression.Call(typeof(Queryable), method, new[] { typeof(T), key.ReturnType }, expr, Expression.Quote(key));
                first = false;
            }
            return query.Provider.CreateQuery<T>(expr);
        }

        public static IQueryable<T> AppendWhere<T>(this IQueryable<T> query, CriteriaToEFExpressionConverter converter, CriteriaOperator filter)
        {
            if (ReferenceEquals(filter, null)) return query;
            return query.Where((Expression<Func<T, bool>>)converter.ToLambda(filter, typeof(bool)));
        }
    }
}
