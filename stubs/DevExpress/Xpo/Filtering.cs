// Stand-in for DevExpress XPO (not served here): criteria objects (DevExpress.Data.Filtering).
// They are evaluated in memory against loaded objects; CriteriaOperator.Parse understands the form
// the program uses: comparisons "path = ?" of property paths with parameters, joined with AND.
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
    /// <summary>
    /// Only these five members exist here, while DevExpress also defines NotEqual, LessOrEqual and
    /// others, so criteria built with those cannot be written against this stub.
    /// </summary>
    public enum BinaryOperatorType { Equal, Greater, Less, GreaterOrEqual, Like }

    /// <summary>
    /// Only And exists here, while DevExpress also defines Or.
    /// </summary>
    public enum GroupOperatorType { And }

    public abstract class CriteriaOperator
    {
        internal abstract object Evaluate(object target);

        /// <summary>Joins the non-null operands with AND; null when there are none, the operand itself when one.</summary>
        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            var list = (operands ?? new CriteriaOperator[0]).Where(o => !ReferenceEquals(o, null)).ToArray();
            if (list.Length == 0) return null;
            return list.Length == 1 ? list[0] : new GroupOperator(GroupOperatorType.And, list);
        }

        /// <summary>Criteria objects here cannot be changed after construction, so a clone is the object itself.</summary>
        public static CriteriaOperator Clone(CriteriaOperator op) => op;

        /// <summary>"Path = ? AND Path = ? ...": the i-th comparison takes the i-th parameter.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            // The DevExpress parser reads the full criteria language, with OR, literals and other
            // operators. This one accepts only equality comparisons with ? placeholders joined by
            // AND. It throws FormatException for any other form, or when the number of parameters
            // differs from the number of comparisons.
            var czesci = Regex.Split(criteria.Trim(), @"\s+AND\s+", RegexOptions.IgnoreCase);
            if (czesci.Length != parameters.Length) throw new FormatException("Each comparison needs one parameter: " + criteria);
            return new GroupOperator(GroupOperatorType.And, czesci.Select((c, i) =>
            {
                var m = Regex.Match(c, @"^([\w.]+)\s*=\s*\?$");
                if (!m.Success) throw new FormatException("Unsupported criteria: " + c);
                return (CriteriaOperator)new BinaryOperator(m.Groups[1].Value, parameters[i]);
            }).ToArray());
        }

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

        internal override object Evaluate(object target) => GetPath(target, PropertyName);

        /// <summary>Reads a dotted property path; a null on the way gives null.</summary>
        internal static object GetPath(object target, string path)
        {
            object current = target;
            foreach (var part in path.Split('.'))
            {
                if (current == null) return null;
                var prop = props.GetOrAdd(Tuple.Create(current.GetType(), part), k =>
                    k.Item1.GetProperty(k.Item2, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy));
                if (prop == null)
                    throw new ArgumentException($"Property '{part}' not found in '{current.GetType().FullName}' (criteria path '{path}').");
                current = prop.GetValue(current, null);
            }
            return current;
        }
    }

    public sealed class OperandValue : CriteriaOperator
    {
        readonly object value;
        public OperandValue(object value) { this.value = value; }
        internal override object Evaluate(object target) => value;
    }

    public sealed class BinaryOperator : CriteriaOperator
    {
        readonly OperandProperty left;
        readonly OperandValue right;
        readonly BinaryOperatorType type;

        public BinaryOperator(OperandProperty left, OperandValue right, BinaryOperatorType type)
        { this.left = left; this.right = right; this.type = type; }
        public BinaryOperator(OperandProperty property, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
            : this(property, new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
            : this(new OperandProperty(propertyName), new OperandValue(value), type) { }

        internal override object Evaluate(object target)
        {
            object a = left.Evaluate(target), b = right.Evaluate(target);
            switch (type)
            {
                case BinaryOperatorType.Equal: return ValueComparer.AreEqual(a, b);
                case BinaryOperatorType.Like: return ValueComparer.Like(a, b);
            }
            if (a == null || b == null) return false;
            int c = ValueComparer.Compare(a, b);
            switch (type)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.GreaterOrEqual: return c >= 0;
                default: return c < 0;
            }
        }
    }

    public sealed class GroupOperator : CriteriaOperator
    {
        readonly List<CriteriaOperator> operands;

        /// <summary>
        /// The type argument is dropped here, while DevExpress keeps it. Every group therefore
        /// evaluates as the AND of its non-null operands.
        /// </summary>
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            this.operands = (operands ?? new CriteriaOperator[0]).Where(o => !ReferenceEquals(o, null)).ToList();
        }

        internal override object Evaluate(object target) => operands.All(o => Fit(o, target));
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
}
