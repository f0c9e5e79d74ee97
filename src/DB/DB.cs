using System;
using System.Globalization;
using Allemex.Ustawienia;
using DevExpress.Xpo;

namespace DB
{
    /// <summary>Database helpers shared by the documents: the firm's record, the database's clock and connection.</summary>
    public static class DB
    {
        /// <summary>The firm's record seen by the session; created in it (saved with it) when the database has none.</summary>
        public static xPieczatka Firma(Session sesja)
        {
            xPieczatka firma = xPieczatka.Pobierz(sesja);
            if (firma == null)
            {
                firma = new xPieczatka(sesja);
                firma.Save();
            }
            return firma;
        }

        /// <summary>The current local time of the database the session works on.</summary>
        public static DateTime ServerDateTime(Session sesja)
        {
            using (var polecenie = sesja.DataLayer.Connection.CreateCommand())
            {
                polecenie.CommandText = "SELECT strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";
                return DateTime.ParseExact(Convert.ToString(polecenie.ExecuteScalar()), "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The connection string of the connected database.</summary>
        public static string GetConnectionString()
        {
            return XpoDefault.DataLayer.Connection.ConnectionString;
        }
    }
}
