// Stand-in for DevExpress XPO (not served here): the persistent base classes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// A persistent object belongs to one Session. Made by code it is new (AfterConstruction runs,
    /// from the base constructor); made by the session while loading a row it is not (the session
    /// sets its stored properties through their setters, during which IsLoading is true).
    /// </summary>
    public abstract class PersistentBase : INotifyPropertyChanged
    {
        [ThreadStatic] internal static Session ConstructingForLoad;

        readonly Session session;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Dictionary<string, object> collections = new Dictionary<string, object>();
        internal bool IsNew, IsDirty, IsDeleted;
        public bool IsLoading { get; internal set; }
        internal long? LockValue;

        protected PersistentBase() : this(null) { }

        protected PersistentBase(Session session)
        {
            var loadingSession = ConstructingForLoad;
            if (loadingSession != null)
            {
                ConstructingForLoad = null;
                this.session = loadingSession;
                IsLoading = true;
                return;
            }
            this.session = session ?? Session.DefaultSession;
            IsNew = true;
            this.session.RegisterNew(this);
            AfterConstruction();
        }

        [Browsable(false)]
        public Session Session => session;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Runs for objects created by code, not for loaded ones.</summary>
        public virtual void AfterConstruction() { }

        internal object KeyValue => XPClassInfo.Get(GetType()).RequireKey().GetValue(this);

        /// <summary>Outside a transaction writes the object now; inside one (UnitOfWork, BeginTransaction) at commit.</summary>
        public void Save() => session.Save(this);

        /// <summary>Deletes the row; items of [Aggregated] collections go with it, other collections' items lose the reference.</summary>
        public void Delete() => session.Delete(this);

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            T old = propertyValueHolder;
            propertyValueHolder = newValue;
            Changed(propertyName, old, newValue);
            return true;
        }

        /// <summary>Keeps the value in the object itself (for properties without a field).</summary>
        protected bool SetPropertyValue<T>(string propertyName, T newValue)
        {
            values.TryGetValue(propertyName, out object old);
            if (Equals(old, newValue) && (old != null || values.ContainsKey(propertyName))) return false;
            values[propertyName] = newValue;
            Changed(propertyName, old, newValue);
            return true;
        }

        protected T GetDelayedPropertyValue<T>(string propertyName)
            => values.TryGetValue(propertyName, out object v) && v is T t ? t : default(T);

        protected bool SetDelayedPropertyValue<T>(string propertyName, T value) => SetPropertyValue(propertyName, value);

        /// <summary>Value kept by SetPropertyValue(name, value); used when a stored property's getter cannot be read.</summary>
        internal bool TryGetStoredValue(string propertyName, out object value) => values.TryGetValue(propertyName, out value);

        void Changed(string propertyName, object oldValue, object newValue)
        {
            if (IsLoading) return;
            IsDirty = true;
            session.OnObjectChanged(this, oldValue is PersistentBase || newValue is PersistentBase);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>The collection behind an [Association] collection property: the objects whose reference back is this one.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            if (!collections.TryGetValue(propertyName, out object c))
                collections[propertyName] = c = new XPCollection<T>(session, this, XPClassInfo.Get(GetType()).GetAssociation(propertyName));
            return (XPCollection<T>)c;
        }
    }

    public abstract class XPBaseObject : PersistentBase
    {
        protected XPBaseObject() { }
        protected XPBaseObject(Session session) : base(session) { }
    }

    /// <summary>Optimistic locking off unless the class says [OptimisticLocking(true)].</summary>
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>Adds the auto-increment integer key Oid (column OID); optimistic locking on unless the class says [OptimisticLocking(false)].</summary>
    public abstract class XPObject : XPBaseObject
    {
        int oid;
        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }

        [Key(true), Persistent("OID")]
        public int Oid
        {
            get => oid;
            set => SetPropertyValue(nameof(Oid), ref oid, value);
        }
    }
}
