// Stand-in for DevExpress XPO (not served here): XPCollection<T> and its sorting. A collection
// is either a query (all stored objects of T that fit the criteria, sorted, optionally the first
// n) or an association collection (the objects of T in the session whose reference back points to
// the owner). Both load on first access.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// The Items getter decides what the collection holds. An association collection reads the
    /// owner's rows once, then re-selects the matching objects from the session whenever
    /// Session.Version has moved. A query collection reads its rows once and afterwards only drops
    /// objects marked deleted, so objects created later never join it. Sorting is applied again
    /// whenever the SortingCollection's counter changes, and the first-n cut is made after the
    /// sort.
    /// </summary>
    public sealed class SortProperty
    {
        /// <summary>Ascending is the only direction the program sorts in.</summary>
        public SortProperty(string propertyName, SortingDirection direction) { PropertyName = propertyName; }

        public string PropertyName { get; }
    }

    public sealed class SortingCollection : Collection<SortProperty>
    {
        internal int Version;
        protected override void InsertItem(int index, SortProperty item) { base.InsertItem(index, item); Version++; }
    }

    public class XPCollection<T> : IEnumerable<T>, IList where T : class
    {
        readonly Session session;
        readonly PersistentBase owner;
        readonly AssociationMap association;
        readonly int topReturnedObjects;
        List<T> items;
        bool loaded;
        int seenVersion = -1, sortedVersion = -1;

        public XPCollection(Session session) : this(session, null, null, 0) { }

        /// <summary>Objects of T fitting the criteria, in the given order; topReturnedObjects 0 means all.</summary>
        public XPCollection(Session session, CriteriaOperator criteria, SortingCollection sorting, int topReturnedObjects = 0)
        {
            this.session = session ?? Session.DefaultSession;
            Criteria = criteria;
            this.topReturnedObjects = topReturnedObjects;
            if (sorting != null) foreach (var s in sorting) Sorting.Add(s);
        }

        internal XPCollection(Session session, PersistentBase owner, AssociationMap association)
        {
            this.session = session;
            this.owner = owner;
            this.association = association;
        }

        public SortingCollection Sorting { get; } = new SortingCollection();

        public CriteriaOperator Criteria { get; }

        List<T> Items
        {
            get
            {
                if (owner != null)
                {
                    if (!loaded) { session.LoadAssociated(association, owner); loaded = true; seenVersion = -1; }
                    if (seenVersion != session.Version)
                    {
                        items = session.Objects.Where(o => o.GetType() == typeof(T) && !o.IsDeleted
                                                           && ReferenceEquals(association.BackReference.GetValue(o), owner)).Cast<T>().ToList();
                        seenVersion = session.Version;
                        sortedVersion = -1;
                    }
                }
                else if (!loaded)
                {
                    items = session.LoadAll<T>().Where(o => CriteriaOperator.Fit(Criteria, o)).ToList();
                    loaded = true;
                    seenVersion = session.Version;
                    sortedVersion = -1;
                }
                else if (seenVersion != session.Version)
                {
                    items.RemoveAll(o => ((PersistentBase)(object)o).IsDeleted);
                    seenVersion = session.Version;
                }
                if (sortedVersion != Sorting.Version)
                {
                    if (Sorting.Count > 0) items = Sort(items);
                    if (owner == null && topReturnedObjects > 0 && items.Count > topReturnedObjects)
                        items = items.Take(topReturnedObjects).ToList();
                    sortedVersion = Sorting.Version;
                }
                return items;
            }
        }

        List<T> Sort(List<T> list)
        {
            IOrderedEnumerable<T> ordered = null;
            foreach (var sp in Sorting)
            {
                var comparer = Comparer<object>.Create((a, b) => a is string sa && b is string sb
                    ? string.Compare(sa, sb, StringComparison.CurrentCulture) : ValueComparer.Compare(a, b));
                Func<T, object> key = o => OperandProperty.GetPath(o, sp.PropertyName);
                ordered = ordered == null ? list.OrderBy(key, comparer) : ordered.ThenBy(key, comparer);
            }
            return ordered.ToList();
        }

        public int Count => Items.Count;

        public T this[int index] => Items[index];

        /// <summary>On an association collection sets the item's reference back to the owner.</summary>
        public void Add(T item)
        {
            if (item == null) return;
            var list = Items;
            if (owner != null) { association.BackReference.SetValue(item, owner); seenVersion = -1; }
            else if (!list.Contains(item)) list.Add(item);
        }

        /// <summary>On an association collection clears the item's reference back.</summary>
        public bool Remove(T item)
        {
            if (!Items.Contains(item)) return false;
            if (owner != null) { association.BackReference.SetValue(item, null); seenVersion = -1; }
            else items.Remove(item);
            return true;
        }

        public bool Contains(T item) => Items.Contains(item);
        public int IndexOf(T item) => Items.IndexOf(item);

        /// <summary>Enumerates a snapshot, so items may be changed or deleted while looping.</summary>
        public IEnumerator<T> GetEnumerator() => Items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        int IList.Add(object value) { Add((T)value); return IndexOf((T)value); }
        void IList.Clear() { foreach (var i in Items.ToList()) Remove(i); }
        bool IList.Contains(object value) => value is T t && Contains(t);
        int IList.IndexOf(object value) => value is T t ? IndexOf(t) : -1;
        void IList.Insert(int index, object value) => Add((T)value);
        void IList.Remove(object value) { if (value is T t) Remove(t); }
        void IList.RemoveAt(int index) => Remove(Items[index]);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
    }
}
