/*
 * Wraps one Jet database file: it creates the file through an ADOX catalog, opens and closes an
 * OLE DB connection to it, and compacts it in place. Otworz and Utworz both record the path in
 * nazwa_pliku, but only Otworz opens a connection and sets the open flag, which Zamknij clears.
 * KompaktujBaze uses its own path argument and no connection held by the instance.
 */
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ADOX;

namespace Allemex.BazyDanych
{
    public class BazaMDB
    {
        /// <summary>
        /// Created in the constructor and used only by Utworz.
        /// </summary>
        private CatalogClass katalog;
        private string nazwa_pliku;
        private OleDbConnection polaczenie;
        private bool polaczenie_otwarte;
        /// <summary>
        /// The file path is appended directly, so C:\d.mdb gives "...Data Source=C:\d.mdb".
        /// </summary>
        private const string Dostawca = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KompaktujBaze(string nazwa_pliku)
        {
            // For example, baza.mdb is compacted into baza.mdb.tmp.
            string tymczasowy = nazwa_pliku + ".tmp";
            new JRO.JetEngine().CompactDatabase(Dostawca + nazwa_pliku, Dostawca + tymczasowy + ";Jet OLEDB:Engine Type=5");
            // Delete runs only after CompactDatabase returns, so a failed compaction leaves the
            // original file in place; Move then gives the compacted copy the original name.
            System.IO.File.Delete(nazwa_pliku);
            System.IO.File.Move(tymczasowy, nazwa_pliku);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BazaMDB()
        {
            katalog = new CatalogClass();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Otworz(string plik)
        {
            nazwa_pliku = plik;
            polaczenie = new OleDbConnection(Dostawca + plik);
            polaczenie.Open();
            polaczenie_otwarte = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Utworz(string plik)
        {
            // Creates the file in Jet 4.0 format without opening polaczenie, so PolaczenieOtwarte
            // keeps its previous value.
            katalog.Create(Dostawca + plik + ";Jet OLEDB:Engine Type=5");
            nazwa_pliku = plik;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Zamknij()
        {
            // The null-conditional call lets Zamknij run before any Otworz; the flag is cleared
            // either way.
            polaczenie?.Close();
            polaczenie_otwarte = false;
        }

        public string NazwaPliku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return nazwa_pliku;
            }
        }

        public OleDbConnection Polaczenie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return polaczenie;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Replacing the connection does not touch polaczenie_otwarte, which follows only
                // Otworz and Zamknij.
                polaczenie = value;
            }
        }

        public bool PolaczenieOtwarte
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return polaczenie_otwarte;
            }
        }
    }
}
