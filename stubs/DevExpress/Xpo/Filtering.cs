// Stand-in for DevExpress XPO (not served here): criteria objects (DevExpress.Data.Filtering).
// They are evaluated in memory against loaded objects; CriteriaOperator.Parse understands
// comparisons (= == <> != < <= > >= LIKE, IS [NOT] NULL) of property paths with ? parameters or
// literals, joined with AND / OR and parentheses.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    public enum GroupOperatorType { And, Or }

    public abstract class CriteriaOperator
    {
        internal abstract object Evaluate(object target);
        internal abstract CriteriaOperator Copy();

        /// <summary>Joins the non-null operands with AND; null when there are none, the operand itself when one.</summary>
        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            var list = (operands ?? new CriteriaOperator[0]).Where(o => !ReferenceEquals(o, null)).ToArray();
            if (list.Length == 0) return null;
            return list.Length == 1 ? list[0] : new GroupOperator(GroupOperatorType.And, list);
        }

        public static CriteriaOperator Clone(CriteriaOperator op) => ReferenceEquals(op, null) ? null : op.Copy();

        public static CriteriaOperator Parse(string criteria, params object[] parameters)
            => new CriteriaParser(criteria, parameters ?? new object[0]).ParseAll();

        /// <summary>True when the criteria is null or evaluates to true for the object.</summary>
        internal static bool Fit(CriteriaOperator criteria, object target)
            => ReferenceEquals(criteria, null) || criteria.Evaluate(target) is bool b && b;
    }

    public sealed class OperandProperty : CriteriaOperator
    {
        static readonly ConcurrentDictionary<Tuple<Type, string>, PropertyInfo> props = new ConcurrentDictionary<Tuple<Type, string>, PropertyInfo>();

        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }

        /// <summary>LIKE match of the property against a pattern (% any run, _ one character, case ignored).</summary>
        public CriteriaOperator IsLike(string pattern) => new BinaryOperator(this, new OperandValue(pattern), BinaryOperatorType.Like);

        internal override CriteriaOperator Copy() => new OperandProperty(PropertyName);

        internal override object Evaluate(object target) => GetPath(target, PropertyName);

        /// <summary>Reads a dotted property path; a null on the way gives null.</summary>
        internal static object GetPath(object target, string path)
        {
            object current = target;
            foreach (var part in path.Split('.'))
            {
                if (current == null) return null;
                var name = part.Trim().Trim('[', ']');
                var prop = props.GetOrAdd(Tuple.Create(current.GetType(), name), k =>
                    k.Item1.GetProperty(k.Item2, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy)
                    ?? k.Item1.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                          .FirstOrDefault(p => string.Equals(p.Name, k.Item2, StringComparison.OrdinalIgnoreCase) && p.GetIndexParameters().Length == 0));
                if (prop == null)
                    throw new ArgumentException($"Property '{name}' not found in '{current.GetType().FullName}' (criteria path '{path}').");
                current = prop.GetValue(current, null);
            }
            return current;
        }
    }

    public sealed class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; }
        internal override CriteriaOperator Copy() => new OperandValue(Value);
        internal override object Evaluate(object target) => Value;
    }

    public sealed class BinaryOperator : CriteriaOperator
    {
        readonly CriteriaOperator left, right;
        readonly BinaryOperatorType type;

        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
        { this.left = left; this.right = right; this.type = type; }
        public BinaryOperator(OperandProperty left, OperandValue right, BinaryOperatorType type)
            : this((CriteriaOperator)left, right, type) { }
        public BinaryOperator(OperandProperty property, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
            : this(property, new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
            : this(new OperandProperty(propertyName), new OperandValue(value), type) { }

        internal override CriteriaOperator Copy() => new BinaryOperator(Clone(left), Clone(right), type);

        internal override object Evaluate(object target)
        {
            object a = ReferenceEquals(left, null) ? null : left.Evaluate(target);
            object b = ReferenceEquals(right, null) ? null : right.Evaluate(target);
            switch (type)
            {
                case BinaryOperatorType.Equal: return ValueComparer.AreEqual(a, b);
                case BinaryOperatorType.NotEqual: return !ValueComparer.AreEqual(a, b);
                case BinaryOperatorType.Like: return ValueComparer.Like(a, b);
            }
            if (a == null || b == null) return false;
            int c = ValueComparer.Compare(a, b);
            switch (type)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.GreaterOrEqual: return c >= 0;
                case BinaryOperatorType.Less: return c < 0;
                default: return c <= 0;
            }
        }
    }

    public sealed class GroupOperator : CriteriaOperator
    {
        readonly GroupOperatorType type;
        readonly List<CriteriaOperator> operands;

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            this.type = type;
            this.operands = (operands ?? new CriteriaOperator[0]).Where(o => !ReferenceEquals(o, null)).ToList();
        }

        internal override CriteriaOperator Copy() => new GroupOperator(type, operands.Select(Clone).ToArray());

        internal override object Evaluate(object target)
            => type == GroupOperatorType.And ? operands.All(o => Fit(o, target)) : operands.Any(o => Fit(o, target));
    }

    /// <summary>Comparison rules of the in-memory evaluation (and of XPCollection sorting).</summary>
    internal static class ValueComparer
    {
        static object Normalize(object v, object other)
        {
            if (v is DevExpress.Xpo.PersistentBase pb && !(other is DevExpress.Xpo.PersistentBase)) v = pb.KeyValue;
            if (v is Enum) v = Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is bool bv && IsNumber(other)) v = bv ? 1L : 0L;
            if (v is char ch) v = ch.ToString();
            return v;
        }

        static bool IsNumber(object v) => v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint
            || v is long || v is ulong || v is decimal || v is double || v is float || v is Enum;

        internal static bool AreEqual(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (ReferenceEquals(a, b)) return true;
            if (a is DevExpress.Xpo.PersistentBase && b is DevExpress.Xpo.PersistentBase) return false;
            return Compare(a, b) == 0;
        }

        /// <summary>Numbers compare by value across types, strings ordinally, other values through IComparable.</summary>
        internal static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            object x = Normalize(a, b), y = Normalize(b, a);
            if (IsNumber(x) && IsNumber(y))
            {
                if (x is double || x is float || y is double || y is float)
                    return Convert.ToDouble(x, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(y, CultureInfo.InvariantCulture));
                return Convert.ToDecimal(x, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(y, CultureInfo.InvariantCulture));
            }
            if (x is string sx && y is string sy) return string.CompareOrdinal(sx, sy);
            if (x.GetType() != y.GetType())
            {
                try { y = Convert.ChangeType(y, x.GetType(), CultureInfo.InvariantCulture); }
                catch (Exception) { return string.CompareOrdinal(Convert.ToString(x, CultureInfo.InvariantCulture), Convert.ToString(y, CultureInfo.InvariantCulture)); }
            }
            if (x is IComparable cx) return cx.CompareTo(y);
            return x.Equals(y) ? 0 : string.CompareOrdinal(x.ToString(), y.ToString());
        }

        internal static bool Like(object value, object pattern)
        {
            if (value == null || pattern == null) return false;
            var sb = new StringBuilder("^");
            foreach (char c in Convert.ToString(pattern, CultureInfo.InvariantCulture))
                sb.Append(c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()));
            sb.Append('$');
            return Regex.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture), sb.ToString(),
                RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
    }

    /// <summary>Recursive-descent parser for the criteria strings described at the top of the file.</summary>
    internal sealed class CriteriaParser
    {
        readonly List<string> tokens = new List<string>();
        readonly object[] parameters;
        int pos, paramIndex;

        internal CriteriaParser(string text, object[] parameters)
        {
            this.parameters = parameters;
            int i = 0;
            text = text ?? "";
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                if (c == '\'')
                {
                    var sb = new StringBuilder("'");
                    for (i++; i < text.Length; i++)
                    {
                        if (text[i] == '\'') { if (i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i++; continue; } break; }
                        sb.Append(text[i]);
                    }
                    if (i >= text.Length) throw new FormatException("Unterminated string in criteria: " + text);
                    i++;
                    tokens.Add(sb.ToString());
                    continue;
                }
                if (c == '[') { i = text.IndexOf(']', i); if (i < 0) throw new FormatException("Missing ] in criteria: " + text); i++; }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '.')
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.' || text[i] == '[' || text[i] == ']')) i++;
                else if ((c == '<' || c == '>' || c == '!' || c == '=') && i + 1 < text.Length && (text[i + 1] == '=' || (c == '<' && text[i + 1] == '>'))) i += 2;
                else i++;
                tokens.Add(text.Substring(start, i - start));
            }
        }

        string Peek => pos < tokens.Count ? tokens[pos] : null;
        bool IsWord(string w) => Peek != null && string.Equals(Peek, w, StringComparison.OrdinalIgnoreCase);
        string Next() => tokens[pos++];

        internal CriteriaOperator ParseAll()
        {
            if (tokens.Count == 0) return null;
            var result = ParseOr();
            if (Peek != null) throw new FormatException($"Unexpected '{Peek}' in criteria.");
            return result;
        }

        CriteriaOperator ParseOr()
        {
            var list = new List<CriteriaOperator> { ParseAnd() };
            while (IsWord("OR") || IsWord("||")) { Next(); list.Add(ParseAnd()); }
            return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.Or, list.ToArray());
        }

        CriteriaOperator ParseAnd()
        {
            var list = new List<CriteriaOperator> { ParseComparison() };
            while (IsWord("AND") || IsWord("&&")) { Next(); list.Add(ParseComparison()); }
            return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.And, list.ToArray());
        }

        CriteriaOperator ParseComparison()
        {
            if (Peek == "(")
            {
                Next();
                var inner = ParseOr();
                if (Peek != ")") throw new FormatException("Missing ) in criteria.");
                Next();
                return inner;
            }
            var left = ParseOperand();
            if (IsWord("IS"))
            {
                Next();
                bool not = IsWord("NOT");
                if (not) Next();
                if (!IsWord("NULL")) throw new FormatException("Expected NULL after IS.");
                Next();
                return new BinaryOperator(left, new OperandValue(null), not ? BinaryOperatorType.NotEqual : BinaryOperatorType.Equal);
            }
            if (Peek == null) throw new FormatException("Comparison expected in criteria.");
            string op = Next().ToUpperInvariant();
            BinaryOperatorType type;
            switch (op)
            {
                case "=": case "==": type = BinaryOperatorType.Equal; break;
                case "<>": case "!=": type = BinaryOperatorType.NotEqual; break;
                case ">": type = BinaryOperatorType.Greater; break;
                case ">=": type = BinaryOperatorType.GreaterOrEqual; break;
                case "<": type = BinaryOperatorType.Less; break;
                case "<=": type = BinaryOperatorType.LessOrEqual; break;
                case "LIKE": type = BinaryOperatorType.Like; break;
                default: throw new FormatException($"Unsupported operator '{op}' in criteria.");
            }
            return new BinaryOperator(left, ParseOperand(), type);
        }

        CriteriaOperator ParseOperand()
        {
            if (Peek == null) throw new FormatException("Operand expected in criteria.");
            string t = Next();
            if (t == "?")
            {
                if (paramIndex >= parameters.Length) throw new FormatException("Not enough parameters for the criteria.");
                return new OperandValue(parameters[paramIndex++]);
            }
            if (t.StartsWith("'")) return new OperandValue(t.Substring(1));
            if (t == "-" && Peek != null && char.IsDigit(Peek[0])) t = "-" + Next();
            if (char.IsDigit(t[0]) || t[0] == '-')
            {
                if (long.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l))
                    return new OperandValue(l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l);
                return new OperandValue(decimal.Parse(t.TrimEnd('m', 'M'), NumberStyles.Float, CultureInfo.InvariantCulture));
            }
            if (string.Equals(t, "true", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
            if (string.Equals(t, "false", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
            if (string.Equals(t, "null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
            if (char.IsLetter(t[0]) || t[0] == '_' || t[0] == '[') return new OperandProperty(t.Replace("[", "").Replace("]", ""));
            throw new FormatException($"Unexpected '{t}' in criteria.");
        }
    }
}
