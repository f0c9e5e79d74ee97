using System;
using System.IO;
using System.Net;
using Mono.Data.Sqlite;

namespace CYVETO.Funkcje
{
    public static class AktualizacjaAplikacji
    {
        /// <summary>The oldest SQLite engine the program works with.</summary>
        static readonly Version WymaganaWersjaSQLite = new Version(3, 8);

        /// <summary>Whether the SQLite client is older than the program needs, so the server file must be fetched.</summary>
        public static bool SprawdzWymaganaZgodnoscKlientaSerweraSqlLite()
        {
            return new Version(SqliteConnection.SQLiteVersion) < WymaganaWersjaSQLite;
        }

        /// <summary>Downloads the SQLite server file from the update service named in the ini file.</summary>
        public static void AktualizacjaSerwerSQLiteKlient()
        {
            string plik = Wspolne.SzukajSzkolenie(Allemex.Funkcje.Pliki.SciezkaPlikuAktualizacyjnegoKlient());
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            using (var klient = new WebClient())
                klient.DownloadFile(Wspolne.AdresUslugiWczytajWIni().TrimEnd('/') + "/" + Path.GetFileName(plik), plik);
        }
    }
}
