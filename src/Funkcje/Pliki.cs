using System.IO;

namespace Allemex.Funkcje
{
    public static class Pliki
    {
        /// <summary>Where, in the program's folder, the client's SQLite server file is kept.</summary>
        public static string SciezkaPlikuAktualizacyjnegoKlient()
        {
            return Path.Combine("Aktualizacje", "sqlite3.dll");
        }
    }
}
