// Stand-in for DevExpress XPO (not served here): how a persistent class maps to a table
// (namespace DevExpress.Xpo.Metadata, which the program imports).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>
    /// Mapping of one persistent class: the table ([Persistent] on the class itself or the class
    /// name) and its stored members — instance properties with a getter and a setter (non-public
    /// ones only with [Persistent]), not [NonPersistent], of a simple type or a persistent class.
    /// </summary>
    public sealed class XPClassInfo
    {
        internal const string LockColumn = "OptimisticLockField";
        static readonly ConcurrentDictionary<Type, XPClassInfo> cache = new ConcurrentDictionary<Type, XPClassInfo>();
        static readonly Type[] baseTypes = { typeof(PersistentBase), typeof(XPBaseObject), typeof(XPLiteObject) };
        static readonly HashSet<Type> simpleTypes = new HashSet<Type> {
            typeof(string), typeof(bool), typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint),
            typeof(long), typeof(ulong), typeof(decimal), typeof(double), typeof(float), typeof(DateTime), typeof(Guid), typeof(byte[]) };

        public Type ClassType { get; }
        public string TableName { get; }
        internal readonly List<MemberMap> Members = new List<MemberMap>();
        internal readonly MemberMap Key;
        internal readonly bool AutoKey, Locking;
        readonly Dictionary<string, AssociationMap> associations = new Dictionary<string, AssociationMap>();

        XPClassInfo(Type type)
        {
            ClassType = type;
            var pa = (PersistentAttribute)Attribute.GetCustomAttribute(type, typeof(PersistentAttribute), false);
            TableName = string.IsNullOrEmpty(pa?.MapTo) ? type.Name : pa.MapTo;
            var ol = (OptimisticLockingAttribute)Attribute.GetCustomAttribute(type, typeof(OptimisticLockingAttribute), true);
            Locking = ol?.Enabled ?? typeof(XPObject).IsAssignableFrom(type);

            var seenProps = new HashSet<string>();
            var seenColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { LockColumn };
            for (var t = type; t != null && !baseTypes.Contains(t) && t != typeof(object); t = t.BaseType)
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (!seenProps.Add(p.Name) || p.GetIndexParameters().Length > 0 || !p.CanRead || p.GetSetMethod(true) == null) continue;
                    if (p.IsDefined(typeof(NonPersistentAttribute), true)) continue;
                    var mapped = (PersistentAttribute)Attribute.GetCustomAttribute(p, typeof(PersistentAttribute), true);
                    if (p.GetGetMethod() == null && mapped == null) continue;
                    var u = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    bool isRef = typeof(PersistentBase).IsAssignableFrom(p.PropertyType);
                    // Properties of other types, such as TimeSpan or char, are skipped here
                    // without an error, while XPO stores them.
                    if (!isRef && !u.IsEnum && !simpleTypes.Contains(u)) continue;
                    var m = new MemberMap(p, string.IsNullOrEmpty(mapped?.MapTo) ? p.Name : mapped.MapTo, isRef);
                    if (!seenColumns.Add(m.Column)) continue;
                    var key = (KeyAttribute)Attribute.GetCustomAttribute(p, typeof(KeyAttribute), true);
                    if (key != null && Key == null) { Key = m; AutoKey = key.AutoGenerate; }
                    Members.Add(m);
                }
        }

        internal static XPClassInfo Get(Type type) => cache.GetOrAdd(type, t => new XPClassInfo(t));

        internal MemberMap RequireKey()
            => Key ?? throw new InvalidOperationException($"Persistent class '{ClassType.FullName}' has no [Key] member.");

        /// <summary>The collection property of this class and the reference back (in the item class) with the same association name.</summary>
        internal AssociationMap GetAssociation(string collectionProperty)
        {
            lock (associations)
            {
                if (associations.TryGetValue(collectionProperty, out var found)) return found;
                var prop = ClassType.GetProperty(collectionProperty, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    ?? throw new InvalidOperationException($"'{ClassType.Name}' has no collection property '{collectionProperty}'.");
                var assoc = (AssociationAttribute)Attribute.GetCustomAttribute(prop, typeof(AssociationAttribute), true)
                    ?? throw new InvalidOperationException($"'{ClassType.Name}.{collectionProperty}' has no [Association].");
                var itemType = prop.PropertyType.GetGenericArguments().FirstOrDefault()
                    ?? throw new InvalidOperationException($"'{ClassType.Name}.{collectionProperty}' is not an XPCollection<T>.");
                var back = Get(itemType).Members.FirstOrDefault(m => m.IsReference && m.Association == assoc.Name
                                                                     && m.Type.IsAssignableFrom(ClassType))
                    ?? throw new InvalidOperationException($"'{itemType.Name}' has no reference with [Association(\"{assoc.Name}\")] back to '{ClassType.Name}'.");
                var map = new AssociationMap(prop, itemType, back, prop.IsDefined(typeof(AggregatedAttribute), true));
                associations[collectionProperty] = map;
                return map;
            }
        }

        /// <summary>All association collections of the class (for deletion).</summary>
        internal IEnumerable<AssociationMap> Associations()
            => ClassType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.IsDefined(typeof(AssociationAttribute), true) && p.PropertyType.IsGenericType
                            && p.PropertyType.GetGenericTypeDefinition() == typeof(XPCollection<>))
                .Select(p => GetAssociation(p.Name));
    }

    internal sealed class MemberMap
    {
        internal readonly PropertyInfo Property;
        internal readonly string Column, Association;
        internal readonly bool IsReference;
        internal readonly Type Type;

        internal MemberMap(PropertyInfo property, string column, bool isReference)
        {
            Property = property;
            Column = column;
            IsReference = isReference;
            Type = property.PropertyType;
            Association = ((AssociationAttribute)Attribute.GetCustomAttribute(property, typeof(AssociationAttribute), true))?.Name;
        }

        internal object GetValue(object target) => Property.GetValue(target, null);
        internal void SetValue(object target, object value) => Property.SetValue(target, value, null);

        internal string SqlType
        {
            get
            {
                if (IsReference) return "INTEGER";
                var u = Nullable.GetUnderlyingType(Type) ?? Type;
                if (u == typeof(string) || u == typeof(Guid)) return "TEXT";
                if (u == typeof(bool)) return "BIT";
                if (u == typeof(decimal)) return "NUMERIC";
                if (u == typeof(double) || u == typeof(float)) return "REAL";
                if (u == typeof(DateTime)) return "DATETIME";
                if (u == typeof(byte[])) return "BLOB";
                return "INTEGER";
            }
        }
    }

    internal sealed class AssociationMap
    {
        internal readonly PropertyInfo Collection;
        internal readonly Type ItemType;
        internal readonly MemberMap BackReference;
        internal readonly bool Aggregated;

        internal AssociationMap(PropertyInfo collection, Type itemType, MemberMap back, bool aggregated)
        { Collection = collection; ItemType = itemType; BackReference = back; Aggregated = aggregated; }
    }
}
