// Stand-in for DevExpress XPO (not served here): the data layer, an open Mono.Data.Sqlite
// connection to one SQLite file, which creates tables and missing columns on first use.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Mono.Data.Sqlite;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema }

    public enum SortingDirection { Ascending }

    public static class SQLiteConnectionProvider
    {
        /// <summary>"XpoProvider=SQLite;Data Source=path".</summary>
        public static string GetConnectionString(string database)
        {
            var b = new DbConnectionStringBuilder();
            b["XpoProvider"] = "SQLite";
            b["Data Source"] = database;
            return b.ConnectionString;
        }
    }
}

namespace DevExpress.Xpo
{
    public interface IDataLayer
    {
        /// <summary>The open SQLite connection (a Mono.Data.Sqlite.SqliteConnection).</summary>
        IDbConnection Connection { get; }
    }

    /// <summary>Only its type name is looked at by the program (Session.ObjectLayer).</summary>
    public sealed class SimpleObjectLayer
    {
        internal SimpleObjectLayer() { }
    }

    public sealed class SimpleDataLayer : IDataLayer, IDisposable
    {
        readonly SqliteConnection connection;
        readonly HashSet<Type> checkedClasses = new HashSet<Type>();

        /// <summary>Kept for the program's start-up call; this layer always locks its connection.</summary>
        public static bool SuppressReentrancyAndThreadSafetyCheck { get; set; }

        internal SimpleDataLayer(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            b.Remove("XpoProvider");
            connection = new SqliteConnection(b.ConnectionString);
            connection.Open();
        }

        public IDbConnection Connection => connection;
        internal SqliteConnection SqliteConnection => connection;
        internal object SyncRoot => connection;

        public void Dispose() => connection.Dispose();

        internal static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        internal SqliteCommand Command(string sql, IList<object> args)
        {
            var cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; args != null && i < args.Count; i++)
                cmd.Parameters.Add(new SqliteParameter("@p" + i, args[i] ?? DBNull.Value));
            return cmd;
        }

        internal List<object[]> Select(string sql, IList<object> args)
        {
            var rows = new List<object[]>();
            lock (SyncRoot)
                using (var cmd = Command(sql, args))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row);
                    }
            return rows;
        }

        internal int Execute(string sql, IList<object> args)
        {
            lock (SyncRoot)
                using (var cmd = Command(sql, args))
                    return cmd.ExecuteNonQuery();
        }

        /// <summary>CREATE TABLE IF NOT EXISTS and ALTER TABLE ADD COLUMN for what the class needs (once per class).</summary>
        internal void EnsureSchema(XPClassInfo ci)
        {
            lock (SyncRoot)
            {
                if (checkedClasses.Contains(ci.ClassType)) return;
                var key = ci.RequireKey();
                string table = Quote(ci.TableName);
                Execute($"CREATE TABLE IF NOT EXISTS {table} ({Quote(key.Column)} " +
                        (key.SqlType == "INTEGER" ? "INTEGER PRIMARY KEY" + (ci.AutoKey ? " AUTOINCREMENT" : "") : key.SqlType + " PRIMARY KEY") + ")", null);
                var existing = new HashSet<string>(Select($"PRAGMA table_info({table})", null).Select(r => Convert.ToString(r[1])),
                                                   StringComparer.OrdinalIgnoreCase);
                foreach (var m in ci.Members.Where(m => !existing.Contains(m.Column)))
                    Execute($"ALTER TABLE {table} ADD COLUMN {Quote(m.Column)} {m.SqlType}", null);
                if (ci.Locking && !existing.Contains(XPClassInfo.LockColumn))
                    Execute($"ALTER TABLE {table} ADD COLUMN {Quote(XPClassInfo.LockColumn)} INTEGER", null);
                checkedClasses.Add(ci.ClassType);
            }
        }
    }

    public static class XpoDefault
    {
        static Session session;

        /// <summary>The layer used by sessions made without one (Session(), UnitOfWork(), the default session).</summary>
        public static IDataLayer DataLayer { get; set; }

        /// <summary>The default session; created on first read after being null.</summary>
        public static Session Session
        {
            get => session ?? (session = new Session());
            set => session = value;
        }

        /// <summary>Opens the SQLite file named by the connection string (see SQLiteConnectionProvider.GetConnectionString);
        /// DatabaseAndSchema creates a missing file.</summary>
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
            => new SimpleDataLayer(connectionString);
    }
}
