// Stand-in for DevExpress XPO (not served here): Session and UnitOfWork. A session keeps one
// object per class and key (identity map), loads rows from the SQLite file of its data layer and
// writes objects back with parameterised INSERT/UPDATE/DELETE. Queries load the rows of the class's
// table and filter them in memory with the criteria.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Each object a session holds is kept in its object list and, once stored, in the
    /// class-and-key map, so one row never yields two objects. Outside a transaction Save and
    /// Delete write at once. Inside one, which a UnitOfWork always is, they only queue objects
    /// until CommitTransaction or CommitChanges flushes the queues. A flush runs in one SQLite
    /// transaction, deletes before inserts and updates. If a statement fails, the key and lock
    /// values already set in memory are put back.
    /// </summary>
    public enum PersistentCriteriaEvaluationBehavior { BeforeTransaction, InTransaction }

    public class Session : IDisposable
    {
        SimpleDataLayer layer;
        readonly List<PersistentBase> objects = new List<PersistentBase>();
        readonly Dictionary<Tuple<Type, object>, PersistentBase> identityMap = new Dictionary<Tuple<Type, object>, PersistentBase>();
        readonly List<PersistentBase> toSave = new List<PersistentBase>(), toDelete = new List<PersistentBase>();
        bool explicitTransaction;
        SimpleObjectLayer objectLayer;

        /// <summary>Uses XpoDefault.DataLayer (taken on first database access).</summary>
        public Session() { }
        /// <summary>
        /// Only a SimpleDataLayer is accepted here, and any other IDataLayer fails the cast with
        /// InvalidCastException, whereas XPO's Session works with any IDataLayer.
        /// </summary>
        public Session(IDataLayer layer) { this.layer = (SimpleDataLayer)layer; }

        public static Session DefaultSession => XpoDefault.Session;

        public IDataLayer DataLayer => Layer;
        public SimpleObjectLayer ObjectLayer => objectLayer ?? (objectLayer = new SimpleObjectLayer());

        internal SimpleDataLayer Layer => layer ?? (layer = (SimpleDataLayer)XpoDefault.DataLayer
            ?? throw new InvalidOperationException("No data layer: set XpoDefault.DataLayer (XpoDefault.GetDataLayer(...)) first."));

        /// <summary>Bumped on every change that can alter association collections.</summary>
        internal int Version { get; private set; }
        internal virtual bool InTransaction => explicitTransaction;
        internal IEnumerable<PersistentBase> Objects => objects;

        // ---- transactions -------------------------------------------------------------------

        /// <summary>From here on created and changed objects are kept and written together by CommitTransaction.</summary>
        public virtual void BeginTransaction() => explicitTransaction = true;
        public void ExplicitBeginTransaction() => BeginTransaction();

        public virtual void CommitTransaction()
        {
            Flush();
            explicitTransaction = false;
        }

        /// <summary>Forgets pending changes: new objects leave the session, changed and deleted ones are read again.</summary>
        public virtual void RollbackTransaction()
        {
            foreach (var o in toSave.Concat(toDelete).Distinct().ToList())
                if (o.IsNew) Forget(o);
                else { o.IsDeleted = false; Refresh(o, true); }
            toSave.Clear();
            toDelete.Clear();
            explicitTransaction = false;
            Version++;
        }

        // ---- object tracking ----------------------------------------------------------------

        internal void RegisterNew(PersistentBase o)
        {
            objects.Add(o);
            if (InTransaction) QueueSave(o);
            Version++;
        }

        internal void OnObjectChanged(PersistentBase o, bool referenceChanged)
        {
            if (InTransaction) QueueSave(o);
            if (referenceChanged) Version++;
        }

        void QueueSave(PersistentBase o) { if (!toSave.Contains(o)) toSave.Add(o); }

        void Forget(PersistentBase o)
        {
            objects.Remove(o);
            toSave.Remove(o);
            if (!o.IsNew) identityMap.Remove(MapKey(o.GetType(), o.KeyValue));
            Version++;
        }

        static Tuple<Type, object> MapKey(Type t, object key) => Tuple.Create(t, key);

        internal void Save(PersistentBase o)
        {
            if (o.IsDeleted) return;
            if (InTransaction) QueueSave(o);
            else Flush(new List<PersistentBase> { o }, new List<PersistentBase>());
        }

        internal void Delete(PersistentBase o)
        {
            var saves = new List<PersistentBase>();
            var deletes = new List<PersistentBase>();
            MarkDeleted(o, saves, deletes);
            if (InTransaction)
            {
                foreach (var s in saves) QueueSave(s);
                foreach (var d in deletes) if (!toDelete.Contains(d)) toDelete.Add(d);
            }
            else Flush(saves, deletes);
        }

        void MarkDeleted(PersistentBase o, List<PersistentBase> saves, List<PersistentBase> deletes)
        {
            if (o.IsDeleted) return;
            var children = XPClassInfo.Get(o.GetType()).Associations()
                .Select(a => Tuple.Create(a, ((System.Collections.IEnumerable)a.Collection.GetValue(o, null)).Cast<PersistentBase>().ToList())).ToList();
            o.IsDeleted = true;
            Version++;
            foreach (var c in children)
                foreach (var child in c.Item2)
                    if (c.Item1.Aggregated) MarkDeleted(child, saves, deletes);
                    else { c.Item1.BackReference.SetValue(child, null); saves.Add(child); }
            if (o.IsNew) Forget(o); else deletes.Add(o);
        }

        // ---- reading --------------------------------------------------------------------------

        static object ToDb(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case PersistentBase pb: return ToDb(pb.KeyValue);
                case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture);
                case bool b: return b ? 1L : 0L;
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                case Guid g: return g.ToString();
                case decimal m: return m.ToString(CultureInfo.InvariantCulture);
                case double _: case float _: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case string _: case byte[] _: return v;
                default: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }

        static object FromDb(object raw, Type type)
        {
            var u = Nullable.GetUnderlyingType(type) ?? type;
            if (raw == null || raw is DBNull) return u != type || !type.IsValueType ? null : Activator.CreateInstance(type);
            var inv = CultureInfo.InvariantCulture;
            if (u.IsInstanceOfType(raw)) return raw;
            if (u.IsEnum) return raw is string es ? Enum.Parse(u, es, true) : Enum.ToObject(u, Convert.ToInt64(raw, inv));
            if (u == typeof(string)) return raw is byte[] bs ? System.Text.Encoding.UTF8.GetString(bs) : Convert.ToString(raw, inv);
            if (u == typeof(bool)) return raw is string bstr ? (bstr == "1" || bool.Parse(bstr)) : Convert.ToInt64(raw, inv) != 0;
            if (u == typeof(DateTime)) return DateTime.Parse(Convert.ToString(raw, inv), inv, DateTimeStyles.None);
            if (u == typeof(Guid)) return raw is byte[] gb ? new Guid(gb) : Guid.Parse(Convert.ToString(raw, inv));
            if (u == typeof(byte[])) return raw is string s ? System.Text.Encoding.UTF8.GetBytes(s) : raw;
            if (u == typeof(decimal)) return raw is string ds ? decimal.Parse(ds, NumberStyles.Float, inv) : Convert.ToDecimal(raw, inv);
            return Convert.ChangeType(raw, u, inv);
        }

        static string SelectList(XPClassInfo ci)
            => string.Join(", ", ci.Members.Select(m => "+" + SimpleDataLayer.Quote(m.Column))
                   .Concat(ci.Locking ? new[] { "+" + SimpleDataLayer.Quote(XPClassInfo.LockColumn) } : new string[0]))
               + " FROM " + SimpleDataLayer.Quote(ci.TableName);

        /// <summary>Objects for rows of the class's table whose column equals the value (all rows when column is null).</summary>
        List<PersistentBase> LoadRows(XPClassInfo ci, string column, object value, bool refresh)
        {
            Layer.EnsureSchema(ci);
            string sql = "SELECT " + SelectList(ci) + (column == null ? "" : " WHERE " + SimpleDataLayer.Quote(column) + " = @p0")
                         + " ORDER BY " + SimpleDataLayer.Quote(ci.RequireKey().Column);
            return Layer.Select(sql, column == null ? null : new[] { value }).Select(r => Materialize(ci, r, refresh)).ToList();
        }

        PersistentBase Materialize(XPClassInfo ci, object[] row, bool refresh)
        {
            int keyIndex = ci.Members.IndexOf(ci.RequireKey());
            object key = FromDb(row[keyIndex], ci.Key.Type);
            if (identityMap.TryGetValue(MapKey(ci.ClassType, key), out var existing))
            {
                if (refresh && !existing.IsDirty && !existing.IsDeleted) Fill(existing, ci, row);
                return existing;
            }
            var ctor = ci.ClassType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Session) }, null);
            var plain = ctor == null ? ci.ClassType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null) : null;
            if (ctor == null && plain == null)
                throw new InvalidOperationException($"'{ci.ClassType.FullName}' has neither a (Session) nor a parameterless constructor.");
            PersistentBase o;
            PersistentBase.ConstructingForLoad = this;
            try { o = (PersistentBase)(ctor != null ? ctor.Invoke(new object[] { this }) : plain.Invoke(null)); }
            catch (TargetInvocationException e) { throw e.InnerException ?? e; }
            finally { PersistentBase.ConstructingForLoad = null; }
            identityMap[MapKey(ci.ClassType, key)] = o;
            objects.Add(o);
            Fill(o, ci, row);
            return o;
        }

        void Fill(PersistentBase o, XPClassInfo ci, object[] row)
        {
            o.IsLoading = true;
            try
            {
                for (int i = 0; i < ci.Members.Count; i++)
                {
                    var m = ci.Members[i];
                    object v = m.IsReference
                        ? (row[i] is DBNull ? null : GetByKey(m.Type, row[i], false))
                        : FromDb(row[i], m.Type);
                    m.SetValue(o, v);
                }
            }
            catch (TargetInvocationException e) { throw e.InnerException ?? e; }
            finally { o.IsLoading = false; }
            o.LockValue = ci.Locking && !(row[ci.Members.Count] is DBNull) ? Convert.ToInt64(row[ci.Members.Count], CultureInfo.InvariantCulture) : (long?)null;
            o.IsDirty = false;
            o.IsNew = false;
            Version++;
        }

        void Refresh(PersistentBase o, bool force)
        {
            var ci = XPClassInfo.Get(o.GetType());
            Layer.EnsureSchema(ci);
            var row = Layer.Select("SELECT " + SelectList(ci) + " WHERE " + SimpleDataLayer.Quote(ci.Key.Column) + " = @p0",
                                   new[] { ToDb(o.KeyValue) }).FirstOrDefault();
            if (row == null) Forget(o);
            else if (force || !o.IsDirty) Fill(o, ci, row);
        }

        internal PersistentBase GetByKey(Type type, object key, bool alwaysGoToDataStore)
        {
            var ci = XPClassInfo.Get(type);
            key = FromDb(key, ci.RequireKey().Type);
            if (identityMap.TryGetValue(MapKey(type, key), out var o) && !alwaysGoToDataStore)
                return o;
            return LoadRows(ci, ci.Key.Column, ToDb(key), true).FirstOrDefault();
        }

        /// <summary>All stored objects of the class (rows read now; objects changed in this session keep their changes).</summary>
        internal List<T> LoadAll<T>() where T : class
            => LoadRows(XPClassInfo.Get(typeof(T)), null, null, true).Where(o => !o.IsDeleted).Cast<T>().ToList();

        internal void LoadAssociated(AssociationMap a, PersistentBase owner)
        {
            if (!owner.IsNew) LoadRows(XPClassInfo.Get(a.ItemType), a.BackReference.Column, ToDb(owner.KeyValue), true);
        }

        public T GetObjectByKey<T>(object id) where T : class => GetObjectByKey<T>(id, false);
        public T GetObjectByKey<T>(object id, bool alwaysGoToDataStore) where T : class
        {
            var o = id == null ? null : GetByKey(typeof(T), id, alwaysGoToDataStore);
            return o == null || o.IsDeleted ? null : (T)(object)o;
        }

        public T FindObject<T>(CriteriaOperator criteria) where T : class
            => FindObject<T>(PersistentCriteriaEvaluationBehavior.BeforeTransaction, criteria);

        /// <summary>InTransaction also considers objects created in this session and not yet saved.</summary>
        public T FindObject<T>(PersistentCriteriaEvaluationBehavior behavior, CriteriaOperator criteria) where T : class
        {
            IEnumerable<T> candidates = LoadAll<T>();
            if (behavior == PersistentCriteriaEvaluationBehavior.InTransaction)
                candidates = candidates.Concat(objects.Where(o => o.IsNew && !o.IsDeleted && o.GetType() == typeof(T)).Cast<T>());
            return candidates.FirstOrDefault(o => CriteriaOperator.Fit(criteria, o));
        }

        /// <summary>LINQ to objects over all stored objects of the class.</summary>
        public IQueryable<T> Query<T>() where T : class => LoadAll<T>().AsQueryable();

        /// <summary>Creates the tables and missing columns of every persistent class in the loaded assemblies.</summary>
        public void UpdateSchema()
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm == typeof(Session).Assembly || asm.IsDynamic) continue;
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types.Where(t => typeof(PersistentBase).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
                {
                    var ci = XPClassInfo.Get(t);
                    if (ci.Key != null) Layer.EnsureSchema(ci);
                }
            }
        }

        // ---- writing --------------------------------------------------------------------------

        void Flush() { Flush(toSave.ToList(), toDelete.ToList()); }

        void Flush(List<PersistentBase> saves, List<PersistentBase> deletes)
        {
            if (saves.Count == 0 && deletes.Count == 0) return;
            var written = new List<PersistentBase>();
            var undo = new List<Action>();
            lock (Layer.SyncRoot)
                using (var tx = Layer.SqliteConnection.BeginTransaction())
                {
                    try
                    {
                        foreach (var d in deletes.Where(d => !d.IsNew)) DeleteRow(d);
                        foreach (var s in saves) Write(s, written, undo);
                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        undo.Reverse();
                        undo.ForEach(a => a());
                        throw;
                    }
                }
            foreach (var d in deletes) { toDelete.Remove(d); Forget(d); }
            foreach (var o in written)
            {
                o.IsNew = false;
                o.IsDirty = false;
                toSave.Remove(o);
                identityMap[MapKey(o.GetType(), o.KeyValue)] = o;
            }
            toSave.RemoveAll(o => o.IsDeleted);
            Version++;
        }

        void Write(PersistentBase o, List<PersistentBase> written, List<Action> undo)
        {
            if (o.IsDeleted || o.Session != this || written.Contains(o)) return;
            written.Add(o);
            var ci = XPClassInfo.Get(o.GetType());
            var key = ci.RequireKey();
            Layer.EnsureSchema(ci);
            var columns = new List<string>();
            var args = new List<object>();
            foreach (var m in ci.Members)
            {
                object v;
                try { v = m.GetValue(o); }
                catch (TargetInvocationException)
                {
                    if (!o.TryGetStoredValue(m.Property.Name, out v)) continue;
                }
                if (m == key && (o.IsNew ? ci.AutoKey && Equals(v, FromDb(null, key.Type)) : true)) continue;
                if (v is PersistentBase r && r.IsNew && r.Session == this) Write(r, written, undo);
                columns.Add(SimpleDataLayer.Quote(m.Column));
                // A new object not inserted yet (only in a cycle of new objects) is stored as no reference.
                args.Add(v is PersistentBase n && n.IsNew && Equals(n.KeyValue, FromDb(null, XPClassInfo.Get(n.GetType()).RequireKey().Type))
                    ? DBNull.Value : ToDb(v));
            }
            long? oldLock = o.LockValue;
            undo.Add(() => o.LockValue = oldLock);
            string table = SimpleDataLayer.Quote(ci.TableName);
            if (o.IsNew)
            {
                if (ci.Locking) { columns.Add(SimpleDataLayer.Quote(XPClassInfo.LockColumn)); args.Add(0L); }
                Layer.Execute(columns.Count == 0 ? $"INSERT INTO {table} DEFAULT VALUES"
                    : $"INSERT INTO {table} ({string.Join(", ", columns)}) VALUES ({string.Join(", ", args.Select((a, i) => "@p" + i))})", args);
                if (ci.AutoKey && Equals(key.GetValue(o), FromDb(null, key.Type)))
                {
                    object id = Layer.Select("SELECT last_insert_rowid()", null)[0][0];
                    SetLoading(o, () => key.SetValue(o, FromDb(id, key.Type)));
                    undo.Add(() => SetLoading(o, () => key.SetValue(o, FromDb(null, key.Type))));
                }
                o.LockValue = ci.Locking ? 0L : (long?)null;
                return;
            }
            string set = string.Join(", ", columns.Select((c, i) => c + " = @p" + i));
            if (ci.Locking)
            {
                set += (set.Length > 0 ? ", " : "") + SimpleDataLayer.Quote(XPClassInfo.LockColumn) + " = @p" + args.Count;
                args.Add((oldLock ?? 0) + 1);
            }
            if (set.Length == 0) return;
            args.Add(ToDb(o.KeyValue));
            string where = SimpleDataLayer.Quote(key.Column) + " = @p" + (args.Count - 1) + LockCondition(ci, o, args);
            if (Layer.Execute($"UPDATE {table} SET {set} WHERE {where}", args) == 0 && ci.Locking)
                throw LockingError(o);
            o.LockValue = ci.Locking ? (oldLock ?? 0) + 1 : (long?)null;
        }

        void DeleteRow(PersistentBase o)
        {
            var ci = XPClassInfo.Get(o.GetType());
            Layer.EnsureSchema(ci);
            var args = new List<object> { ToDb(o.KeyValue) };
            string where = SimpleDataLayer.Quote(ci.RequireKey().Column) + " = @p0" + LockCondition(ci, o, args);
            if (Layer.Execute($"DELETE FROM {SimpleDataLayer.Quote(ci.TableName)} WHERE {where}", args) == 0 && ci.Locking)
                throw LockingError(o);
        }

        static string LockCondition(XPClassInfo ci, PersistentBase o, List<object> args)
        {
            if (!ci.Locking || o.LockValue == null) return "";
            args.Add(o.LockValue.Value);
            return $" AND ({SimpleDataLayer.Quote(XPClassInfo.LockColumn)} = @p{args.Count - 1} OR {SimpleDataLayer.Quote(XPClassInfo.LockColumn)} IS NULL)";
        }

        /// <summary>
        /// In this stub a conflict is reported as an InvalidOperationException, while XPO throws
        /// its LockingException.
        /// </summary>
        static Exception LockingError(PersistentBase o)
            => new InvalidOperationException($"Cannot save '{o.GetType().Name}' (key {o.KeyValue}): the row was changed or deleted by someone else since it was read (optimistic locking).");

        static void SetLoading(PersistentBase o, Action a)
        {
            bool was = o.IsLoading;
            o.IsLoading = true;
            try { a(); } finally { o.IsLoading = was; }
        }

        public virtual void Dispose()
        {
            toSave.Clear();
            toDelete.Clear();
            explicitTransaction = false;
        }
    }

    /// <summary>A session that is always in a transaction: new and changed objects are written by CommitChanges.</summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork() { }
        public UnitOfWork(IDataLayer layer) : base(layer) { }

        internal override bool InTransaction => true;

        public void CommitChanges() => base.CommitTransaction();
        public override void BeginTransaction() { }
        public override void CommitTransaction() => CommitChanges();

        public void RollbackTransactionAndDispose()
        {
            RollbackTransaction();
            Dispose();
        }
    }
}
