using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Funkcje.PolaczenieSQL
{
    /// <summary>
    /// The connection to the program's database, an SQLite file. The choice is kept in the user
    /// settings, so the next start connects to it again.
    /// </summary>
    public static class PolaczenieSQL
    {
        /// <summary>The connected database file.</summary>
        public static string Baza { get; private set; }

        /// <summary>The connection dialog: chooses a database file (a new one is created on first use); "" when cancelled.</summary>
        public static string Polacz()
        {
            using (var okno = new SaveFileDialog { Title = "Połączenie z bazą danych", Filter = "Baza danych SQLite (*.db)|*.db|Wszystkie pliki (*.*)|*.*", OverwritePrompt = false, CheckFileExists = false })
            {
                if (okno.ShowDialog() != DialogResult.OK) return "";
                Ustaw(okno.FileName);
                return okno.FileName;
            }
        }

        /// <summary>Connects the program to the database file and keeps the choice in the settings.</summary>
        public static void Ustaw(string plik)
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(plik), AutoCreateOption.DatabaseAndSchema);
            XpoDefault.Session = null;
            Baza = plik;
            CYVETO.Properties.Settings.Default.DomyslnaBazaDanych = plik;
            CYVETO.Properties.Settings.Default.Save();
            Allemex.Dodatki.Uzytkownik.ZalogujDomyslne();
        }
    }
}

namespace Allemex.Funkcje.PolaczenieSQL.PolaczeniaSQL
{
    /// <summary>The connection made through an SQL profile: which of its servers, and the database on it.</summary>
    public static class PolaczenieSQL
    {
        public static int AktywnePolaczenie { get; set; }
        public static string Baza { get; set; }
        public static string DataBase { get; set; }
    }
}
